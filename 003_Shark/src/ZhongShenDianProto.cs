/*
 * Declares the protobuf-net messages for ZhongShenDian and XinRui rank data.
 * ZhongShenDianPlayerData is the per-player record, with 18 required scalar fields, two repeated
 * fields and one optional nested AvatarData. GC_GetZhongShenDianRankData_Ret and
 * GLG_GetZhongShenDianRankData both carry a list of those records plus an EnterCount, and the GLG
 * message also holds a Guid and a ServerIp. CG_RequestXinRuiRankData holds only a SeasonId, while
 * GLG_GetXinRuiRankData and GC_RetXinRuiRankData pair a SeasonId with LadderPlayerUnit lists. No
 * state is shared, and each class keeps its own extension object for unknown fields.
 */
namespace Shark {
    /// <summary>
    /// The element type of both RankList fields below. Changing a tag or type here changes the
    /// encoding of both of those messages.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ZhongShenDianPlayerData")]
    public class ZhongShenDianPlayerData : global::ProtoBuf.IExtensible {
        private long _CharGuid;
        /// <summary>
        /// Required, so the id is written even when it is 0. Being a long, it holds ids past the
        /// int range.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"CharGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long CharGuid {
            get { return _CharGuid; }
            set { _CharGuid = value; }
        }
        private string _CharName;
        /// <summary>
        /// DataFormat.Default for a string means a length-prefixed UTF-8 value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"CharName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CharName {
            get { return _CharName; }
            set { _CharName = value; }
        }
        private int _MenPai;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"MenPai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MenPai {
            get { return _MenPai; }
            set { _MenPai = value; }
        }
        private int _Rank;
        /// <summary>
        /// Rank (tag 4) and LadderRank (tag 7) are separate ints set independently. Nothing in this
        /// class ties them to each other or to the record's position in a RankList.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Rank {
            get { return _Rank; }
            set { _Rank = value; }
        }
        private int _ShenDianPoint;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"ShenDianPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ShenDianPoint {
            get { return _ShenDianPoint; }
            set { _ShenDianPoint = value; }
        }
        private int _LadderScore;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"LadderScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LadderScore {
            get { return _LadderScore; }
            set { _LadderScore = value; }
        }
        private int _LadderRank;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"LadderRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LadderRank {
            get { return _LadderRank; }
            set { _LadderRank = value; }
        }
        private long _CombatValue;
        /// <summary>
        /// CombatValue is a long, unlike the int scores around it, so values above 2,147,483,647
        /// are kept without overflow.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"CombatValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long CombatValue {
            get { return _CombatValue; }
            set { _CombatValue = value; }
        }
        private string _ServerName;
        /// <summary>
        /// ServerName sits in each record, so a single rank list can hold records that name
        /// different servers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"ServerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ServerName {
            get { return _ServerName; }
            set { _ServerName = value; }
        }
        private int _VipLevel;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"VipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int VipLevel {
            get { return _VipLevel; }
            set { _VipLevel = value; }
        }
        private int _WingId;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"WingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int WingId {
            get { return _WingId; }
            set { _WingId = value; }
        }
        private int _StarCount;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"StarCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int StarCount {
            get { return _StarCount; }
            set { _StarCount = value; }
        }
        /// <summary>
        /// Readonly and created empty. Deserializing appends each RankData element, and merging
        /// into an existing object adds to what is already there rather than replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::Shark.SMDShenDianRankData> _RankData = new global::System.Collections.Generic.List<global::Shark.SMDShenDianRankData>();
        [global::ProtoBuf.ProtoMember(13, Name=@"RankData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::Shark.SMDShenDianRankData> RankData {
            get { return _RankData; }
        }
        /// <summary>
        /// The backing list for AvatarColors is declared here, ahead of AvatarCloth, but its wire
        /// position is tag 16 on the property below. Declaration order has no effect on the
        /// encoding.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::Shark.AvatarColorInfo> _AvatarColors = new global::System.Collections.Generic.List<global::Shark.AvatarColorInfo>();
        private int _AvatarCloth;
        /// <summary>
        /// AvatarCloth, AvatarWeapon and AvatarHair are required plain ints next to the optional
        /// AvatarData message, so a record carries these ids even when AvatarData is absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"AvatarCloth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AvatarCloth {
            get { return _AvatarCloth; }
            set { _AvatarCloth = value; }
        }
        private int _AvatarWeapon;
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"AvatarWeapon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AvatarWeapon {
            get { return _AvatarWeapon; }
            set { _AvatarWeapon = value; }
        }
        /// <summary>
        /// Repeated and not packed: each AvatarColorInfo is written as its own length-delimited
        /// entry under tag 16, and an empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, Name=@"AvatarColors", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::Shark.AvatarColorInfo> AvatarColors {
            get { return _AvatarColors; }
        }
        /// <summary>
        /// The only optional field in the class. A null AvatarData is not written, and after
        /// reading a message without tag 17 it stays null, so readers must check for null before
        /// using it.
        /// </summary>
        private global::Shark.SMDAvatarData _AvatarData = null;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"AvatarData", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public global::Shark.SMDAvatarData AvatarData {
            get { return _AvatarData; }
            set { _AvatarData = value; }
        }
        private int _TitleId;
        /// <summary>
        /// Tags 18 to 21 follow the optional tag 17. All four are required, so a TitleId or Sex of
        /// 0 is still sent explicitly.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"TitleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TitleId {
            get { return _TitleId; }
            set { _TitleId = value; }
        }
        private int _AvatarHair;
        [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"AvatarHair", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AvatarHair {
            get { return _AvatarHair; }
            set { _AvatarHair = value; }
        }
        private int _JingJie;
        [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"JingJie", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int JingJie {
            get { return _JingJie; }
            set { _JingJie = value; }
        }
        private int _Sex;
        [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"Sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Sex {
            get { return _Sex; }
            set { _Sex = value; }
        }
        /// <summary>
        /// Collects fields with tags this record does not declare, and protobuf-net writes them
        /// back when the record is re-serialized.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// 获得扩展数据
        /// </summary>
        /// <param name="createIfMissing">如果没有扩展数据是否创建</param>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Carries a RankList of player records together with an EnterCount.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GC_GetZhongShenDianRankData_Ret")]
    public class GC_GetZhongShenDianRankData_Ret : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Repeated fields keep their order on the wire, so readers see entries in the same order
        /// the sender added them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::Shark.ZhongShenDianPlayerData> _RankList = new global::System.Collections.Generic.List<global::Shark.ZhongShenDianPlayerData>();
        [global::ProtoBuf.ProtoMember(1, Name=@"RankList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::Shark.ZhongShenDianPlayerData> RankList {
            get { return _RankList; }
        }
        private int _EnterCount;
        /// <summary>
        /// EnterCount is at tag 2 here but at tag 4 in GLG_GetZhongShenDianRankData, so bytes of
        /// one message cannot be read as the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"EnterCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int EnterCount {
            get { return _EnterCount; }
            set { _EnterCount = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// 获得扩展数据
        /// </summary>
        /// <param name="createIfMissing">如果没有扩展数据是否创建</param>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Has the same rank list and EnterCount as GC_GetZhongShenDianRankData_Ret, with Guid and
    /// ServerIp at tags 1 and 2 and the list and count at 3 and 4. Copying between the two means
    /// adding RankList items one by one, since neither list has a setter.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GLG_GetZhongShenDianRankData")]
    public class GLG_GetZhongShenDianRankData : global::ProtoBuf.IExtensible {
        private long _Guid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid {
            get { return _Guid; }
            set { _Guid = value; }
        }
        private string _ServerIp;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ServerIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ServerIp {
            get { return _ServerIp; }
            set { _ServerIp = value; }
        }
        private readonly global::System.Collections.Generic.List<global::Shark.ZhongShenDianPlayerData> _RankList = new global::System.Collections.Generic.List<global::Shark.ZhongShenDianPlayerData>();
        [global::ProtoBuf.ProtoMember(3, Name=@"RankList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::Shark.ZhongShenDianPlayerData> RankList {
            get { return _RankList; }
        }
        /// <summary>
        /// Required, like EnterCount in the GC message, so a count of 0 is written rather than left
        /// out.
        /// </summary>
        private int _EnterCount;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"EnterCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int EnterCount {
            get { return _EnterCount; }
            set { _EnterCount = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// 获得扩展数据
        /// </summary>
        /// <param name="createIfMissing">如果没有扩展数据是否创建</param>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Holds just a required SeasonId. The two messages below pair the same kind of SeasonId with a
    /// list of LadderPlayerUnit entries.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CG_RequestXinRuiRankData")]
    public class CG_RequestXinRuiRankData : global::ProtoBuf.IExtensible {
        private int _SeasonId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SeasonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeasonId {
            get { return _SeasonId; }
            set { _SeasonId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// 获得扩展数据
        /// </summary>
        /// <param name="createIfMissing">如果没有扩展数据是否创建</param>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Holds the same content as GC_RetXinRuiRankData with Guid and ServerIp in front. Its tags
    /// differ (SeasonId at 3 and XinRuiData at 4, against 2 and 1 there), so bytes of one cannot be
    /// parsed as the other.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GLG_GetXinRuiRankData")]
    public class GLG_GetXinRuiRankData : global::ProtoBuf.IExtensible {
        private long _Guid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid {
            get { return _Guid; }
            set { _Guid = value; }
        }
        private string _ServerIp;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ServerIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ServerIp {
            get { return _ServerIp; }
            set { _ServerIp = value; }
        }
        private int _SeasonId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"SeasonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeasonId {
            get { return _SeasonId; }
            set { _SeasonId = value; }
        }
        /// <summary>
        /// Readonly and never null. Fill it with Add or AddRange before serializing, because there
        /// is no setter for assigning a list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::Shark.LadderPlayerUnit> _XinRuiData = new global::System.Collections.Generic.List<global::Shark.LadderPlayerUnit>();
        [global::ProtoBuf.ProtoMember(4, Name=@"XinRuiData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::Shark.LadderPlayerUnit> XinRuiData {
            get { return _XinRuiData; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// 获得扩展数据
        /// </summary>
        /// <param name="createIfMissing">如果没有扩展数据是否创建</param>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Puts the repeated XinRuiData at tag 1 and the required SeasonId at tag 2. An empty
    /// XinRuiData still yields a message that contains the SeasonId.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GC_RetXinRuiRankData")]
    public class GC_RetXinRuiRankData : global::ProtoBuf.IExtensible {
        private readonly global::System.Collections.Generic.List<global::Shark.LadderPlayerUnit> _XinRuiData = new global::System.Collections.Generic.List<global::Shark.LadderPlayerUnit>();
        [global::ProtoBuf.ProtoMember(1, Name=@"XinRuiData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::Shark.LadderPlayerUnit> XinRuiData {
            get { return _XinRuiData; }
        }
        private int _SeasonId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"SeasonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeasonId {
            get { return _SeasonId; }
            set { _SeasonId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// 获得扩展数据
        /// </summary>
        /// <param name="createIfMissing">如果没有扩展数据是否创建</param>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
