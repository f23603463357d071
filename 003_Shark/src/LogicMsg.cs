/*
 * Defines protobuf-net message contracts: plain data classes whose properties map to numbered
 * protobuf fields through attributes, with no logic beyond tracking whether optional fields are
 * present. The serializer reads these attributes and moves values between objects and the wire, so
 * field numbers, not property names, identify each value. Required scalars are written even when
 * they hold their default value. Optional scalars sit in nullable backing fields and report their
 * presence through Specified and ShouldSerialize members, while repeated fields are read-only
 * lists that deserialization fills in place. GCLastMatchData and GCWorldCupShopData only appear
 * nested inside the outer messages, and every class keeps an extension object so that unknown
 * fields survive a round trip.
 */
namespace Shark 
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
using ProtoBuf;

    /// <summary>
    /// A response message with a season id, two lists of LadderPlayerUnit, one list of
    /// ZhongShenDianPlayerData, and two optional scalars. The repeated fields 2, 5 and 6 can arrive
    /// in any combination, and any of them may be empty.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LGC_RetLadderRank")]
    public class LGC_RetLadderRank : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required field 1 is written even when it is 0, because IsRequired overrides the usual
        /// rule of skipping default values. Under TwosComplement the value is a plain varint:
        /// SeasonId 3 goes out as tag byte 0x08 (field 1 shifted left 3, wire type 0) followed by
        /// 0x03.
        /// </summary>
        private int _SeasonId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SeasonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeasonId
        {
            get { return _SeasonId; }
            set { _SeasonId = value; }
        }
        /// <summary>
        /// The list is readonly and exposes only a getter, so callers fill it in place and
        /// deserialization appends each incoming element to it. An empty list writes nothing, which
        /// means the receiver cannot tell an empty list apart from a missing one.
        /// </summary>
        private readonly global::System.Collections.Generic.List<LadderPlayerUnit> _Rank = new global::System.Collections.Generic.List<LadderPlayerUnit>();
        [global::ProtoBuf.ProtoMember(2, Name=@"Rank", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<LadderPlayerUnit> Rank
        {
            get { return _Rank; }
        }
  
        /// <summary>
        /// Presence is tracked by null. A null value means field 3 is left off the wire, and any
        /// value, including 0, means it is sent.
        /// </summary>
        private long? _MyCharGuid;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"MyCharGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long MyCharGuid
        {
            // Reading an absent value returns 0, so a reader has to check MyCharGuidSpecified to
            // tell "not sent" apart from a real guid of 0.
            get { return _MyCharGuid ?? default(long); }
            // Assigning any value, 0 included, marks the field as present. Setting the property
            // alone cannot clear it again; only MyCharGuidSpecified = false or ResetMyCharGuid
            // does that.
            set { _MyCharGuid = value; }
        }
        /// <summary>
        /// XmlIgnore stops XmlSerializer from writing this flag as its own element, and
        /// Browsable(false) hides it from property grids. The flag is derived from the backing
        /// field and stores nothing of its own.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool MyCharGuidSpecified
        {
            get { return _MyCharGuid != null; }
            // The assignment only runs when the requested state differs from the current one.
            // Passing true while the field is null stores default(long), making it present with
            // value 0. Passing false while it holds 42 sets it to null. Passing true while it
            // holds 42 changes nothing, so the 42 stays.
            set { if (value == (_MyCharGuid == null)) _MyCharGuid = value ? this.MyCharGuid : (long?)null; }
        }
        /// <summary>
        /// This method is looked up by name through the ShouldSerialize naming pattern, so renaming
        /// it or the property silently breaks the omit-when-absent behavior.
        /// </summary>
        private bool ShouldSerializeMyCharGuid() { return MyCharGuidSpecified; }
        /// <summary>
        /// This Reset method uses the component-model naming pattern and returns the field to the
        /// absent state through the Specified setter.
        /// </summary>
        private void ResetMyCharGuid() { MyCharGuidSpecified = false; }
  
        /// <summary>
        /// Optional field 4 uses the same nullable pattern as MyCharGuid. While it is absent it
        /// reads as 0 and is not written.
        /// </summary>
        private int? _CompletedSeasonNum;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"CompletedSeasonNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CompletedSeasonNum
        {
            get { return _CompletedSeasonNum ?? default(int); }
            set { _CompletedSeasonNum = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CompletedSeasonNumSpecified
        {
            get { return _CompletedSeasonNum != null; }
            set { if (value == (_CompletedSeasonNum == null)) _CompletedSeasonNum = value ? this.CompletedSeasonNum : (int?)null; }
        }
        private bool ShouldSerializeCompletedSeasonNum() { return CompletedSeasonNumSpecified; }
        private void ResetCompletedSeasonNum() { CompletedSeasonNumSpecified = false; }
  
        /// <summary>
        /// Repeated field 5 holds nested ZhongShenDianPlayerData messages, each written
        /// length-delimited. The list is never null, so consumers can iterate it without checking.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ZhongShenDianPlayerData> _ZhongShenDianData = new global::System.Collections.Generic.List<ZhongShenDianPlayerData>();
        [global::ProtoBuf.ProtoMember(5, Name=@"ZhongShenDianData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ZhongShenDianPlayerData> ZhongShenDianData
        {
            get { return _ZhongShenDianData; }
        }
  
        /// <summary>
        /// Field 6 uses the same element type as Rank but has its own field number, so the two
        /// lists never mix on the wire. Swapping the numbers would make each side read the other
        /// list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<LadderPlayerUnit> _XinRuiRank = new global::System.Collections.Generic.List<LadderPlayerUnit>();
        [global::ProtoBuf.ProtoMember(6, Name=@"XinRuiRank", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<LadderPlayerUnit> XinRuiRank
        {
            get { return _XinRuiRank; }
        }
  
        /// <summary>
        /// Created lazily by Extensible.GetExtensionObject when createIfMissing is true, this
        /// object keeps fields that carry numbers this class does not declare. Re-serializing then
        /// writes them back out instead of dropping them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// A request message whose five scalar fields are all required plus one optional flag, so a
    /// sender must fill fields 1 through 5 before serializing.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CGL_RequstCharDetail")]
    public class CGL_RequstCharDetail : global::ProtoBuf.IExtensible
    {
        private int _SeasonId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SeasonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeasonId
        {
            get { return _SeasonId; }
            set { _SeasonId = value; }
        }
        /// <summary>
        /// Field 2 is a long under TwosComplement, so a negative guid takes the full 10-byte
        /// varint.
        /// </summary>
        private long _TargetCharGuid = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"TargetCharGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long TargetCharGuid
        {
            get { return _TargetCharGuid; }
            set { _TargetCharGuid = value; }
        }
        /// <summary>
        /// The backing string starts out null, so it must be assigned before sending, since field 3
        /// is marked required.
        /// </summary>
        private string _ServerIp;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ServerIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ServerIp
        {
            get { return _ServerIp; }
            set { _ServerIp = value; }
        }
        /// <summary>
        /// Unlike the MyCharGuid on the response classes, field 4 is required here and is always
        /// written, even when it is 0.
        /// </summary>
        private long _MyCharGuid = default(long);
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"MyCharGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long MyCharGuid
        {
            get { return _MyCharGuid; }
            set { _MyCharGuid = value; }
        }
        /// <summary>
        /// Field 5 is a plain int, and this class gives its values no fixed range.
        /// </summary>
        private int _Type = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        /// <summary>
        /// An optional bool that starts out null, meaning absent. Assigning false still marks it
        /// present, so the wire then carries an explicit false rather than nothing.
        /// </summary>
        private bool? _IsZhongShenDian = default(bool?);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"IsZhongShenDian", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsZhongShenDian
        {
            get { return _IsZhongShenDian ?? default(bool); }
            set { _IsZhongShenDian = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool IsZhongShenDianSpecified
        {
            get { return _IsZhongShenDian != null; }
            // Setting the flag to true on an absent field stores this.IsZhongShenDian, which reads
            // as false at that moment, so the field becomes present with value false.
            set { if (value == (_IsZhongShenDian == null)) _IsZhongShenDian = value ? this.IsZhongShenDian : (bool?)null; }
        }
        private bool ShouldSerializeIsZhongShenDian() { return IsZhongShenDianSpecified; }
        private void ResetIsZhongShenDian() { IsZhongShenDianSpecified = false; }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// A response carrying one nested SMDFullUserData message and an optional echo of a character
    /// guid.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LGC_RetCharDetail")]
    public class LGC_RetCharDetail : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The nested message is required and starts out null, so a reader can rely on it only when
        /// the sender actually populated it.
        /// </summary>
        private SMDFullUserData _CharData;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"CharData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public SMDFullUserData CharData
        {
            get { return _CharData; }
            set { _CharData = value; }
        }
        /// <summary>
        /// Optional field 2 follows the same null-means-absent pattern as the other MyCharGuid
        /// members. A reader should check MyCharGuidSpecified before trusting a 0.
        /// </summary>
        private long? _MyCharGuid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"MyCharGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long MyCharGuid
        {
            get { return _MyCharGuid ?? default(long); }
            set { _MyCharGuid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool MyCharGuidSpecified
        {
            get { return _MyCharGuid != null; }
            set { if (value == (_MyCharGuid == null)) _MyCharGuid = value ? this.MyCharGuid : (long?)null; }
        }
        private bool ShouldSerializeMyCharGuid() { return MyCharGuidSpecified; }
        private void ResetMyCharGuid() { MyCharGuidSpecified = false; }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// A message with a required id and a required long time value, plus one optional int.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_AddJingXiXianGou")]
    public class GC_AddJingXiXianGou : global::ProtoBuf.IExtensible
    {
        private int _Id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// DelTime is a long, which gives it room beyond the int range. This class does not fix its
        /// unit or epoch.
        /// </summary>
        private long _DelTime = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"DelTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long DelTime
        {
            get { return _DelTime; }
            set { _DelTime = value; }
        }
        /// <summary>
        /// Optional field 3 reads as 0 when absent. Assigning 0 explicitly makes TypeSpecified true
        /// and puts the 0 on the wire.
        /// </summary>
        private int? _Type;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type ?? default(int); }
            set { _Type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TypeSpecified
        {
            get { return _Type != null; }
            // Same guarded toggle as the other Specified setters. TypeSpecified = true on an
            // absent field stores 0, and false on a present field clears it.
            set { if (value == (_Type == null)) _Type = value ? this.Type : (int?)null; }
        }
        private bool ShouldSerializeType() { return TypeSpecified; }
        private void ResetType() { TypeSpecified = false; }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// A one-field request holding only an id, which is written even when it is 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_BuyJingXiXianGou_Ask")]
    public class CG_BuyJingXiXianGou_Ask : global::ProtoBuf.IExtensible
    {
        private int _Id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// The reply repeats the id from field 1 next to an int result in field 2, so a receiver can
    /// match the reply to its request. This class does not give the result codes any meaning.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_BuyJingXiXianGou_Ret")]
    public class GC_BuyJingXiXianGou_Ret : global::ProtoBuf.IExtensible
    {
        private int _Id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private int _Result = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// A single required string. The backing field starts out null, so Message has to be set before
    /// sending.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_ChangeGuildTip")]
    public class CG_ChangeGuildTip : global::ProtoBuf.IExtensible
    {
        private string _Message;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Message", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Message
        {
            get { return _Message; }
            set { _Message = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// A one-field request holding a required int reward type.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_DrawOppoReward_Ask")]
    public class CG_DrawOppoReward_Ask : global::ProtoBuf.IExtensible
    {
        private int _RewardType = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RewardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RewardType
        {
            get { return _RewardType; }
            set { _RewardType = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Pairs the reward type with a result code, in the same shape as GC_BuyJingXiXianGou_Ret.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_DrawOppoReward_Ret")]
    public class GC_DrawOppoReward_Ret : global::ProtoBuf.IExtensible
    {
        private int _RewardType = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RewardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RewardType
        {
            get { return _RewardType; }
            set { _RewardType = value; }
        }
        private int _Result = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// A one-field request whose only content is a required int type.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_OppoPrintPoint_Ask")]
    public class CG_OppoPrintPoint_Ask : global::ProtoBuf.IExtensible
    {
        private int _Type = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

	/// <summary>
	/// A one-field request whose only content is a required int type, with the same wire shape as
	/// CG_OppoPrintPoint_Ask: tag 0x08 then a varint.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_RequestWorldCupData")]
	public class CG_RequestWorldCupData : global::ProtoBuf.IExtensible
	{
	    private int _Type = default(int);
	    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	    public int Type
	    {
	        get { return _Type; }
	        set { _Type = value; }
	    }
	    private global::ProtoBuf.IExtension extensionObject;
	    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
    /// <summary>
    /// A response with fifteen required scalar fields and one optional nested GCLastMatchData.
    /// Every required field is written on each send, even those still at their defaults.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_WorldCupData_Ret")]
    public class GC_WorldCupData_Ret : global::ProtoBuf.IExtensible
    {
        private int _MatchId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"MatchId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MatchId
        {
            get { return _MatchId; }
            set { _MatchId = value; }
        }
        private int _Team1Id = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Team1Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Team1Id
        {
            get { return _Team1Id; }
            set { _Team1Id = value; }
        }
        private int _Team2Id = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Team2Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Team2Id
        {
            get { return _Team2Id; }
            set { _Team2Id = value; }
        }
        /// <summary>
        /// Fields 4 to 6 are floats with FixedSize format, so each takes a tag byte plus exactly 4
        /// bytes. For field 4 the tag is (4 shifted left 3) OR 5 = 37, or 0x25.
        /// </summary>
        private float _BetTeam1Rate = default(float);
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"BetTeam1Rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float BetTeam1Rate
        {
            get { return _BetTeam1Rate; }
            set { _BetTeam1Rate = value; }
        }
        private float _BetTeam2Rate = default(float);
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"BetTeam2Rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float BetTeam2Rate
        {
            get { return _BetTeam2Rate; }
            set { _BetTeam2Rate = value; }
        }
        private float _BetDrawRate = default(float);
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"BetDrawRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float BetDrawRate
        {
            get { return _BetDrawRate; }
            set { _BetDrawRate = value; }
        }
        /// <summary>
        /// Fields 7 to 12 are plain ints written as varints, so values from 0 to 127 take one byte
        /// each after the tag.
        /// </summary>
        private int _BetTeam1PlayerCount = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"BetTeam1PlayerCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BetTeam1PlayerCount
        {
            get { return _BetTeam1PlayerCount; }
            set { _BetTeam1PlayerCount = value; }
        }
        private int _BetTeam2PlayerCount = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"BetTeam2PlayerCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BetTeam2PlayerCount
        {
            get { return _BetTeam2PlayerCount; }
            set { _BetTeam2PlayerCount = value; }
        }
        private int _BetDrawPlayerCount = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"BetDrawPlayerCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BetDrawPlayerCount
        {
            get { return _BetDrawPlayerCount; }
            set { _BetDrawPlayerCount = value; }
        }
        private int _BetTeam1WorldCupPoint = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"BetTeam1WorldCupPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BetTeam1WorldCupPoint
        {
            get { return _BetTeam1WorldCupPoint; }
            set { _BetTeam1WorldCupPoint = value; }
        }
        private int _BetTeam2WorldCupPoint = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"BetTeam2WorldCupPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BetTeam2WorldCupPoint
        {
            get { return _BetTeam2WorldCupPoint; }
            set { _BetTeam2WorldCupPoint = value; }
        }
        private int _BetDrawWorldCupPoint = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"BetDrawWorldCupPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BetDrawWorldCupPoint
        {
            get { return _BetDrawWorldCupPoint; }
            set { _BetDrawWorldCupPoint = value; }
        }
        /// <summary>
        /// MatchBeginTime is a long varint. This class does not fix its unit.
        /// </summary>
        private long _MatchBeginTime = default(long);
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"MatchBeginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long MatchBeginTime
        {
            get { return _MatchBeginTime; }
            set { _MatchBeginTime = value; }
        }
        private int _MaxBetPoint = default(int);
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"MaxBetPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MaxBetPoint
        {
            get { return _MaxBetPoint; }
            set { _MaxBetPoint = value; }
        }
        /// <summary>
        /// Field 15 is a required bool, so false is still sent as tag 120 followed by byte 0. Its
        /// field number is the last one whose tag fits in a single byte.
        /// </summary>
        private bool _IsCanDraw = default(bool);
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"IsCanDraw", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsCanDraw
        {
            get { return _IsCanDraw; }
            set { _IsCanDraw = value; }
        }
        /// <summary>
        /// Field 16 is optional and its tag, (16 shifted left 3) OR 2 = 130, needs two varint
        /// bytes. A null value means the nested message is left out, and DefaultValue(null) tells
        /// the component model the same thing.
        /// </summary>
        private GCLastMatchData _LastMatchInfo = null;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"LastMatchInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GCLastMatchData LastMatchInfo
        {
            get { return _LastMatchInfo; }
            set { _LastMatchInfo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// A nested message with two team ids, two goal counts and a point value, all required. It is
    /// sent only inside GC_WorldCupData_Ret.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GCLastMatchData")]
    public class GCLastMatchData : global::ProtoBuf.IExtensible
    {
        private int _Team1Id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Team1Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Team1Id
        {
            get { return _Team1Id; }
            set { _Team1Id = value; }
        }
        private int _Team2Id = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Team2Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Team2Id
        {
            get { return _Team2Id; }
            set { _Team2Id = value; }
        }
        /// <summary>
        /// The goal counts are ints with no range check, so negative values would serialize as
        /// well, at 10 bytes each.
        /// </summary>
        private int _Team1Goal = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Team1Goal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Team1Goal
        {
            get { return _Team1Goal; }
            set { _Team1Goal = value; }
        }
        private int _Team2Goal = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Team2Goal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Team2Goal
        {
            get { return _Team2Goal; }
            set { _Team2Goal = value; }
        }
        private int _Point = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"Point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Point
        {
            get { return _Point; }
            set { _Point = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// A response made of two repeated nested-message lists and no scalars, so an empty instance
    /// serializes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_WorldCupShopData_Ret")]
    public class GC_WorldCupShopData_Ret : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<GCWorldCupShopData> _WorldCupShopData = new global::System.Collections.Generic.List<GCWorldCupShopData>();
        [global::ProtoBuf.ProtoMember(1, Name=@"WorldCupShopData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GCWorldCupShopData> WorldCupShopData
        {
            get { return _WorldCupShopData; }
        }
  
        /// <summary>
        /// Despite its name, this list holds GCWorldCupRankReward elements. Field number 2 keeps it
        /// separate on the wire from the shop entries in field 1.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GCWorldCupRankReward> _WorldCupItemUseList = new global::System.Collections.Generic.List<GCWorldCupRankReward>();
        [global::ProtoBuf.ProtoMember(2, Name=@"WorldCupItemUseList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GCWorldCupRankReward> WorldCupItemUseList
        {
            get { return _WorldCupItemUseList; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One entry in the WorldCupShopData list, with six required int fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GCWorldCupShopData")]
    public class GCWorldCupShopData : global::ProtoBuf.IExtensible
    {
        private int _Id = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private int _Type = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private int _ItemId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }
        private int _MoneyCost = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"MoneyCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MoneyCost
        {
            get { return _MoneyCost; }
            set { _MoneyCost = value; }
        }
        /// <summary>
        /// BuyCount and Limit are independent ints. This class does not enforce any relation such
        /// as BuyCount staying at or below Limit.
        /// </summary>
        private int _BuyCount = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"BuyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BuyCount
        {
            get { return _BuyCount; }
            set { _BuyCount = value; }
        }
        private int _Limit = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"Limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Limit
        {
            get { return _Limit; }
            set { _Limit = value; }
        }
        /// <summary>
        /// Unknown fields read into a shop entry stay attached to that entry object through this
        /// extension.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
