/*
 * Declares the protobuf-net message contracts exchanged for equipment extra attributes, equipment
 * crafting, tattoo level, guild base data, the guild scene and guild or global lucky packets. Each
 * class only holds data: private backing fields behind public properties, with no validation and
 * no logic that links one member to another. The ProtoMember tag numbers, not the property names
 * or their order in the source, fix the wire layout, so renumbering a tag or changing its type
 * breaks messages exchanged with peers built from the old layout. Most requests end in _Ask and
 * their replies in _Ret, or share a name stem. Every class implements IExtensible, so fields with
 * unknown tags are kept and written back out.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
namespace Shark
{
    /// <summary>
    /// 装备附加属性锁定等级替换返回 Id
    /// </summary>
    [Serializable, ProtoContract(Name="GC_EquipExAttrSopSave_Ret")]
    public class GC_EquipExAttrSopSave_Ret : IExtensible
    {
        /// <summary>
        /// Starts at 0. Because the member is required, protobuf-net writes it even at 0, so an
        /// unset id still appears on the wire as key 0x08 followed by 00.
        /// </summary>
        private long _EquipGuidId;
        /// <summary>
        /// TwosComplement writes the raw value as a varint. For example, 300 becomes 08 AC 02,
        /// while any negative long takes ten value bytes because its sign bits fill the varint.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="EquipGuidId", DataFormat=DataFormat.TwosComplement)]
        public long EquipGuidId
        {
            get
            {
                return this._EquipGuidId;
            }
            set
            {
                this._EquipGuidId = value;
            }
        }
        /// <summary>
        /// A required bool is always written as key 0x10 plus one byte, 01 for true and 00 for
        /// false, so a receiver always gets an explicit false rather than a missing field.
        /// </summary>
        private bool _Succ;
        [ProtoMember(2, IsRequired=true, Name="Succ", DataFormat=DataFormat.Default)]
        public bool Succ
        {
            get
            {
                return this._Succ;
            }
            set
            {
                this._Succ = value;
            }
        }
        /// <summary>
        /// A plain int at tag 3. Nothing in this class limits its range, so any int value
        /// round-trips unchanged.
        /// </summary>
        private int _ListNameNum;
        [ProtoMember(3, IsRequired=true, Name="ListNameNum", DataFormat=DataFormat.TwosComplement)]
        public int ListNameNum
        {
            get
            {
                return this._ListNameNum;
            }
            set
            {
                this._ListNameNum = value;
            }
        }
        private int _SopType;
        /// <summary>
        /// Tag 4 uses key (4&lt;&lt;3)|0 = 0x20. A value of 2 therefore encodes as 20 02.
        /// </summary>
        [ProtoMember(4, IsRequired=true, Name="SopType", DataFormat=DataFormat.TwosComplement)]
        public int SopType
        {
            get
            {
                return this._SopType;
            }
            set
            {
                this._SopType = value;
            }
        }
        /// <summary>
        /// Null until protobuf-net or a caller asks for it with createIfMissing set to true. It
        /// then holds fields whose tags this class does not declare, so they survive a
        /// read-then-write pass.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Passing the field by ref lets the helper create the store and assign it back into
            // this instance, so later calls return the same object. With createIfMissing set to
            // false and nothing stored, it returns null.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 装备打造
    /// </summary>
    [Serializable, ProtoContract(Name="CG_EquipHandMade_Ask")]
    public class CG_EquipHandMade_Ask : IExtensible
    {
        /// <summary>
        /// All six members of this request are required. An instance left at defaults still encodes
        /// to 12 bytes: six one-byte keys, each followed by a one-byte zero.
        /// </summary>
        private int _EquipId;
        [ProtoMember(1, IsRequired=true, Name="EquipId", DataFormat=DataFormat.TwosComplement)]
        public int EquipId
        {
            get
            {
                return this._EquipId;
            }
            set
            {
                this._EquipId = value;
            }
        }
        /// <summary>
        /// An item id carried as an int varint. This class does not check that the id is positive
        /// or that it exists.
        /// </summary>
        private int _MadeMatialItem;
        [ProtoMember(2, IsRequired=true, Name="MadeMatialItem", DataFormat=DataFormat.TwosComplement)]
        public int MadeMatialItem
        {
            get
            {
                return this._MadeMatialItem;
            }
            set
            {
                this._MadeMatialItem = value;
            }
        }
        /// <summary>
        /// Independent of MadeMatialItem. Each int is stored and sent on its own, with no
        /// cross-field check here.
        /// </summary>
        private int _MadeGrainItem;
        [ProtoMember(3, IsRequired=true, Name="MadeGrainItem", DataFormat=DataFormat.TwosComplement)]
        public int MadeGrainItem
        {
            get
            {
                return this._MadeGrainItem;
            }
            set
            {
                this._MadeGrainItem = value;
            }
        }
        /// <summary>
        /// The two flags at tags 4 and 5 are not tied to the item ids or to LockType by any code in
        /// this class. A receiver sees exactly what the sender set.
        /// </summary>
        private bool _HaveStrengthenItem;
        [ProtoMember(4, IsRequired=true, Name="HaveStrengthenItem", DataFormat=DataFormat.Default)]
        public bool HaveStrengthenItem
        {
            get
            {
                return this._HaveStrengthenItem;
            }
            set
            {
                this._HaveStrengthenItem = value;
            }
        }
        private bool _HaveLockItem;
        [ProtoMember(5, IsRequired=true, Name="HaveLockItem", DataFormat=DataFormat.Default)]
        public bool HaveLockItem
        {
            get
            {
                return this._HaveLockItem;
            }
            set
            {
                this._HaveLockItem = value;
            }
        }
        /// <summary>
        /// Sent even when HaveLockItem is false, because every member is required. A receiver gets
        /// a LockType value in either case.
        /// </summary>
        private int _LockType;
        [ProtoMember(6, IsRequired=true, Name="LockType", DataFormat=DataFormat.TwosComplement)]
        public int LockType
        {
            get
            {
                return this._LockType;
            }
            set
            {
                this._LockType = value;
            }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 装备打造 返回结果
    /// </summary>
    [Serializable, ProtoContract(Name="GC_EquipHandMade_Ret")]
    public class GC_EquipHandMade_Ret : IExtensible
    {
        /// <summary>
        /// The int is passed through as-is, and this class defines no mapping of codes. A negative
        /// code costs ten bytes under TwosComplement, while 0 costs one.
        /// </summary>
        private int _Result;
        [ProtoMember(1, IsRequired=true, Name="Result", DataFormat=DataFormat.TwosComplement)]
        public int Result
        {
            get
            {
                return this._Result;
            }
            set
            {
                this._Result = value;
            }
        }
        /// <summary>
        /// The same property name as the EquipId in the crafting request. Tags are scoped per
        /// message, so the tag 1 there and the tag 2 here do not clash.
        /// </summary>
        private int _EquipId;
        [ProtoMember(2, IsRequired=true, Name="EquipId", DataFormat=DataFormat.TwosComplement)]
        public int EquipId
        {
            get
            {
                return this._EquipId;
            }
            set
            {
                this._EquipId = value;
            }
        }
        /// <summary>
        /// Stored as long, unlike EquipId. Values above int range therefore fit here, and a large
        /// 64-bit value takes up to nine varint bytes.
        /// </summary>
        private long _EquipGuid;
        [ProtoMember(3, IsRequired=true, Name="EquipGuid", DataFormat=DataFormat.TwosComplement)]
        public long EquipGuid
        {
            get
            {
                return this._EquipGuid;
            }
            set
            {
                this._EquipGuid = value;
            }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 纹身升上去 返回服务器 纹身的等级
    /// </summary>
    [Serializable, ProtoContract(Name="GC_TattooLeveUp")]
    public class GC_TattooLeveUp : IExtensible
    {
        /// <summary>
        /// The whole message is one int. A level of 5 serializes to exactly two bytes, 08 05.
        /// </summary>
        private int _TattooLevel;
        [ProtoMember(1, IsRequired=true, Name="TattooLevel", DataFormat=DataFormat.TwosComplement)]
        public int TattooLevel
        {
            get
            {
                return this._TattooLevel;
            }
            set
            {
                this._TattooLevel = value;
            }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 装备附加属性加多一条附加属性
    /// </summary>
    [Serializable, ProtoContract(Name="CG_EquipExAttrExtend_Ask")]
    public class CG_EquipExAttrExtend_Ask : IExtensible
    {
        /// <summary>
        /// The only payload of this request is the equipment id. A zero id is still written because
        /// the member is required.
        /// </summary>
        private long _EquipGuidId;
        [ProtoMember(1, IsRequired=true, Name="EquipGuidId", DataFormat=DataFormat.TwosComplement)]
        public long EquipGuidId
        {
            get
            {
                return this._EquipGuidId;
            }
            set
            {
                this._EquipGuidId = value;
            }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 装备附加属性加多一条附加属性 GC_EquipExAttrExtend_Ret
    /// </summary>
    [Serializable, ProtoContract(Name="GC_EquipExAttrExtend_Ret")]
    public class GC_EquipExAttrExtend_Ret : IExtensible
    {
        private long _EquipGuidId;
        [ProtoMember(1, IsRequired=true, Name="EquipGuidId", DataFormat=DataFormat.TwosComplement)]
        public long EquipGuidId
        {
            get
            {
                return this._EquipGuidId;
            }
            set
            {
                this._EquipGuidId = value;
            }
        }
        /// <summary>
        /// A single int. This class does no packing or unpacking, so whatever the sender stores
        /// travels as one varint and comes back identical.
        /// </summary>
        private int _EquipExAttrValueAndType;
        [ProtoMember(2, IsRequired=true, Name="EquipExAttrValueAndType", DataFormat=DataFormat.TwosComplement)]
        public int EquipExAttrValueAndType
        {
            get
            {
                return this._EquipExAttrValueAndType;
            }
            set
            {
                this._EquipExAttrValueAndType = value;
            }
        }
        /// <summary>
        /// Tag 3 follows the combined value at tag 2. Swapping the two tag numbers would swap which
        /// value the receiver reads into each property.
        /// </summary>
        private int _ExAttrQuality;
        [ProtoMember(3, IsRequired=true, Name="ExAttrQuality", DataFormat=DataFormat.TwosComplement)]
        public int ExAttrQuality
        {
            get
            {
                return this._ExAttrQuality;
            }
            set
            {
                this._ExAttrQuality = value;
            }
        }
        /// <summary>
        /// Sent last, but protobuf-net matches members by tag rather than by position. A peer
        /// writing tags in another order still deserializes correctly.
        /// </summary>
        private bool _Succ;
        [ProtoMember(4, IsRequired=true, Name="Succ", DataFormat=DataFormat.Default)]
        public bool Succ
        {
            get
            {
                return this._Succ;
            }
            set
            {
                this._Succ = value;
            }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 装备附加属性增幅置换请求方法
    /// </summary>
    [Serializable, ProtoContract(Name="CG_EquipExAttrChange_Ask")]
    public class CG_EquipExAttrChange_Ask : IExtensible
    {
        /// <summary>
        /// The two ids are distinguished only by tags 1 and 2. Swapping their numbers would
        /// silently reverse the start and end equipment for the receiver.
        /// </summary>
        private long _EquipStartGuidId;
        [ProtoMember(1, IsRequired=true, Name="EquipStartGuidId", DataFormat=DataFormat.TwosComplement)]
        public long EquipStartGuidId
        {
            get
            {
                return this._EquipStartGuidId;
            }
            set
            {
                this._EquipStartGuidId = value;
            }
        }
        /// <summary>
        /// Encoded the same way as the start id, as a TwosComplement varint under key 0x10.
        /// </summary>
        private long _EquipEndGuidId;
        [ProtoMember(2, IsRequired=true, Name="EquipEndGuidId", DataFormat=DataFormat.TwosComplement)]
        public long EquipEndGuidId
        {
            get
            {
                return this._EquipEndGuidId;
            }
            set
            {
                this._EquipEndGuidId = value;
            }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 装备附加属性增幅置换请求方法  返回的消息
    /// </summary>
    [Serializable, ProtoContract(Name="GC_EquipExAttrChange_Ret")]
    public class GC_EquipExAttrChange_Ret : IExtensible
    {
        /// <summary>
        /// A nested message written length-delimited under key 0x0A. Its own contract decides the
        /// inner bytes, and the reference stays null until it is set or read.
        /// </summary>
        private SMDEquipItem _EquipStartItem;
        [ProtoMember(1, IsRequired=true, Name="EquipStartItem", DataFormat=DataFormat.Default)]
        public SMDEquipItem EquipStartItem
        {
            get
            {
                return this._EquipStartItem;
            }
            set
            {
                this._EquipStartItem = value;
            }
        }
        /// <summary>
        /// The same nested type at tag 2, key 0x12. Start and end items are kept apart only by
        /// their tags.
        /// </summary>
        private SMDEquipItem _EquipEndItem;
        [ProtoMember(2, IsRequired=true, Name="EquipEndItem", DataFormat=DataFormat.Default)]
        public SMDEquipItem EquipEndItem
        {
            get
            {
                return this._EquipEndItem;
            }
            set
            {
                this._EquipEndItem = value;
            }
        }
        /// <summary>
        /// Carried alongside the two item snapshots. No code here clears or checks them when this
        /// flag is false.
        /// </summary>
        private bool _Succ;
        [ProtoMember(3, IsRequired=true, Name="Succ", DataFormat=DataFormat.Default)]
        public bool Succ
        {
            get
            {
                return this._Succ;
            }
            set
            {
                this._Succ = value;
            }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 公会数据
    /// </summary>
    [Serializable, ProtoContract(Name="GC_Sync_GuildBaseData")]
    public class GC_Sync_GuildBaseData : IExtensible
    {
        /// <summary>
        /// The first of ten required members. The last tag, 10, needs key (10&lt;&lt;3)|0 = 0x50,
        /// which still fits in one byte.
        /// </summary>
        private long _GuildId;
        [ProtoMember(1, IsRequired=true, Name="GuildId", DataFormat=DataFormat.TwosComplement)]
        public long GuildId
        {
            get
            {
                return this._GuildId;
            }
            set
            {
                this._GuildId = value;
            }
        }
        /// <summary>
        /// Strings are written length-delimited as UTF-8. The name "ab" becomes 12 02 61 62, and a
        /// multibyte character adds more than one byte to the length.
        /// </summary>
        private string _GuildName;
        [ProtoMember(2, IsRequired=true, Name="GuildName", DataFormat=DataFormat.Default)]
        public string GuildName
        {
            get
            {
                return this._GuildName;
            }
            set
            {
                this._GuildName = value;
            }
        }
        /// <summary>
        /// A plain int. This class does not map its values to ranks.
        /// </summary>
        private int _GuildPosition;
        [ProtoMember(3, IsRequired=true, Name="GuildPosition", DataFormat=DataFormat.TwosComplement)]
        public int GuildPosition
        {
            get
            {
                return this._GuildPosition;
            }
            set
            {
                this._GuildPosition = value;
            }
        }
        /// <summary>
        /// The same property name as tag 2 of the scene-entry request, but tag 4 here. Each message
        /// keeps its own numbering.
        /// </summary>
        private int _GuildSceneInstId;
        [ProtoMember(4, IsRequired=true, Name="GuildSceneInstId", DataFormat=DataFormat.TwosComplement)]
        public int GuildSceneInstId
        {
            get
            {
                return this._GuildSceneInstId;
            }
            set
            {
                this._GuildSceneInstId = value;
            }
        }
        /// <summary>
        /// A nested message at tag 5, so key 0x2A, length-prefixed. It is null until it is assigned
        /// or deserialized.
        /// </summary>
        private SMDGuildAlert _GuildAlert;
        [ProtoMember(5, IsRequired=true, Name="GuildAlert", DataFormat=DataFormat.Default)]
        public SMDGuildAlert GuildAlert
        {
            get
            {
                return this._GuildAlert;
            }
            set
            {
                this._GuildAlert = value;
            }
        }
        /// <summary>
        /// Kept as a separate field from FrozenContribute. No code here sums them or checks one
        /// against the other.
        /// </summary>
        private int _CurContribute;
        [ProtoMember(6, IsRequired=true, Name="CurContribute", DataFormat=DataFormat.TwosComplement)]
        public int CurContribute
        {
            get
            {
                return this._CurContribute;
            }
            set
            {
                this._CurContribute = value;
            }
        }
        /// <summary>
        /// An int at tag 7. Negative values, if sent, round-trip but cost ten bytes each.
        /// </summary>
        private int _FrozenContribute;
        [ProtoMember(7, IsRequired=true, Name="FrozenContribute", DataFormat=DataFormat.TwosComplement)]
        public int FrozenContribute
        {
            get
            {
                return this._FrozenContribute;
            }
            set
            {
                this._FrozenContribute = value;
            }
        }
        private int _GuildLevel;
        [ProtoMember(8, IsRequired=true, Name="GuildLevel", DataFormat=DataFormat.TwosComplement)]
        public int GuildLevel
        {
            get
            {
                return this._GuildLevel;
            }
            set
            {
                this._GuildLevel = value;
            }
        }
        /// <summary>
        /// Carried as a bare int. How a receiver treats the other fields depending on this value is
        /// not decided here.
        /// </summary>
        private int _DataType;
        [ProtoMember(9, IsRequired=true, Name="DataType", DataFormat=DataFormat.TwosComplement)]
        public int DataType
        {
            get
            {
                return this._DataType;
            }
            set
            {
                this._DataType = value;
            }
        }
        /// <summary>
        /// The highest tag in the message. A capital of 1000 encodes as 50 E8 07.
        /// </summary>
        private int _GuildCapital;
        [ProtoMember(10, IsRequired=true, Name="GuildCapital", DataFormat=DataFormat.TwosComplement)]
        public int GuildCapital
        {
            get
            {
                return this._GuildCapital;
            }
            set
            {
                this._GuildCapital = value;
            }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 进入天界议事厅
    /// </summary>
    [Serializable, ProtoContract(Name="CG_EnterGuildScene")]
    public class CG_EnterGuildScene : IExtensible
    {
        /// <summary>
        /// A long id sent as a varint. A value that fits in 7 bits, such as 100, takes a single
        /// byte after key 0x08.
        /// </summary>
        private long _GuildId;
        [ProtoMember(1, IsRequired=true, Name="GuildId", DataFormat=DataFormat.TwosComplement)]
        public long GuildId
        {
            get
            {
                return this._GuildId;
            }
            set
            {
                this._GuildId = value;
            }
        }
        private int _GuildSceneInstId;
        [ProtoMember(2, IsRequired=true, Name="GuildSceneInstId", DataFormat=DataFormat.TwosComplement)]
        public int GuildSceneInstId
        {
            get
            {
                return this._GuildSceneInstId;
            }
            set
            {
                this._GuildSceneInstId = value;
            }
        }
        /// <summary>
        /// A free int with no range check. Whatever the sender puts here is delivered unchanged.
        /// </summary>
        private int _Type;
        [ProtoMember(3, IsRequired=true, Name="Type", DataFormat=DataFormat.TwosComplement)]
        public int Type
        {
            get
            {
                return this._Type;
            }
            set
            {
                this._Type = value;
            }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 进入天界议事厅
    /// </summary>
    [Serializable, ProtoContract(Name="GC_EnterGuildScene_Ret")]
    public class GC_EnterGuildScene_Ret : IExtensible
    {
        /// <summary>
        /// The reply's only member. A result of 0 still produces the two bytes 08 00, because the
        /// member is required.
        /// </summary>
        private int _Result;
        [ProtoMember(1, IsRequired=true, Name="Result", DataFormat=DataFormat.TwosComplement)]
        public int Result
        {
            get
            {
                return this._Result;
            }
            set
            {
                this._Result = value;
            }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 离开天界议事厅
    /// </summary>
    [Serializable, ProtoContract(Name="GC_LeaveGuildScene_Ret")]
    public class GC_LeaveGuildScene_Ret : IExtensible
    {
        /// <summary>
        /// The same single-int shape as the entry reply, but a different contract name. The two are
        /// told apart by message type, not by content.
        /// </summary>
        private int _Result;
        [ProtoMember(1, IsRequired=true, Name="Result", DataFormat=DataFormat.TwosComplement)]
        public int Result
        {
            get
            {
                return this._Result;
            }
            set
            {
                this._Result = value;
            }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 获取公会红包
    /// </summary>
    [Serializable, ProtoContract(Name="CG_GetGuildLuckyPacket")]
    public class CG_GetGuildLuckyPacket : IExtensible
    {
        /// <summary>
        /// With no members, an instance serializes to zero bytes unless extension data is present.
        /// The message type alone carries the request.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 获取公会红包
    /// </summary>
    [Serializable, ProtoContract(Name="GC_GetGuildLuckyPacket_Ret")]
    public class GC_GetGuildLuckyPacket_Ret : IExtensible
    {
        private int _Result;
        [ProtoMember(1, IsRequired=true, Name="Result", DataFormat=DataFormat.TwosComplement)]
        public int Result
        {
            get
            {
                return this._Result;
            }
            set
            {
                this._Result = value;
            }
        }
        /// <summary>
        /// Readonly and created at construction, so it is never null. Having no setter,
        /// protobuf-net fills it through the getter, appending each tag-2 element in the order
        /// received. An empty list writes nothing.
        /// </summary>
        private readonly List<SMDGuildLuckyPacket> _GuildLuckyPacketList = new List<SMDGuildLuckyPacket>();
        [ProtoMember(2, Name="GuildLuckyPacketList", DataFormat=DataFormat.Default)]
        public List<SMDGuildLuckyPacket> GuildLuckyPacketList
        {
            // Callers get the live list and can add or remove packets before serialization. Those
            // changes are exactly what gets written.
            get
            {
                return this._GuildLuckyPacketList;
            }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 获取全局红包
    /// </summary>
    [Serializable, ProtoContract(Name="GC_GetGlobalLuckyPacket_Ret")]
    public class GC_GetGlobalLuckyPacket_Ret : IExtensible
    {
        private int _Result;
        [ProtoMember(1, IsRequired=true, Name="Result", DataFormat=DataFormat.TwosComplement)]
        public int Result
        {
            get
            {
                return this._Result;
            }
            set
            {
                this._Result = value;
            }
        }
        /// <summary>
        /// The same element type and the same repeated tag 2 as the guild list. Only the contract
        /// and property names differ, so both deserialize the same way.
        /// </summary>
        private readonly List<SMDGuildLuckyPacket> _GlobalLuckyPacketList = new List<SMDGuildLuckyPacket>();
        [ProtoMember(2, Name="GlobalLuckyPacketList", DataFormat=DataFormat.Default)]
        public List<SMDGuildLuckyPacket> GlobalLuckyPacketList
        {
            get
            {
                return this._GlobalLuckyPacketList;
            }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 发vip红包
    /// </summary>
    [Serializable, ProtoContract(Name="CG_SendVipGuildLuckyPacket")]
    public class CG_SendVipGuildLuckyPacket : IExtensible
    {
        /// <summary>
        /// Required, like the other members here. A request with an unset money type still sends 0
        /// under key 0x08.
        /// </summary>
        private int _MoneyType;
        [ProtoMember(1, IsRequired=true, Name="MoneyType", DataFormat=DataFormat.TwosComplement)]
        public int MoneyType
        {
            get
            {
                return this._MoneyType;
            }
            set
            {
                this._MoneyType = value;
            }
        }
        /// <summary>
        /// This class does not validate the amount. A negative number is sent as a ten-byte varint,
        /// and 0 is sent as one byte.
        /// </summary>
        private int _MoneyNum;
        [ProtoMember(2, IsRequired=true, Name="MoneyNum", DataFormat=DataFormat.TwosComplement)]
        public int MoneyNum
        {
            get
            {
                return this._MoneyNum;
            }
            set
            {
                this._MoneyNum = value;
            }
        }
        /// <summary>
        /// This class does not relate CopyCount to MoneyNum. For example, a count of 10 with an
        /// amount of 5 is stored and sent as given.
        /// </summary>
        private int _CopyCount;
        [ProtoMember(3, IsRequired=true, Name="CopyCount", DataFormat=DataFormat.TwosComplement)]
        public int CopyCount
        {
            get
            {
                return this._CopyCount;
            }
            set
            {
                this._CopyCount = value;
            }
        }
        /// <summary>
        /// A length-delimited UTF-8 string under key 0x22. "hi" encodes as 22 02 68 69.
        /// </summary>
        private string _Content;
        [ProtoMember(4, IsRequired=true, Name="Content", DataFormat=DataFormat.Default)]
        public string Content
        {
            get
            {
                return this._Content;
            }
            set
            {
                this._Content = value;
            }
        }
        /// <summary>
        /// A second free-text string at tag 5, key 0x2A. It is encoded the same way as Content.
        /// </summary>
        private string _Desc;
        [ProtoMember(5, IsRequired=true, Name="Desc", DataFormat=DataFormat.Default)]
        public string Desc
        {
            get
            {
                return this._Desc;
            }
            set
            {
                this._Desc = value;
            }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 发vip红包
    /// </summary>
    [Serializable, ProtoContract(Name="GC_SendVipGuildLuckyPacket_Ret")]
    public class GC_SendVipGuildLuckyPacket_Ret : IExtensible
    {
        private int _Result;
        [ProtoMember(1, IsRequired=true, Name="Result", DataFormat=DataFormat.TwosComplement)]
        public int Result
        {
            get
            {
                return this._Result;
            }
            set
            {
                this._Result = value;
            }
        }
        /// <summary>
        /// As in the other lucky-packet replies, this is a getter-only list that deserialization
        /// appends to, and it starts empty on a new instance.
        /// </summary>
        private readonly List<SMDGuildLuckyPacket> _GuildLuckyPacketList = new List<SMDGuildLuckyPacket>();
        [ProtoMember(2, Name="GuildLuckyPacketList", DataFormat=DataFormat.Default)]
        public List<SMDGuildLuckyPacket> GuildLuckyPacketList
        {
            get
            {
                return this._GuildLuckyPacketList;
            }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 发系统红包
    /// </summary>
    [Serializable, ProtoContract(Name="CG_SendSystemGuildLuckyPacket")]
    public class CG_SendSystemGuildLuckyPacket : IExtensible
    {
        /// <summary>
        /// A 64-bit integer, not a System.Guid. It travels as a TwosComplement varint like the
        /// other ids.
        /// </summary>
        private long _Guid;
        [ProtoMember(1, IsRequired=true, Name="Guid", DataFormat=DataFormat.TwosComplement)]
        public long Guid
        {
            get
            {
                return this._Guid;
            }
            set
            {
                this._Guid = value;
            }
        }
        private int _CopyCount;
        [ProtoMember(2, IsRequired=true, Name="CopyCount", DataFormat=DataFormat.TwosComplement)]
        public int CopyCount
        {
            get
            {
                return this._CopyCount;
            }
            set
            {
                this._CopyCount = value;
            }
        }
        /// <summary>
        /// The same name and tag number as in the open request below. Each message keeps its own
        /// copy, and nothing forces the two to agree.
        /// </summary>
        private int _LuckyPacketType;
        [ProtoMember(3, IsRequired=true, Name="LuckyPacketType", DataFormat=DataFormat.TwosComplement)]
        public int LuckyPacketType
        {
            get
            {
                return this._LuckyPacketType;
            }
            set
            {
                this._LuckyPacketType = value;
            }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 发系统红包
    /// </summary>
    [Serializable, ProtoContract(Name="GC_SendSystemGuildLuckyPacket_Ret")]
    public class GC_SendSystemGuildLuckyPacket_Ret : IExtensible
    {
        private int _Result;
        [ProtoMember(1, IsRequired=true, Name="Result", DataFormat=DataFormat.TwosComplement)]
        public int Result
        {
            get
            {
                return this._Result;
            }
            set
            {
                this._Result = value;
            }
        }
        /// <summary>
        /// The reply repeats the list shape used by the vip send reply. Result and list are written
        /// independently, so a list may arrive with any Result.
        /// </summary>
        private readonly List<SMDGuildLuckyPacket> _GuildLuckyPacketList = new List<SMDGuildLuckyPacket>();
        [ProtoMember(2, Name="GuildLuckyPacketList", DataFormat=DataFormat.Default)]
        public List<SMDGuildLuckyPacket> GuildLuckyPacketList
        {
            get
            {
                return this._GuildLuckyPacketList;
            }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 开公会红包
    /// </summary>
    [Serializable, ProtoContract(Name="CG_OpGuildLuckyPacket")]
    public class CG_OpGuildLuckyPacket : IExtensible
    {
        /// <summary>
        /// A bare int with no enum or range check here. The receiver gets exactly the number the
        /// sender stored.
        /// </summary>
        private int _Op;
        [ProtoMember(1, IsRequired=true, Name="Op", DataFormat=DataFormat.TwosComplement)]
        public int Op
        {
            get
            {
                return this._Op;
            }
            set
            {
                this._Op = value;
            }
        }
        /// <summary>
        /// Identifies the packet as a long varint. Together with Op and LuckyPacketType it forms
        /// the whole request.
        /// </summary>
        private long _Guid;
        [ProtoMember(2, IsRequired=true, Name="Guid", DataFormat=DataFormat.TwosComplement)]
        public long Guid
        {
            get
            {
                return this._Guid;
            }
            set
            {
                this._Guid = value;
            }
        }
        private int _LuckyPacketType;
        [ProtoMember(3, IsRequired=true, Name="LuckyPacketType", DataFormat=DataFormat.TwosComplement)]
        public int LuckyPacketType
        {
            get
            {
                return this._LuckyPacketType;
            }
            set
            {
                this._LuckyPacketType = value;
            }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // The last class uses the same lazy extension store. Unknown tags that arrive with
            // this request are kept on the instance and re-emitted if it is serialized again.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
