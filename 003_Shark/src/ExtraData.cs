/*
 * Protocol-buffer message contracts for per-user game data, serialized by protobuf-net: mission
 * progress, skills, cooldowns, smelt and god-equip levels, and equipment inlay slots. Each
 * property has its own private backing field. The ProtoMember number on a property is what
 * identifies it on the wire, so these numbers must not change once data has been stored. Scalar
 * members are marked required, and list members are get-only properties that the deserializer
 * fills in place. Every class also keeps an extension slot, so fields this code does not know
 * survive a read-and-write round trip. SMDUserExtraData nests SMDSkill entries as sub-messages.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

#region MissionUnit
namespace Shark {
    /// <summary>
    /// The ProtoContract Name is the schema message name, so renaming the C# class leaves both the
    /// schema name and stored bytes unchanged.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "SMDMissionUnit")]
    public class SMDMissionUnit : global::ProtoBuf.IExtensible {
        // Params per mission: one for each EMission_Param_Idx (0 to 9).
        public const int c_nMissionParamCount = 10;

        private int _MissionId;
        /// <summary>
        /// IsRequired makes protobuf-net write the field even when it holds 0, so a zero MissionId
        /// still appears in the output. TwosComplement encodes it as a plain varint: small positive
        /// values take one byte, but any negative value, such as -1, takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"MissionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MissionId {
            get { return _MissionId; }
            set { _MissionId = value; }
        }
        private int _State;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"State", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int State {
            get { return _State; }
            set { _State = value; }
        }
        private int _Flag;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"Flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Flag {
            get { return _Flag; }
            set { _Flag = value; }
        }
        /// <summary>
        /// Param has no setter, so deserialization appends into this same list. Reading into an
        /// object that already holds items adds to them rather than replacing them. A new instance
        /// starts with an empty list, so indexed reads must check Count first.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _Param = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// The list is not marked packed, so each element is written with its own field-4 tag, and
        /// an empty list writes nothing at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"Param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> Param {
            get { return _Param; }
        }
        /// <summary>
        /// Holds any fields read from a stream that have no matching ProtoMember in this class;
        /// protobuf-net writes them back out on the next serialize.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Implemented explicitly, so it is reachable only through an IExtensible reference. With
        /// createIfMissing false and nothing stored, the shared helper returns null instead of
        /// allocating a slot.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
#endregion
#region Skill
namespace Shark {
    /// <summary>
    /// Entry type for SMDUserExtraData.m_SkillList. Nothing here enforces a unique ExId, so
    /// duplicate entries round-trip as separate skills.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "SMDSkill")]
    public class SMDSkill : global::ProtoBuf.IExtensible {
        private int _ExId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ExId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ExId {
            get { return _ExId; }
            set { _ExId = value; }
        }
        private int _Level;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level {
            get { return _Level; }
            set { _Level = value; }
        }
        /// <summary>
        /// A 64-bit member with the same varint format as the ints. Large values cost up to ten
        /// bytes but round-trip exactly, with no truncation.
        /// </summary>
        private long _LastUseTime;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"LastUseTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long LastUseTime {
            get { return _LastUseTime; }
            set { _LastUseTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
#endregion
#region SMDCoolDownUnit
namespace Shark {
    /// <summary>
    /// m_nCdTime is 32-bit while m_nCdStartTime is 64-bit. A value above int.MaxValue (2147483647)
    /// fits in the start field but cannot be stored in m_nCdTime.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "SMDCoolDownUnit")]
    public class SMDCoolDownUnit : global::ProtoBuf.IExtensible {
        private int _m_nCdId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"m_nCdId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int m_nCdId {
            get { return _m_nCdId; }
            set { _m_nCdId = value; }
        }
        private int _m_nCdTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"m_nCdTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int m_nCdTime {
            get { return _m_nCdTime; }
            set { _m_nCdTime = value; }
        }
        private long _m_nCdStartTime;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"m_nCdStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long m_nCdStartTime {
            get { return _m_nCdStartTime; }
            set { _m_nCdStartTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}

#endregion
#region SMDSmeltBody
namespace Shark {
    /// <summary>
    /// Uses the same field numbers and types as SMDSmeltBodyElement. Bytes written from one
    /// deserialize cleanly as the other, and changing either layout ends that match.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "SMDSmeltBody")]
    public class SMDSmeltBody : global::ProtoBuf.IExtensible {
        private int _m_LevelID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"m_LevelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int m_LevelID {
            get { return _m_LevelID; }
            set { _m_LevelID = value; }
        }
        private int _m_CurExp;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"m_CurExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int m_CurExp {
            get { return _m_CurExp; }
            set { _m_CurExp = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
#endregion

#region SMDSmeltBodyElement
namespace Shark {
    /// <summary>
    /// Has its own contract name, so schema tools see two separate message types even though the
    /// wire bytes match SMDSmeltBody.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "SMDSmeltBodyElement")]
    public class SMDSmeltBodyElement : global::ProtoBuf.IExtensible {
        private int _m_LevelID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"m_LevelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int m_LevelID {
            get { return _m_LevelID; }
            set { _m_LevelID = value; }
        }
        private int _m_CurExp;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"m_CurExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int m_CurExp {
            get { return _m_CurExp; }
            set { _m_CurExp = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
#endregion
#region SMDEquipInlayUnit
namespace Shark {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "SMDEquipInlayUnit")]
    public class SMDEquipInlayUnit : global::ProtoBuf.IExtensible {
        /// <summary>
        /// SlotArray and CuiLianArray are independent repeated fields, and nothing here ties their
        /// lengths together. Code that pairs them by index has to handle differing Counts.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _SlotArray = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, Name = @"SlotArray", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> SlotArray {
            get { return _SlotArray; }
        }

        private readonly global::System.Collections.Generic.List<int> _CuiLianArray = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name = @"CuiLianArray", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> CuiLianArray {
            get { return _CuiLianArray; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
#endregion
#region SMDGodEquipStr
namespace Shark {
    /// <summary>
    /// Same two-int layout as the smelt messages, with field 2 named m_HopeExp rather than
    /// m_CurExp. The wire identifies fields only by number, so the bytes match those messages too.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "SMDGodEquipStr")]
    public class SMDGodEquipStr : global::ProtoBuf.IExtensible {
        private int _m_LevelID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"m_LevelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int m_LevelID {
            get { return _m_LevelID; }
            set { _m_LevelID = value; }
        }
        private int _m_HopeExp;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"m_HopeExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int m_HopeExp {
            get { return _m_HopeExp; }
            set { _m_HopeExp = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
#endregion
#region SMDUserExtraData
namespace Shark {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "SMDUserExtraData")]
    public class SMDUserExtraData : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Each SMDSkill is written under field 1 as a length-prefixed sub-message, one per entry,
        /// in list order; DataFormat.Default selects that nested encoding. Reading appends to this
        /// list, like the other get-only lists.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SMDSkill> _m_SkillList = new global::System.Collections.Generic.List<SMDSkill>();
        [global::ProtoBuf.ProtoMember(1, Name = @"m_SkillList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SMDSkill> m_SkillList {
            get { return _m_SkillList; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
#endregion
