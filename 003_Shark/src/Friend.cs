/*
 * Defines protobuf-net message contracts: plain data classes with no logic, each mapping its
 * properties to numbered protobuf fields that are read and written by ProtoBuf serialization.
 * Required fields are plain backing fields. Each optional scalar or string sits in a nullable
 * backing field, so "not sent" can be told apart from zero, false or empty; a public Specified
 * flag and private ShouldSerialize/Reset pairs expose that presence to serializers. Repeated
 * fields are read-only lists that deserialization fills in place. Each class keeps its own
 * extension store for fields it does not declare. The only links between classes are the embedded
 * SMDFriendUnit and SMDFriend values.
 */
namespace Shark
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.IO;
    using global::System.Text;
    using global::System.Xml.Serialization;
    using global::ProtoBuf;

    #region Messages
    /// <summary>
    /// Fields 1 and 2 are required and fields 3 to 6 are optional, so a sender can fill in only
    /// Guid and FriendType and leave the rest out of the encoded message entirely.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"CG_AddFriend")]
    public class CG_AddFriend : global::ProtoBuf.IExtensible
    {
        private long _Guid;
        /// <summary>
        /// TwosComplement encodes the long as a plain varint. Small positive ids are short, but any
        /// negative value is sign-extended and always takes 10 bytes. IsRequired makes protobuf-net
        /// write the field even when it is 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }
        private int _FriendType;
        [ProtoMember(2, IsRequired = true, Name=@"FriendType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FriendType
        {
            get { return _FriendType; }
            set { _FriendType = value; }
        }
        /// <summary>
        /// A null backing value means field 3 was not received or should not be sent. The public
        /// getter hides this by returning 0, so read LevelSpecified to tell "absent" apart from an
        /// explicit 0.
        /// </summary>
        private int? _Level;
        [ProtoMember(3, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level ?? default(int); }
            // Assigning any value here, including 0, marks the field as present, so it will be
            // written.
            set { _Level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool LevelSpecified
        {
            get { return _Level != null; }
            set
            {
                // The assignment runs only when the requested state differs from the current one.
                // Example: with _Level null, setting true stores this.Level, which is 0, so the
                // field becomes present with value 0. With _Level at 7, setting true changes
                // nothing, and setting false clears it to null.
                if (value == (_Level == null)) _Level = value
                   ? this.Level
                   : (int?)null;
            }
        }
        /// <summary>
        /// These private methods are found by name (ShouldSerializeX / ResetX) by protobuf-net and
        /// by System.ComponentModel. Reset drops the value back to absent rather than storing 0.
        /// </summary>
        private bool ShouldSerializeLevel() { return LevelSpecified; }
        private void ResetLevel() { LevelSpecified = false; }

        private int? _VipLvl;
        [ProtoMember(4, IsRequired = false, Name=@"VipLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int VipLvl
        {
            get { return _VipLvl ?? default(int); }
            set { _VipLvl = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool VipLvlSpecified
        {
            get { return _VipLvl != null; }
            set
            {
                // Same toggle as LevelSpecified: turning the flag on for an absent VipLvl yields
                // 0, and turning it off discards whatever value was held.
                if (value == (_VipLvl == null)) _VipLvl = value
                   ? this.VipLvl
                   : (int?)null;
            }
        }
        private bool ShouldSerializeVipLvl() { return VipLvlSpecified; }
        private void ResetVipLvl() { VipLvlSpecified = false; }

        private string _PlayerName;
        [ProtoMember(5, IsRequired = false, Name=@"PlayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string PlayerName
        {
            // The getter never returns null; an absent name reads as "". Assigning "" explicitly
            // still makes the field present, so an empty string is written on the wire, unlike a
            // null assignment.
            get { return _PlayerName ?? ""; }
            set { _PlayerName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PlayerNameSpecified
        {
            get { return _PlayerName != null; }
            set
            {
                // For strings, switching the flag on from null stores this.PlayerName, which is
                // "", so the field is then sent as an empty string.
                if (value == (_PlayerName == null)) _PlayerName = value
                   ? this.PlayerName
                   : (string)null;
            }
        }
        private bool ShouldSerializePlayerName() { return PlayerNameSpecified; }
        private void ResetPlayerName() { PlayerNameSpecified = false; }

        private string _ChatContent;
        [ProtoMember(6, IsRequired = false, Name=@"ChatContent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ChatContent
        {
            // Same null-to-empty mapping as PlayerName, so callers cannot tell "no content" from
            // "empty content" without ChatContentSpecified.
            get { return _ChatContent ?? ""; }
            set { _ChatContent = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ChatContentSpecified
        {
            get { return _ChatContent != null; }
            set
            {
                if (value == (_ChatContent == null)) _ChatContent = value
                   ? this.ChatContent
                   : (string)null;
            }
        }
        private bool ShouldSerializeChatContent() { return ChatContentSpecified; }
        private void ResetChatContent() { ChatContentSpecified = false; }
        /// <summary>
        /// Starts null and is only allocated when the interface call below asks for it with
        /// createIfMissing true. It holds any fields in the incoming data whose numbers this class
        /// does not declare, so they can survive a read and write round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, so it is reachable only through IExtensible.
        /// Extensible.GetExtensionObject creates the store through the ref argument on demand and
        /// returns null when it is absent and not requested.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries a single required field 1 holding an SMDFriendUnit value. No default instance is
    /// created, so FriendUnit stays null until it is assigned or read from data.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"GC_AddFriend")]
    public class GC_AddFriend : global::ProtoBuf.IExtensible
    {
        private SMDFriendUnit _FriendUnit;
        [ProtoMember(1, IsRequired = true, Name=@"FriendUnit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public SMDFriendUnit FriendUnit
        {
            get { return _FriendUnit; }
            set { _FriendUnit = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Uses the same field numbers and types for Guid (1) and FriendType (2) as CG_AddFriend,
    /// without the optional fields 3 to 6.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"CG_DelFriend")]
    public class CG_DelFriend : global::ProtoBuf.IExtensible
    {
        private long _Guid;
        [ProtoMember(1, IsRequired = true, Name=@"Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }
        private int _FriendType;
        [ProtoMember(2, IsRequired = true, Name=@"FriendType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FriendType
        {
            get { return _FriendType; }
            set { _FriendType = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, ProtoContract(Name=@"GC_DelFriend")]
    public class GC_DelFriend : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field 1 mirrors the Guid of the delete request. Being required, it is written even when
        /// 0.
        /// </summary>
        private long _Guid;
        [ProtoMember(1, IsRequired = true, Name=@"Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }
        /// <summary>
        /// Field 2 here is named Type rather than FriendType, but it has the same number and
        /// encoding as the request's FriendType, so the two agree on the wire.
        /// </summary>
        private int _Type;
        [ProtoMember(2, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private string _Name;
        [ProtoMember(3, IsRequired = false, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            // As with the other optional strings, an absent Name reads as "", and NameSpecified
            // reports whether it was actually present.
            get { return _Name ?? ""; }
            set { _Name = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool NameSpecified
        {
            get { return _Name != null; }
            set
            {
                // Turning NameSpecified on when Name is null stores "", and turning it off clears
                // any held name to null.
                if (value == (_Name == null)) _Name = value
                   ? this.Name
                   : (string)null;
            }
        }
        private bool ShouldSerializeName() { return NameSpecified; }
        private void ResetName() { NameSpecified = false; }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no fields, so an instance with no extension data serializes to zero bytes. Its
    /// meaning comes entirely from the message type it is sent as.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"CG_SyncFriends")]
    public class CG_SyncFriends : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, ProtoContract(Name=@"GC_SyncFriends")]
    public class GC_SyncFriends : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required field 1 holds a single SMDFriend value, not a list. It is null until assigned
        /// or read.
        /// </summary>
        private SMDFriend _Friends;
        [ProtoMember(1, IsRequired = true, Name=@"Friends", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public SMDFriend Friends
        {
            get { return _Friends; }
            set { _Friends = value; }
        }
        private long _Guid;
        /// <summary>
        /// Field 2 is a required long in the same varint encoding as the other Guid fields, so
        /// negative values take 10 bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, ProtoContract(Name=@"CG_UpdateFriendList")]
    public class CG_UpdateFriendList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A repeated field: the list is created once, is readonly and has no setter, so callers
        /// add to it in place. Deserializing into an existing instance appends to the entries
        /// already held rather than replacing them. IsPacked is not set, so each element is written
        /// with its own tag.
        /// </summary>
        private readonly List<long> _Guid = new List<long>();
        [ProtoMember(1, Name=@"Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<long> Guid
        {
            get { return _Guid; }
        }

        private int _type;
        /// <summary>
        /// The lowercase name is used as is, both for the property and for the contract name of
        /// field 2.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, ProtoContract(Name=@"GC_UpdateFriendList")]
    public class GC_UpdateFriendList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Repeated SMDFriendUnit entries keep their list order on the wire. An empty list writes
        /// nothing for field 1, so receivers see no entries rather than a null list.
        /// </summary>
        private readonly List<SMDFriendUnit> _FriendUnits = new List<SMDFriendUnit>();
        [ProtoMember(1, Name=@"FriendUnits", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<SMDFriendUnit> FriendUnits
        {
            get { return _FriendUnits; }
        }

        private int _type;
        [ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds the same single required SMDFriendUnit field as GC_AddFriend, under a different
    /// message type.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"GC_UpdateFriendUnit")]
    public class GC_UpdateFriendUnit : global::ProtoBuf.IExtensible
    {
        private SMDFriendUnit _FriendUnit;
        [ProtoMember(1, IsRequired = true, Name=@"FriendUnit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public SMDFriendUnit FriendUnit
        {
            get { return _FriendUnit; }
            set { _FriendUnit = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// All three fields are optional, so a new instance with nothing set serializes to zero bytes
    /// and every getter reads as 0 or false.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"CG_PetAddExp_Ask")]
    public class CG_PetAddExp_Ask : global::ProtoBuf.IExtensible
    {
        private int? _UseMoneyType;
        [ProtoMember(1, IsRequired = false, Name=@"UseMoneyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int UseMoneyType
        {
            get { return _UseMoneyType ?? default(int); }
            set { _UseMoneyType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool UseMoneyTypeSpecified
        {
            get { return _UseMoneyType != null; }
            set
            {
                if (value == (_UseMoneyType == null)) _UseMoneyType = value
                   ? this.UseMoneyType
                   : (int?)null;
            }
        }
        private bool ShouldSerializeUseMoneyType() { return UseMoneyTypeSpecified; }
        private void ResetUseMoneyType() { UseMoneyTypeSpecified = false; }

        /// <summary>
        /// Optional bools use the same nullable scheme. Assigning false marks the field present and
        /// writes false, which differs from leaving it unset, although both read back as false
        /// through the getter.
        /// </summary>
        private bool? _IsAutoAddExp;
        [ProtoMember(2, IsRequired = false, Name=@"IsAutoAddExp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsAutoAddExp
        {
            get { return _IsAutoAddExp ?? default(bool); }
            set { _IsAutoAddExp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool IsAutoAddExpSpecified
        {
            get { return _IsAutoAddExp != null; }
            set
            {
                // Switching IsAutoAddExpSpecified on from absent stores false, the bool default.
                // Switching it off forgets an explicit true or false.
                if (value == (_IsAutoAddExp == null)) _IsAutoAddExp = value
                   ? this.IsAutoAddExp
                   : (bool?)null;
            }
        }
        private bool ShouldSerializeIsAutoAddExp() { return IsAutoAddExpSpecified; }
        private void ResetIsAutoAddExp() { IsAutoAddExpSpecified = false; }

        private bool? _IsUseMoney;
        [ProtoMember(3, IsRequired = false, Name=@"IsUseMoney", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsUseMoney
        {
            // The getter collapses absent to false, so check IsUseMoneySpecified when the
            // difference matters.
            get { return _IsUseMoney ?? default(bool); }
            set { _IsUseMoney = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool IsUseMoneySpecified
        {
            get { return _IsUseMoney != null; }
            set
            {
                if (value == (_IsUseMoney == null)) _IsUseMoney = value
                   ? this.IsUseMoney
                   : (bool?)null;
            }
        }
        private bool ShouldSerializeIsUseMoney() { return IsUseMoneySpecified; }
        private void ResetIsUseMoney() { IsUseMoneySpecified = false; }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, ProtoContract(Name=@"GC_PetAddExp_Ret")]
    public class GC_PetAddExp_Ret : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Fields 1 and 2 are required ints and are always written, even as 0.
        /// </summary>
        private int _CurExp;
        [ProtoMember(1, IsRequired = true, Name=@"CurExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CurExp
        {
            get { return _CurExp; }
            set { _CurExp = value; }
        }
        private int _Level;
        [ProtoMember(2, IsRequired = true, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        /// <summary>
        /// A repeated int list with no IsRequired. Order is preserved, an empty list is omitted
        /// from the output, and reading into an existing instance appends.
        /// </summary>
        private readonly List<int> _CriticalCount = new List<int>();
        [ProtoMember(3, Name=@"CriticalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> CriticalCount
        {
            get { return _CriticalCount; }
        }

        private int? _MoneyCost;
        [ProtoMember(4, IsRequired = false, Name=@"MoneyCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MoneyCost
        {
            // Absent reads as 0. MoneyCostSpecified distinguishes a cost that was never sent from
            // an explicit 0.
            get { return _MoneyCost ?? default(int); }
            set { _MoneyCost = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool MoneyCostSpecified
        {
            get { return _MoneyCost != null; }
            set
            {
                if (value == (_MoneyCost == null)) _MoneyCost = value
                   ? this.MoneyCost
                   : (int?)null;
            }
        }
        private bool ShouldSerializeMoneyCost() { return MoneyCostSpecified; }
        private void ResetMoneyCost() { MoneyCostSpecified = false; }

        private bool? _IsQuick;
        [ProtoMember(5, IsRequired = false, Name=@"IsQuick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsQuick
        {
            // Absent reads as false, the same as an explicit false, unless IsQuickSpecified is
            // checked.
            get { return _IsQuick ?? default(bool); }
            set { _IsQuick = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool IsQuickSpecified
        {
            get { return _IsQuick != null; }
            set
            {
                if (value == (_IsQuick == null)) _IsQuick = value
                   ? this.IsQuick
                   : (bool?)null;
            }
        }
        private bool ShouldSerializeIsQuick() { return IsQuickSpecified; }
        private void ResetIsQuick() { IsQuickSpecified = false; }

        private int? _SmallLevel;
        [ProtoMember(6, IsRequired = false, Name=@"SmallLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SmallLevel
        {
            // Fields 6 and 7 are independent optionals. Either can be present without the other,
            // and each reads as 0 when absent.
            get { return _SmallLevel ?? default(int); }
            set { _SmallLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SmallLevelSpecified
        {
            get { return _SmallLevel != null; }
            set
            {
                if (value == (_SmallLevel == null)) _SmallLevel = value
                   ? this.SmallLevel
                   : (int?)null;
            }
        }
        private bool ShouldSerializeSmallLevel() { return SmallLevelSpecified; }
        private void ResetSmallLevel() { SmallLevelSpecified = false; }

        private int? _SmallTotalLevel;
        [ProtoMember(7, IsRequired = false, Name=@"SmallTotalLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SmallTotalLevel
        {
            get { return _SmallTotalLevel ?? default(int); }
            set { _SmallTotalLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SmallTotalLevelSpecified
        {
            get { return _SmallTotalLevel != null; }
            set
            {
                // Same toggle rule as the other Specified setters: absent becomes 0 when switched
                // on, and any value becomes absent when switched off.
                if (value == (_SmallTotalLevel == null)) _SmallTotalLevel = value
                   ? this.SmallTotalLevel
                   : (int?)null;
            }
        }
        private bool ShouldSerializeSmallTotalLevel() { return SmallTotalLevelSpecified; }
        private void ResetSmallTotalLevel() { SmallTotalLevelSpecified = false; }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A single required int at field 1. Because it is required, index 0 is still written.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"CG_PetSetSelMountIdx_Ask")]
    public class CG_PetSetSelMountIdx_Ask : global::ProtoBuf.IExtensible
    {
        private int _Index;
        [ProtoMember(1, IsRequired = true, Name=@"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has the same single field layout as CG_PetSetSelMountIdx_Ask, so the two encode identically
    /// for the same Index.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"GC_PetSetSelMountIdx_Ret")]
    public class GC_PetSetSelMountIdx_Ret : global::ProtoBuf.IExtensible
    {
        private int _Index;
        [ProtoMember(1, IsRequired = true, Name=@"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Both fields are required varints. ExpireTime is a long, so it is written even when 0, and a
    /// negative value would take 10 bytes.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"GC_PetGetMount")]
    public class GC_PetGetMount : global::ProtoBuf.IExtensible
    {
        private int _Id;
        [ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private long _ExpireTime;
        [ProtoMember(2, IsRequired = true, Name=@"ExpireTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long ExpireTime
        {
            get { return _ExpireTime; }
            set { _ExpireTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The only declared field is number 2, not 1. A peer must use tag 2 for Index; data arriving
    /// under tag 1 is not mapped to any property and lands in the extension store.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"CG_PetRideMount_Ask")]
    public class CG_PetRideMount_Ask : global::ProtoBuf.IExtensible
    {
        private int _Index;
        /// <summary>
        /// Required at field number 2. It is written even when 0 and decoded from tag 2 only.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, ProtoContract(Name=@"GC_PetRideMount_Ret")]
    public class GC_PetRideMount_Ret : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Fields 1 and 2 are required ints, written even when 0.
        /// </summary>
        private int _ObjId;
        [ProtoMember(1, IsRequired = true, Name=@"ObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ObjId
        {
            get { return _ObjId; }
            set { _ObjId = value; }
        }
        private int _CharMountId;
        [ProtoMember(2, IsRequired = true, Name=@"CharMountId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CharMountId
        {
            get { return _CharMountId; }
            set { _CharMountId = value; }
        }
        private float? _MoveSpeed;
        /// <summary>
        /// FixedSize makes the float a 4-byte fixed32 on the wire. It is optional, so it is omitted
        /// unless a value was assigned or MoveSpeedSpecified was switched on.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name=@"MoveSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float MoveSpeed
        {
            get { return _MoveSpeed ?? default(float); }
            set { _MoveSpeed = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool MoveSpeedSpecified
        {
            get { return _MoveSpeed != null; }
            set
            {
                // Switching MoveSpeedSpecified on from absent stores 0f, so an explicit zero speed
                // is then written.
                if (value == (_MoveSpeed == null)) _MoveSpeed = value
                   ? this.MoveSpeed
                   : (float?)null;
            }
        }
        private bool ShouldSerializeMoveSpeed() { return MoveSpeedSpecified; }
        private void ResetMoveSpeed() { MoveSpeedSpecified = false; }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, ProtoContract(Name=@"CG_PetGetOffMount_Ask")]
    public class CG_PetGetOffMount_Ask : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A single required ObjId at field 1, with the same number and encoding as the ObjId in
        /// GC_PetRideMount_Ret.
        /// </summary>
        private int _ObjId;
        [ProtoMember(1, IsRequired = true, Name=@"ObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ObjId
        {
            get { return _ObjId; }
            set { _ObjId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has the same one-field layout as CG_PetGetOffMount_Ask, so the two encode identically for
    /// the same ObjId.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"GC_PetGetOffMount_Ret")]
    public class GC_PetGetOffMount_Ret : global::ProtoBuf.IExtensible
    {
        private int _ObjId;
        [ProtoMember(1, IsRequired = true, Name=@"ObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ObjId
        {
            get { return _ObjId; }
            set { _ObjId = value; }
        }
        /// <summary>
        /// Like every class here, it keeps its own extension store, so unknown fields survive a
        /// read and write round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion
}
