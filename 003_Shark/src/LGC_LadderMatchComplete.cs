/*
 * Defines a protobuf-net message describing a matched opponent. It requires the opponent's guid,
 * server id, server name, character name, profession, hp, platform name, level and sex, plus the
 * receiver's own MyGuid. Two fields are optional, TargetCombatPower and TargetHeadPeiShiId, each
 * kept in a nullable backing field with an *Specified flag and a ShouldSerialize hook, so that
 * protobuf-net omits them when unset. Field numbers run 1 to 12, with the optional fields at 10
 * and 11 and the required TargetSex at 12.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;


namespace Shark
{
    /// <summary>匹配完成 客户端显示头像以及时间和战力</summary>
    [global::System.Serializable, ProtoContract(Name = @"LGC_LadderMatchComplete")]
    public partial class LGC_LadderMatchComplete : global::ProtoBuf.IExtensible
    {
        public LGC_LadderMatchComplete() { }

        /// <summary>
        /// TargetGuid (field 1) and MyGuid (field 8) are separate signed 64-bit varints, so the
        /// message names both sides of the pairing.
        /// </summary>
        private long _TargetGuid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"TargetGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long TargetGuid
        {
            get { return _TargetGuid; }
            set { _TargetGuid = value; }
        }

        /// <summary>
        /// The property name TargerServerid is also its protobuf-net Name, but only field number 2
        /// identifies it in the binary format.
        /// </summary>
        private string _TargerServerid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"TargerServerid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string TargerServerid
        {
            get { return _TargerServerid; }
            set { _TargerServerid = value; }
        }

        private string _TargetServerName;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"TargetServerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string TargetServerName
        {
            get { return _TargetServerName; }
            set { _TargetServerName = value; }
        }

        private string _TargetName;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"TargetName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string TargetName
        {
            get { return _TargetName; }
            set { _TargetName = value; }
        }

        private int _TargetProfession;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"TargetProfession", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TargetProfession
        {
            get { return _TargetProfession; }
            set { _TargetProfession = value; }
        }

        /// <summary>
        /// A 64-bit value encoded as a plain varint. Larger values cost more bytes, and no range is
        /// enforced.
        /// </summary>
        private long _TargetHp;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"TargetHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long TargetHp
        {
            get { return _TargetHp; }
            set { _TargetHp = value; }
        }

        private string _TargetPlatformName;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"TargetPlatformName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string TargetPlatformName
        {
            get { return _TargetPlatformName; }
            set { _TargetPlatformName = value; }
        }

        private long _MyGuid;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"MyGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long MyGuid
        {
            get { return _MyGuid; }
            set { _MyGuid = value; }
        }

        /// <summary>
        /// Field 9, declared after MyGuid. Field numbers, not declaration order, identify members
        /// on the wire.
        /// </summary>
        private int _TargetLvl;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"TargetLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TargetLvl
        {
            get { return _TargetLvl; }
            set { _TargetLvl = value; }
        }

        /// <summary>
        /// Null means combat power was not sent. The getter then reports 0, which callers cannot
        /// tell from a real 0 without checking TargetCombatPowerSpecified.
        /// </summary>
        private long? _TargetCombatPower;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"TargetCombatPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long TargetCombatPower
        {
            get { return _TargetCombatPower ?? default(long); }
            set { _TargetCombatPower = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TargetCombatPowerSpecified
        {
            get { return _TargetCombatPower != null; }
            // Acts only on a state change: true on an unset value stores 0L, and false on a set
            // value discards it. For example, TargetCombatPower = 5000 followed by
            // TargetCombatPowerSpecified = false makes the getter return 0 and drops field 10 from
            // the output.
            set { if (value == (_TargetCombatPower == null)) _TargetCombatPower = value ? this.TargetCombatPower : (long?)null; }
        }

        private bool ShouldSerializeTargetCombatPower() { return TargetCombatPowerSpecified; }
        private void ResetTargetCombatPower() { TargetCombatPowerSpecified = false; }

        /// <summary>
        /// Uses the same optional pattern as field 10, as field 11.
        /// </summary>
        private int? _TargetHeadPeiShiId;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"TargetHeadPeiShiId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TargetHeadPeiShiId
        {
            get { return _TargetHeadPeiShiId ?? default(int); }
            set { _TargetHeadPeiShiId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TargetHeadPeiShiIdSpecified
        {
            get { return _TargetHeadPeiShiId != null; }
            set { if (value == (_TargetHeadPeiShiId == null)) _TargetHeadPeiShiId = value ? this.TargetHeadPeiShiId : (int?)null; }
        }
        private bool ShouldSerializeTargetHeadPeiShiId() { return TargetHeadPeiShiIdSpecified; }
        private void ResetTargetHeadPeiShiId() { TargetHeadPeiShiIdSpecified = false; }

        /// <summary>
        /// Required even though it comes after the optional fields. It is a plain int with no range
        /// check.
        /// </summary>
        private int _TargetSex;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"TargetSex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TargetSex
        {
            get { return _TargetSex; }
            set { _TargetSex = value; }
        }
        /// <summary>
        /// Holds undeclared fields from the wire so they are not lost on reserialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
