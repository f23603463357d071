/*
 * Collects pet records, an equipment bag and several counters into one protobuf-net message.
 * Scalar fields sit at tags 1, 2, 5, 6, 7, 11 and 13, pet records are a list at tag 3, and
 * equipment records are a list at tag 10. Each optional scalar keeps a nullable field so absence
 * differs from zero, with a getter that returns 0 when absent and a Specified flag plus private
 * ShouldSerialize and Reset hooks that decide whether the value is emitted or cleared.
 * SkillCdEndTime and WarPetArrayData carry no ProtoMember attribute, so protobuf-net neither reads
 * nor writes them. Tags 4, 8, 9 and 12 are not declared, so such fields arriving on the wire go to
 * the extension object.
 */
namespace Shark
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable, ProtoContract(Name="SMDWarPetBaseData")]
    public class SMDWarPetBaseData : IExtensible
    {
        /// <summary>
        /// Null on any nullable field means absent, which the getters report as 0. The two lists
        /// are readonly and created here, so callers and protobuf-net only add to them.
        /// </summary>
        private long? _CurrIntegral;
        private long? _CurrGuid;
        private readonly List<SMDWarPetData> _WarPetData = new List<SMDWarPetData>();
        private long? _CurrGoToWarId;
        private int? _WarPetTabId;
        private long? _SkillCdEndTime;
        private long? _EquipGuid;
        private readonly List<SMDWarPetEquipData> _BagList = new List<SMDWarPetEquipData>();
        private int? _warPetEquipExp;
        private SMDWarPetArrayData _WarPetArrayData = null;
        private int? _MaxGuild;
        private IExtension extensionObject;

        public SMDWarPetBaseData()
        {
        }

        [ProtoMember(1, IsRequired=false, Name="CurrIntegral", DataFormat=DataFormat.TwosComplement)]
        public long CurrIntegral
        {
            get
            {
                long? nullable = this._CurrIntegral;
                // Both branches yield 0 when the field is null, because GetValueOrDefault on an
                // empty nullable also returns 0. The ternary only makes that explicit.
                return ((nullable == null) ? 0L : nullable.GetValueOrDefault());
            }
            set
            {
                // Any assignment, including 0, marks the field present, so it is then written on
                // serialize.
                this._CurrIntegral = new long?(value);
            }
        }

        [Browsable(false), XmlIgnore]
        public bool CurrIntegralSpecified
        {
            get
            {
                return (this._CurrIntegral != null);
            }
            set
            {
                // Changes state only when the requested presence differs from the current one.
                // Example: with _CurrIntegral null, setting true makes the getter return 0, so 0
                // is stored and becomes present. Setting false while the field holds 42 clears it
                // to null, and 42 is gone.
                if (value == (this._CurrIntegral == null))
                {
                    this._CurrIntegral = value ? ((long?) this.CurrIntegral) : null;
                }
            }
        }

        /// <summary>
        /// protobuf-net finds this private method by its name. Returning false keeps tag 1 off the
        /// wire.
        /// </summary>
        private bool ShouldSerializeCurrIntegral()
        {
            return this.CurrIntegralSpecified;
        }

        private void ResetCurrIntegral()
        {
            this.CurrIntegralSpecified = false;
        }

        [ProtoMember(2, IsRequired=false, Name="CurrGuid", DataFormat=DataFormat.TwosComplement)]
        public long CurrGuid
        {
            get
            {
                long? nullable = this._CurrGuid;
                return ((nullable == null) ? 0L : nullable.GetValueOrDefault());
            }
            set
            {
                this._CurrGuid = new long?(value);
            }
        }

        [Browsable(false), XmlIgnore]
        public bool CurrGuidSpecified
        {
            get
            {
                return (this._CurrGuid != null);
            }
            set
            {
                if (value == (this._CurrGuid == null))
                {
                    this._CurrGuid = value ? ((long?) this.CurrGuid) : null;
                }
            }
        }

        private bool ShouldSerializeCurrGuid()
        {
            return this.CurrGuidSpecified;
        }

        private void ResetCurrGuid()
        {
            this.CurrGuidSpecified = false;
        }

        /// <summary>
        /// There is no setter, so the list object stays with the instance for its lifetime. Pet
        /// records decoded at tag 3 are appended to it.
        /// </summary>
        [ProtoMember(3, Name="WarPetData", DataFormat=DataFormat.Default)]
        public List<SMDWarPetData> WarPetData
        {
            get
            {
                return this._WarPetData;
            }
        }

        /// <summary>
        /// Tag 5 follows tag 3 directly. Tag 4 is not declared, so a tag-4 field read from the wire
        /// is kept only in the extension object.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name="CurrGoToWarId", DataFormat=DataFormat.TwosComplement)]
        public long CurrGoToWarId
        {
            get
            {
                long? nullable = this._CurrGoToWarId;
                return ((nullable == null) ? 0L : nullable.GetValueOrDefault());
            }
            set
            {
                this._CurrGoToWarId = new long?(value);
            }
        }

        [Browsable(false), XmlIgnore]
        public bool CurrGoToWarIdSpecified
        {
            get
            {
                return (this._CurrGoToWarId != null);
            }
            set
            {
                if (value == (this._CurrGoToWarId == null))
                {
                    this._CurrGoToWarId = value ? ((long?) this.CurrGoToWarId) : null;
                }
            }
        }

        private bool ShouldSerializeCurrGoToWarId()
        {
            return this.CurrGoToWarIdSpecified;
        }

        private void ResetCurrGoToWarId()
        {
            this.CurrGoToWarIdSpecified = false;
        }

        [ProtoMember(6, IsRequired=false, Name="WarPetTabId", DataFormat=DataFormat.TwosComplement)]
        public int WarPetTabId
        {
            get
            {
                int? nullable = this._WarPetTabId;
                return ((nullable == null) ? 0 : nullable.GetValueOrDefault());
            }
            set
            {
                this._WarPetTabId = new int?(value);
            }
        }

        [Browsable(false), XmlIgnore]
        public bool WarPetTabIdSpecified
        {
            get
            {
                return (this._WarPetTabId != null);
            }
            set
            {
                if (value == (this._WarPetTabId == null))
                {
                    this._WarPetTabId = value ? ((int?) this.WarPetTabId) : null;
                }
            }
        }

        private bool ShouldSerializeWarPetTabId()
        {
            return this.WarPetTabIdSpecified;
        }

        private void ResetWarPetTabId()
        {
            this.WarPetTabIdSpecified = false;
        }

        /// <summary>
        /// Presence works like the tagged fields. A deserialized instance starts with this field
        /// absent, reading 0, because nothing fills it from the wire.
        /// </summary>
        public long SkillCdEndTime
        {
            get
            {
                long? nullable = this._SkillCdEndTime;
                return ((nullable == null) ? 0L : nullable.GetValueOrDefault());
            }
            set
            {
                this._SkillCdEndTime = new long?(value);
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool SkillCdEndTimeSpecified
        {
            get
            {
                return (this._SkillCdEndTime != null);
            }
            set
            {
                if (value == (this._SkillCdEndTime == null))
                {
                    this._SkillCdEndTime = value ? ((long?) this.SkillCdEndTime) : null;
                }
            }
        }

        private bool ShouldSerializeSkillCdEndTime()
        {
            return this.SkillCdEndTimeSpecified;
        }

        private void ResetSkillCdEndTime()
        {
            this.SkillCdEndTimeSpecified = false;
        }

        [ProtoMember(7, IsRequired=false, Name="EquipGuid", DataFormat=DataFormat.TwosComplement)]
        public long EquipGuid
        {
            get
            {
                long? nullable = this._EquipGuid;
                return ((nullable == null) ? 0L : nullable.GetValueOrDefault());
            }
            set
            {
                this._EquipGuid = new long?(value);
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool EquipGuidSpecified
        {
            get
            {
                return (this._EquipGuid != null);
            }
            set
            {
                if (value == (this._EquipGuid == null))
                {
                    this._EquipGuid = value ? ((long?) this.EquipGuid) : null;
                }
            }
        }

        private bool ShouldSerializeEquipGuid()
        {
            return this.EquipGuidSpecified;
        }

        private void ResetEquipGuid()
        {
            this.EquipGuidSpecified = false;
        }

        /// <summary>
        /// Same element type as SMDWarPetData.EquipedList, so one record type serves both this bag
        /// and each pet's equipped list.
        /// </summary>
        [ProtoMember(10, Name="BagList", DataFormat=DataFormat.Default)]
        public List<SMDWarPetEquipData> BagList
        {
            get
            {
                return this._BagList;
            }
        }

        /// <summary>
        /// The hooks below are matched to this property by exact name, lower-case w included.
        /// Renaming one without the others stops protobuf-net from finding them.
        /// </summary>
        [ProtoMember(11, IsRequired=false, Name="warPetEquipExp", DataFormat=DataFormat.TwosComplement)]
        public int warPetEquipExp
        {
            get
            {
                int? nullable = this._warPetEquipExp;
                return ((nullable == null) ? 0 : nullable.GetValueOrDefault());
            }
            set
            {
                this._warPetEquipExp = new int?(value);
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool warPetEquipExpSpecified
        {
            get
            {
                return (this._warPetEquipExp != null);
            }
            set
            {
                if (value == (this._warPetEquipExp == null))
                {
                    this._warPetEquipExp = value ? ((int?) this.warPetEquipExp) : null;
                }
            }
        }

        private bool ShouldSerializewarPetEquipExp()
        {
            return this.warPetEquipExpSpecified;
        }

        private void ResetwarPetEquipExp()
        {
            this.warPetEquipExpSpecified = false;
        }

        /// <summary>
        /// DefaultValue(null) tells component-model tools that null is the default. The object is
        /// not created here, so callers must check for null before use.
        /// </summary>
        [DefaultValue((string) null)]
        public SMDWarPetArrayData WarPetArrayData
        {
            get
            {
                return this._WarPetArrayData;
            }
            set
            {
                this._WarPetArrayData = value;
            }
        }

        /// <summary>
        /// 0xd is tag 13; tag 12 is not declared.
        /// </summary>
        [ProtoMember(0xd, IsRequired=false, Name="MaxGuild", DataFormat=DataFormat.TwosComplement)]
        public int MaxGuild
        {
            get
            {
                int? nullable = this._MaxGuild;
                return ((nullable == null) ? 0 : nullable.GetValueOrDefault());
            }
            set
            {
                this._MaxGuild = new int?(value);
            }
        }

        [Browsable(false), XmlIgnore]
        public bool MaxGuildSpecified
        {
            get
            {
                return (this._MaxGuild != null);
            }
            set
            {
                if (value == (this._MaxGuild == null))
                {
                    this._MaxGuild = value ? ((int?) this.MaxGuild) : null;
                }
            }
        }

        private bool ShouldSerializeMaxGuild()
        {
            return this.MaxGuildSpecified;
        }

        private void ResetMaxGuild()
        {
            this.MaxGuildSpecified = false;
        }

        /// <summary>
        /// Returns the store for undeclared tags, creating it only when createIfMissing is true, so
        /// protobuf-net can write those fields back unchanged.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
