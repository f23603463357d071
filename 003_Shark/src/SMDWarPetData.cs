/*
 * Describes one war-pet record as a protobuf-net message, used as the element type of
 * SMDWarPetBaseData.WarPetData. Five optional scalars, a long at tag 1 and ints at tags 2, 3, 8
 * and 9, use the nullable-presence pattern. The getter returns 0 when absent, assigning a value
 * marks the field present, and the Specified flag with its private ShouldSerialize and Reset hooks
 * lets serializers emit only present fields. Three repeated child lists sit at tags 4, 5 and 10,
 * each created once and only appended to. Tags 6 and 7 are not declared, so such fields from the
 * wire are kept in the extension object.
 */
namespace Shark
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable, ProtoContract(Name="SMDWarPetData")]
    public class SMDWarPetData : IExtensible
    {
        /// <summary>
        /// Null means absent. Guid and Level then read as 0, which the getters cannot tell apart
        /// from a stored 0, so use the Specified flags to check presence.
        /// </summary>
        private long? _Guid;
        private int? _TabId;
        private int? _Level;
        private readonly List<SMDWarPetSkillData> _WarPetSkillData = new List<SMDWarPetSkillData>();
        private readonly List<SMDWarPetTalentData> _WarPetTalentData = new List<SMDWarPetTalentData>();
        private int? _warPetStarExp;
        private int? _warPetStarLevel;
        private readonly List<SMDWarPetEquipData> _EquipedList = new List<SMDWarPetEquipData>();
        private IExtension extensionObject;

        public SMDWarPetData()
        {
        }

        [ProtoMember(1, IsRequired=false, Name="Guid", DataFormat=DataFormat.TwosComplement)]
        public long Guid
        {
            get
            {
                long? nullable = this._Guid;
                return ((nullable == null) ? 0L : nullable.GetValueOrDefault());
            }
            set
            {
                this._Guid = new long?(value);
            }
        }

        [Browsable(false), XmlIgnore]
        public bool GuidSpecified
        {
            get
            {
                return (this._Guid != null);
            }
            set
            {
                // Example: with _Guid holding 7, setting GuidSpecified to true does nothing
                // because the field is already present. Setting it to false sets null, after which
                // Guid reads 0 and tag 1 is omitted.
                if (value == (this._Guid == null))
                {
                    this._Guid = value ? ((long?) this.Guid) : null;
                }
            }
        }

        /// <summary>
        /// protobuf-net finds this method by its name. It returns false when _Guid is null, so no
        /// tag-1 field is written for an unset Guid.
        /// </summary>
        private bool ShouldSerializeGuid()
        {
            return this.GuidSpecified;
        }

        private void ResetGuid()
        {
            this.GuidSpecified = false;
        }

        [ProtoMember(2, IsRequired=false, Name="TabId", DataFormat=DataFormat.TwosComplement)]
        public int TabId
        {
            get
            {
                int? nullable = this._TabId;
                return ((nullable == null) ? 0 : nullable.GetValueOrDefault());
            }
            set
            {
                this._TabId = new int?(value);
            }
        }

        [Browsable(false), XmlIgnore]
        public bool TabIdSpecified
        {
            get
            {
                return (this._TabId != null);
            }
            set
            {
                if (value == (this._TabId == null))
                {
                    this._TabId = value ? ((int?) this.TabId) : null;
                }
            }
        }

        private bool ShouldSerializeTabId()
        {
            return this.TabIdSpecified;
        }

        private void ResetTabId()
        {
            this.TabIdSpecified = false;
        }

        [ProtoMember(3, IsRequired=false, Name="Level", DataFormat=DataFormat.TwosComplement)]
        public int Level
        {
            get
            {
                int? nullable = this._Level;
                return ((nullable == null) ? 0 : nullable.GetValueOrDefault());
            }
            set
            {
                this._Level = new int?(value);
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool LevelSpecified
        {
            get
            {
                return (this._Level != null);
            }
            set
            {
                if (value == (this._Level == null))
                {
                    this._Level = value ? ((int?) this.Level) : null;
                }
            }
        }

        private bool ShouldSerializeLevel()
        {
            return this.LevelSpecified;
        }

        private void ResetLevel()
        {
            this.LevelSpecified = false;
        }

        /// <summary>
        /// Skills at tag 4 and talents at tag 5 are separate element types. Both lists start empty
        /// and are never null, so an absent tag leaves the list empty.
        /// </summary>
        [ProtoMember(4, Name="WarPetSkillData", DataFormat=DataFormat.Default)]
        public List<SMDWarPetSkillData> WarPetSkillData
        {
            get
            {
                return this._WarPetSkillData;
            }
        }

        [ProtoMember(5, Name="WarPetTalentData", DataFormat=DataFormat.Default)]
        public List<SMDWarPetTalentData> WarPetTalentData
        {
            get
            {
                return this._WarPetTalentData;
            }
        }

        /// <summary>
        /// The lower-case w is part of the name that the ShouldSerialize and Reset hooks below are
        /// matched against, so rename all three together.
        /// </summary>
        [ProtoMember(8, IsRequired=false, Name="warPetStarExp", DataFormat=DataFormat.TwosComplement)]
        public int warPetStarExp
        {
            get
            {
                int? nullable = this._warPetStarExp;
                return ((nullable == null) ? 0 : nullable.GetValueOrDefault());
            }
            set
            {
                this._warPetStarExp = new int?(value);
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool warPetStarExpSpecified
        {
            get
            {
                return (this._warPetStarExp != null);
            }
            set
            {
                if (value == (this._warPetStarExp == null))
                {
                    this._warPetStarExp = value ? ((int?) this.warPetStarExp) : null;
                }
            }
        }

        private bool ShouldSerializewarPetStarExp()
        {
            return this.warPetStarExpSpecified;
        }

        private void ResetwarPetStarExp()
        {
            this.warPetStarExpSpecified = false;
        }

        /// <summary>
        /// Like the other ints, this is written as a varint without zigzag, so any negative value
        /// takes ten bytes while values up to 127 take one.
        /// </summary>
        [ProtoMember(9, IsRequired=false, Name="warPetStarLevel", DataFormat=DataFormat.TwosComplement)]
        public int warPetStarLevel
        {
            get
            {
                int? nullable = this._warPetStarLevel;
                return ((nullable == null) ? 0 : nullable.GetValueOrDefault());
            }
            set
            {
                this._warPetStarLevel = new int?(value);
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool warPetStarLevelSpecified
        {
            get
            {
                return (this._warPetStarLevel != null);
            }
            set
            {
                if (value == (this._warPetStarLevel == null))
                {
                    this._warPetStarLevel = value ? ((int?) this.warPetStarLevel) : null;
                }
            }
        }

        private bool ShouldSerializewarPetStarLevel()
        {
            return this.warPetStarLevelSpecified;
        }

        private void ResetwarPetStarLevel()
        {
            this.warPetStarLevelSpecified = false;
        }

        /// <summary>
        /// Shares its element type with SMDWarPetBaseData.BagList. The readonly field means the
        /// list object stays the same for the record's lifetime.
        /// </summary>
        [ProtoMember(10, Name="EquipedList", DataFormat=DataFormat.Default)]
        public List<SMDWarPetEquipData> EquipedList
        {
            get
            {
                return this._EquipedList;
            }
        }

        /// <summary>
        /// Creates the store for undeclared fields lazily when createIfMissing is true, so tags
        /// such as 6 or 7 survive a read-and-write cycle.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
