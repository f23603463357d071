/*
 * Describes friend-list data as nested protobuf-net messages, with SMDFriend as the root. That
 * root holds lists of SMDFriendUnit, SMDOtherFriendUnit, SMDFriendSendItemRecord and
 * SMDFriendMember, plus weekly and lifetime send and receive counters. SMDFriendMember is the
 * shared leaf: Recents holds it directly, and SMDFriendUnit.Member and
 * SMDOtherFriendUnit.OtherFriendMember hold it one level down, so any change to its tags affects
 * every one of those paths. The types hold plain values with no logic, and the tag numbers in the
 * ProtoMember attributes alone decide the wire layout. Each type keeps an extension object so
 * fields with unknown tags are not lost on read.
 */
namespace Shark {
    /// <summary>
    /// Root message. The four list properties are get-only and created with the object, so they are
    /// never null. Deserializing into an existing instance appends to these lists instead of
    /// replacing them, so clear them before reusing an object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDFriend")]
    public class SMDFriend : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Raw bytes carried as one length-delimited field under tag 2. protobuf-net leaves a null
        /// array out of the output, and an absent tag reads back as null.
        /// </summary>
        private byte[] _FriendCount = null;
        private int _WeekReceiveCount = default(int);
        private int _WeekSendCount = default(int);
        private int _LastReceiveWeekTime = default(int);
        private int _LastSendWeekTime = default(int);
        private int _HistoryReceiveCount = default(int);
        private int _HistorySendCount = default(int);
        private readonly global::System.Collections.Generic.List<Shark.SMDFriendUnit> _Friends = new global::System.Collections.Generic.List<Shark.SMDFriendUnit>();
        private readonly global::System.Collections.Generic.List<Shark.SMDOtherFriendUnit> _OtherFirendGuid = new global::System.Collections.Generic.List<Shark.SMDOtherFriendUnit>();
        private readonly global::System.Collections.Generic.List<Shark.SMDFriendSendItemRecord> _SendItemRecord = new global::System.Collections.Generic.List<Shark.SMDFriendSendItemRecord>();
        private readonly global::System.Collections.Generic.List<Shark.SMDFriendMember> _Recents = new global::System.Collections.Generic.List<Shark.SMDFriendMember>();

        /// <summary>
        /// Repeated tag 1: every SMDFriendUnit is written as its own length-delimited entry, and on
        /// read the entries are appended in wire order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Friends", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Shark.SMDFriendUnit> Friends
        {
            get { return _Friends; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"FriendCount", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] FriendCount
        {
            get { return _FriendCount; }
            set { _FriendCount = value; }
        }

        /// <summary>
        /// Repeated tag 3 of nested SMDOtherFriendUnit messages. It behaves like Friends: no
        /// setter, entries appended on read, and an empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"OtherFirendGuid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Shark.SMDOtherFriendUnit> OtherFirendGuid
        {
            get { return _OtherFirendGuid; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"SendItemRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Shark.SMDFriendSendItemRecord> SendItemRecord
        {
            get { return _SendItemRecord; }
        }
    
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Recents", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Shark.SMDFriendMember> Recents
        {
            get { return _Recents; }
        }
  
        /// <summary>
        /// The six counters at tags 6 to 11 are optional and have no nullable backing, so any
        /// counter at 0 is omitted and reads back as 0, exactly like a counter that was never set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"WeekReceiveCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int WeekReceiveCount
        {
            get { return _WeekReceiveCount; }
            set { _WeekReceiveCount = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"WeekSendCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int WeekSendCount
        {
            get { return _WeekSendCount; }
            set { _WeekSendCount = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"LastReceiveWeekTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LastReceiveWeekTime
        {
            get { return _LastReceiveWeekTime; }
            set { _LastReceiveWeekTime = value; }
        }
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"LastSendWeekTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LastSendWeekTime
        {
            get { return _LastSendWeekTime; }
            set { _LastSendWeekTime = value; }
        }
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"HistoryReceiveCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int HistoryReceiveCount
        {
            get { return _HistoryReceiveCount; }
            set { _HistoryReceiveCount = value; }
        }
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"HistorySendCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int HistorySendCount
        {
            get { return _HistorySendCount; }
            set { _HistorySendCount = value; }
        }
        /// <summary>
        /// Holds fields under unrecognized tags read into this object. It stays null until
        /// GetExtensionObject is called with createIfMissing true or the reader finds such a field.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
    /// <summary>
    /// One entry of SMDFriend.SendItemRecord. Only Guid is required, so it is written even when 0,
    /// while SendDay and SendCount drop out of the output whenever they are 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDFriendSendItemRecord")]
    public class SMDFriendSendItemRecord : global::ProtoBuf.IExtensible {
        private long _Guid = default(long);
        private int _SendDay = default(int);
        private int _SendCount = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SendDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SendDay
        {
            get { return _SendDay; }
            set { _SendDay = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"SendCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SendCount
        {
            get { return _SendCount; }
            set { _SendCount = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
    /// <summary>
    /// Both Guid and Time are required and so always written. OtherFriendMember is an optional
    /// nested message that is simply absent when null and reads back as null.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDOtherFriendUnit")]
    public class SMDOtherFriendUnit : global::ProtoBuf.IExtensible {
        private long _Guid = default(long);
        private long _Time = default(long);
        private Shark.SMDFriendMember _OtherFriendMember = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Time
        {
            get { return _Time; }
            set { _Time = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"OtherFriendMember", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Shark.SMDFriendMember OtherFriendMember
        {
            get { return _OtherFriendMember; }
            set { _OtherFriendMember = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

    /// <summary>
    /// One entry of SMDFriend.Friends. Only Type is required; Member may be null, in which case no
    /// tag 1 is written and readers get null back.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDFriendUnit")]
    public class SMDFriendUnit : global::ProtoBuf.IExtensible
    {
        private Shark.SMDFriendMember _Member = null;
        private int _FriendPoint = default(int);
        private int _Type = default(int);
        private int _Group = default(int);
        private bool _IsVerif = default(bool);
        private int _DayTime = default(int);
        private int _DayFriendPoint = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Member", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Shark.SMDFriendMember Member
        {
            get { return _Member; }
            set { _Member = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"FriendPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FriendPoint
        {
            get { return _FriendPoint; }
            set { _FriendPoint = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Group", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Group
        {
            get { return _Group; }
            set { _Group = value; }
        }
        /// <summary>
        /// A bool in the default format goes out as a varint 0 or 1. False matches the implicit
        /// default and is omitted, so a reader cannot tell false from absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"IsVerif", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsVerif
        {
            get { return _IsVerif; }
            set { _IsVerif = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"DayTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DayTime
        {
            get { return _DayTime; }
            set { _DayTime = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"DayFriendPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DayFriendPoint
        {
            get { return _DayFriendPoint; }
            set { _DayFriendPoint = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Shared member summary, reached from SMDFriend.Recents, SMDFriendUnit, SMDOtherFriendUnit and
    /// the offline message unit. Guid, Name and Level are the required members. Tags run 1, 2, 3,
    /// 6, 7 and then 10 to 16; nothing here uses the gaps, so a field read with one of those tags
    /// ends up in the extension object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDFriendMember")]
    public class SMDFriendMember : global::ProtoBuf.IExtensible
    {
        private long _Guid = default(long);
        /// <summary>
        /// Unlike SMDAuctionItem.Password, the string getters here return the raw field, so Name
        /// and Guildname read as null until assigned.
        /// </summary>
        private string _Name = default(string);
        private int _Level = default(int);
        private int _Menpai = default(int);
        private int _Portrait = default(int);
        private long _GuildId = default(long);
        private bool _isOnline = default(bool);
        private int _ObjId = default(int);
        private long _CombatValue = default(long);
        private int _ReamlLevel = default(int);
        private string _Guildname = default(string);
        private int _Sex = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Menpai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Menpai
        {
            get { return _Menpai; }
            set { _Menpai = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Portrait", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Portrait
        {
            get { return _Portrait; }
            set { _Portrait = value; }
        }
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"GuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long GuildId
        {
            get { return _GuildId; }
            set { _GuildId = value; }
        }
        /// <summary>
        /// A bool declared with TwosComplement format is still written as a varint 0 or 1, and
        /// false is left out like any other default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"isOnline", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public bool isOnline
        {
            get { return _isOnline; }
            set { _isOnline = value; }
        }
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"ObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ObjId
        {
            get { return _ObjId; }
            set { _ObjId = value; }
        }
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"CombatValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long CombatValue
        {
            get { return _CombatValue; }
            set { _CombatValue = value; }
        }
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"ReamlLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ReamlLevel
        {
            get { return _ReamlLevel; }
            set { _ReamlLevel = value; }
        }
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"Guildname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Guildname
        {
            get { return _Guildname; }
            set { _Guildname = value; }
        }
	    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"Sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Sex
        {
            get { return _Sex; }
            set { _Sex = value; }
        }
        /// <summary>
        /// Receives any field read with a tag not declared above, including the gap tags, and is
        /// created only on demand through GetExtensionObject.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
