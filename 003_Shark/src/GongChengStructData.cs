/*
 * Defines protobuf-net message contracts for a guild-war boss fight and for a match mode whose
 * types are prefixed ChiJi. The classes hold data only and do no processing between calls. Each
 * one keeps unrecognised wire fields in a private extension object, reached through IExtensible,
 * so that they survive a read followed by a write. Optional scalars use a nullable backing field
 * plus a Specified flag and ShouldSerialize/Reset pair to tell "unset" from a default value.
 * Required scalars use plain fields, and repeated fields are read-only lists that the serializer
 * fills in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// 公会战Boss自身关键信息
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "GC_BossGongChengInfo")]
    public class GC_BossGongChengInfo: global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field 1; TwosComplement writes a plain varint, so a negative count would cost ten bytes
        /// on the wire while small positive counts take one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "NormalBossCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int NormalBossCount
        {
            // An unset field reads as 0, so a caller that must tell "absent" from "zero" has to
            // check NormalBossCountSpecified instead of the value.
            get { return _NormalBossCount ?? default(int); }
            set { _NormalBossCount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool NormalBossCountSpecified
        {
            get { return _NormalBossCount != null; }
            // True on an unset field stores the current getter value (0), false on a set field
            // clears it to null, and any other combination leaves the field as it is; so setting
            // true after NormalBossCount = 5 keeps 5 rather than resetting it.
            set { if (value == (_NormalBossCount == null))_NormalBossCount = value ? this.NormalBossCount : (int?)null; }
        }
        /// <summary>
        /// protobuf-net and the XML and designer conventions call ShouldSerializeX to decide
        /// whether to emit a member, so an unset count is left off the wire.
        /// </summary>
        private bool ShouldSerializeNormalBossCount() { return NormalBossCountSpecified; }
        /// <summary>
        /// Clearing through the Specified setter returns the field to null, the same state as a
        /// freshly built object.
        /// </summary>
        private void ResetNormalBossCount() { NormalBossCountSpecified = false; }

        /// <summary>
        /// Null means the value was never set or read, and any assignment through the property
        /// makes it non-null, even an assignment of 0.
        /// </summary>
        private int? _NormalBossCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "SmallBossCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SmallBossCount
        {
            get { return _SmallBossCount ?? default(int); }
            set { _SmallBossCount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SmallBossCountSpecified
        {
            get { return _SmallBossCount != null; }
            // Uses the same toggle rule as the other flags: only a real change from set to unset,
            // or the reverse, touches the backing field.
            set { if (value == (_SmallBossCount == null))_SmallBossCount = value ? this.SmallBossCount : (int?)null; }
        }
        private bool ShouldSerializeSmallBossCount() { return SmallBossCountSpecified; }
        private void ResetSmallBossCount() { SmallBossCountSpecified = false; }

        private int? _SmallBossCount;
        /// <summary>
        /// Field 3 follows the same optional pattern; a message built without touching ImpactCount
        /// sends no tag 3 at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "ImpactCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ImpactCount
        {
            get { return _ImpactCount ?? default(int); }
            set { _ImpactCount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ImpactCountSpecified
        {
            get { return _ImpactCount != null; }
            set { if (value == (_ImpactCount == null))_ImpactCount = value ? this.ImpactCount : (int?)null; }
        }
        private bool ShouldSerializeImpactCount() { return ImpactCountSpecified; }
        private void ResetImpactCount() { ImpactCountSpecified = false; }

        private int? _ImpactCount;
        /// <summary>
        /// Field 4 is repeated and has no setter, so deserialization appends SMDRankUnit items to
        /// the existing list instead of replacing it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = "RankList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<SMDRankUnit> RankList { get { return this._RankList; } }
            /// <summary>
            /// The list is created with the object and cannot be reassigned, so RankList is never
            /// null; an empty list writes nothing for tag 4.
            /// </summary>
            private readonly List<SMDRankUnit> _RankList = new List<SMDRankUnit>();
		
		/// <summary>
		/// Field 5 is an int even though the damage fields beside it are long.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "MyRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MyRank
        {
            get { return _MyRank ?? default(int); }
            set { _MyRank = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool MyRankSpecified
        {
            get { return _MyRank != null; }
            set { if (value == (_MyRank == null))_MyRank = value ? this.MyRank : (int?)null; }
        }
        private bool ShouldSerializeMyRank() { return MyRankSpecified; }
        private void ResetMyRank() { MyRankSpecified = false; }

        private int? _MyRank;
        /// <summary>
        /// Field 6 is a 64-bit value; values above int.MaxValue, such as 3000000000, fit here but
        /// would not fit the int fields of this class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "MyDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long MyDamage
        {
            get { return _MyDamage ?? default(long); }
            set { _MyDamage = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool MyDamageSpecified
        {
            get { return _MyDamage != null; }
            // The cast to long? in the false branch lets the conditional expression produce null
            // for the nullable backing field.
            set { if (value == (_MyDamage == null))_MyDamage = value ? this.MyDamage : (long?)null; }
        }
        private bool ShouldSerializeMyDamage() { return MyDamageSpecified; }
        private void ResetMyDamage() { MyDamageSpecified = false; }

        private long? _MyDamage;
        /// <summary>
        /// Field 7 is an int, unlike the long Hp in GC_GetGongChengBossInfo_Ret, so totals above
        /// int.MaxValue cannot be carried here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "BossHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BossHp
        {
            get { return _BossHp ?? default(int); }
            set { _BossHp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool BossHpSpecified
        {
            get { return _BossHp != null; }
            set { if (value == (_BossHp == null))_BossHp = value ? this.BossHp : (int?)null; }
        }
        private bool ShouldSerializeBossHp() { return BossHpSpecified; }
        private void ResetBossHp() { BossHpSpecified = false; }

        private int? _BossHp;
        /// <summary>
        /// Field 8 is stored as a long; the class does not fix its unit, so producer and consumer
        /// must agree on it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "CountDownTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long CountDownTime
        {
            get { return _CountDownTime ?? default(long); }
            set { _CountDownTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CountDownTimeSpecified
        {
            get { return _CountDownTime != null; }
            set { if (value == (_CountDownTime == null))_CountDownTime = value ? this.CountDownTime : (long?)null; }
        }
        private bool ShouldSerializeCountDownTime() { return CountDownTimeSpecified; }
        private void ResetCountDownTime() { CountDownTimeSpecified = false; }

        private long? _CountDownTime;
        /// <summary>
        /// Fields 9 and 10 hold two separate long totals; the class does not relate them to
        /// MyDamage or to each other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = "RedDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long RedDamage
        {
            get { return _RedDamage ?? default(long); }
            set { _RedDamage = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool RedDamageSpecified
        {
            get { return _RedDamage != null; }
            set { if (value == (_RedDamage == null))_RedDamage = value ? this.RedDamage : (long?)null; }
        }
        private bool ShouldSerializeRedDamage() { return RedDamageSpecified; }
        private void ResetRedDamage() { RedDamageSpecified = false; }

        private long? _RedDamage;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = "BlueDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long BlueDamage
        {
            get { return _BlueDamage ?? default(long); }
            set { _BlueDamage = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool BlueDamageSpecified
        {
            get { return _BlueDamage != null; }
            set { if (value == (_BlueDamage == null))_BlueDamage = value ? this.BlueDamage : (long?)null; }
        }
        private bool ShouldSerializeBlueDamage() { return BlueDamageSpecified; }
        private void ResetBlueDamage() { BlueDamageSpecified = false; }

        private long? _BlueDamage;
        /// <summary>
        /// Holds any tags this contract does not declare, for example ones added by a newer peer,
        /// so they can be written back out.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface method: the library helper builds the extension store on first use
        /// only when createIfMissing is true, and otherwise may return null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

	/// <summary>
	/// 公会战前端结束消息
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "GC_BossGongChengEnd")]
	public class GC_BossGongChengEnd : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Repeated field 1 is not marked packed, so each ItemId element goes out under its own
		/// tag.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, Name = "ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> ItemId { get { return this._ItemId; } }
		private readonly List<int> _ItemId = new List<int>();

        /// <summary>
        /// ItemCount is filled independently of ItemId, and no code here keeps the two lists the
        /// same length; any pairing by index is left to the code that fills them.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = "ItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> ItemCount { get { return this._ItemCount; } }
        private readonly List<int> _ItemCount = new List<int>();

        /// <summary>
        /// IsRequired makes protobuf-net always write this field, even when it is 0, and a reader
        /// treats a missing tag 3 as an error.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = "MyRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MyRank
        {
            get { return _MyRank; }
            set { _MyRank = value; }
        }
        private int _MyRank;

        /// <summary>
        /// Required 64-bit field 4; as with MyRank, a default of 0 is still sent.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = "Damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Damage
        {
            get { return _Damage; }
            set { _Damage = value; }
        }
        private long _Damage;
		
		  /// <summary>
		  /// Optional field 5 with DataFormat.Default, which for bool is a 0/1 varint.
		  /// </summary>
		  [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = "IsTimeOut", DataFormat = global::ProtoBuf.DataFormat.Default)]
		  public bool IsTimeOut
		  {
		      // An unset flag reads as false, the same as an explicit false; IsTimeOutSpecified
		      // tells them apart.
		      get { return _IsTimeOut ?? default(bool); }
		      set { _IsTimeOut = value; }
		  }
		  [global::System.Xml.Serialization.XmlIgnore]
		  [global::System.ComponentModel.Browsable(false)]
		  public bool IsTimeOutSpecified
		  {
		      get { return _IsTimeOut != null; }
		      // With true on an unset field the getter's false is stored, so IsTimeOutSpecified =
		      // true yields an explicit false on the wire.
		      set { if (value == (_IsTimeOut == null))_IsTimeOut = value ? this.IsTimeOut : (bool?)null; }
		  }
		  private bool ShouldSerializeIsTimeOut() { return IsTimeOutSpecified; }
		  private void ResetIsTimeOut() { IsTimeOutSpecified = false; }
		
		  private bool? _IsTimeOut;
		  /// <summary>
		  /// Each contract has its own extension store; nothing is shared between message
		  /// instances.
		  /// </summary>
		  private global::ProtoBuf.IExtension extensionObject;
		  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// 前端请求Boss信息
	/// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "CG_GetGongChengBossInfo_Ask")]
    public class CG_GetGongChengBossInfo_Ask : global::ProtoBuf.IExtensible
    {
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Returns six required stats; each is written on every send, so a reader always receives a
    /// full set even when values are 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "GC_GetGongChengBossInfo_Ret")]
    public class GC_GetGongChengBossInfo_Ret : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        private int _Level;

        /// <summary>
        /// Hp is 64-bit while Attack, Defence, Hit and Miss are 32-bit.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "Hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Hp
        {
            get { return _Hp; }
            set { _Hp = value; }
        }
        private long _Hp;

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = "Attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Attack
        {
            get { return _Attack; }
            set { _Attack = value; }
        }
        private int _Attack;

        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = "Defence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Defence
        {
            get { return _Defence; }
            set { _Defence = value; }
        }
        private int _Defence;

        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = "Hit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Hit
        {
            get { return _Hit; }
            set { _Hit = value; }
        }
        private int _Hit;

        /// <summary>
        /// Field numbers 1 to 6 match declaration order here; changing a number breaks any peer
        /// still using the old one.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name = "Miss", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Miss
        {
            get { return _Miss; }
            set { _Miss = value; }
        }
        private int _Miss;

        /// <summary>
        /// The extension store is kept per instance and created lazily by the helper below.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Single required Level field; the class has nothing else, so Level = 0 is still a complete,
    /// valid message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "SS_RefreshGongChengBossLevel")]
    public class SS_RefreshGongChengBossLevel : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        private int _Level;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reports one player's result in the ChiJi mode: id, an optional address string, kill count,
    /// rank and a time value.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "GLG_ChiJiEnd")]
    public class GLG_ChiJiEnd : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required signed 64-bit id; TwosComplement keeps small positive ids short and makes
        /// negative ones ten bytes long.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "PlayerGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long PlayerGuid
        {
            get { return _PlayerGuid; }
            set { _PlayerGuid = value; }
        }
      private long _PlayerGuid;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "PlayerInternalIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string PlayerInternalIp
        {
            // Unlike the numeric optionals, an unset string reads as "" rather than null, so an
            // empty value and an absent one look the same through this getter.
            get { return _PlayerInternalIp ?? ""; }
            set { _PlayerInternalIp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PlayerInternalIpSpecified
        {
            get { return _PlayerInternalIp != null; }
            // Setting true on an unset field stores "" taken from the getter, so the field is then
            // emitted as an empty string.
            set { if (value == (_PlayerInternalIp == null))_PlayerInternalIp = value ? this.PlayerInternalIp : (string)null; }
        }
        /// <summary>
        /// Only a non-null string is serialized; assigning null through PlayerInternalIp makes it
        /// unset again.
        /// </summary>
        private bool ShouldSerializePlayerInternalIp() { return PlayerInternalIpSpecified; }
        private void ResetPlayerInternalIp() { PlayerInternalIpSpecified = false; }

        private string _PlayerInternalIp;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = "KillCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int KillCount
        {
            get { return _KillCount; }
            set { _KillCount = value; }
        }
        private int _KillCount;

        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = "Rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Rank
        {
            get { return _Rank; }
            set { _Rank = value; }
        }
        private int _Rank;


        /// <summary>
        /// Required long field 5; the class does not fix its unit, and this message's Time is
        /// 64-bit while the countdown message's Time is 32-bit.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = "Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Time
        {
            get { return _Time; }
            set { _Time = value; }
        }
        private long _Time;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries one required int Time; a producer holding a 64-bit time must narrow it to fit here.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "GC_ChiJiStartcountDown")]
    public class GC_ChiJiStartcountDown : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Time
        {
            get { return _Time; }
            set { _Time = value; }
        }
        private int _Time;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Describes the player roster as seven repeated fields, one list per attribute, all without
    /// setters so deserialization appends to them.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "GC_InitChiJiPlayerList")]
    public class GC_InitChiJiPlayerList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The lists are independent on the wire; nothing here checks that, for example, PlayerGuid
        /// and PlayerName have equal counts.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = "PlayerGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<long> PlayerGuid { get { return this._PlayerGuid; } }
        private readonly List<long> _PlayerGuid = new List<long>();

        /// <summary>
        /// Repeated strings go out as one length-delimited entry each; a null element is not a
        /// string value protobuf-net can write.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = "PlayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<string> PlayerName { get { return this._PlayerName; } }
        private readonly List<string> _PlayerName = new List<string>();

        [global::ProtoBuf.ProtoMemberAttribute(3, Name = "PlayerCombatPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<long> PlayerCombatPower { get { return this._PlayerCombatPower; } }
        private readonly List<long> _PlayerCombatPower = new List<long>();

        [global::ProtoBuf.ProtoMemberAttribute(4, Name = "PlayerWorldName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<string> PlayerWorldName { get { return this._PlayerWorldName; } }
        private readonly List<string> _PlayerWorldName = new List<string>();

        [global::ProtoBuf.ProtoMemberAttribute(5, Name = "PlayerKillNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> PlayerKillNum { get { return this._PlayerKillNum; } }
        private readonly List<int> _PlayerKillNum = new List<int>();

        /// <summary>
        /// Bool lists use DataFormat.Default and, being unpacked, write one tag plus one byte per
        /// element.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(6, Name = "PlayerIsDie", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<bool> PlayerIsDie { get { return this._PlayerIsDie; } }
        private readonly List<bool> _PlayerIsDie = new List<bool>();

        [global::ProtoBuf.ProtoMemberAttribute(7, Name = "PlayerIsRuMo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<bool> PlayerIsRuMo { get { return this._PlayerIsRuMo; } }
        private readonly List<bool> _PlayerIsRuMo = new List<bool>();
        
        /// <summary>
        /// Unknown roster tags, such as an eighth list from another peer, are kept here and not
        /// dropped.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reports a death with four required 64-bit values; all four are written even when 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "GC_ChiJiPlayerDie")]
    public class GC_ChiJiPlayerDie : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The member is named DiePlayerGuild, and that name is also the wire name; renaming the
        /// property would change XML and reflection output but not the protobuf tag 1.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "DiePlayerGuild", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long DiePlayerGuild
        {
            get { return _DiePlayerGuild; }
            set { _DiePlayerGuild = value; }
        }
        private long _DiePlayerGuild;
        
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "KillPlayerGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long KillPlayerGuid
        {
            get { return _KillPlayerGuid; }
            set { _KillPlayerGuid = value; }
        }
        private long _KillPlayerGuid;

        /// <summary>
        /// Required long StartTime; the class does not fix its unit.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = "StartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }
        private long _StartTime;

        /// <summary>
        /// FirstKillGuid is independent of KillPlayerGuid; the class sets no rule linking the two.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = "FirstKillGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long FirstKillGuid
        {
            get { return _FirstKillGuid; }
            set { _FirstKillGuid = value; }
        }
        private long _FirstKillGuid;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Sends the current and next identifiers as required ints together with a 64-bit ServerTime.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "GC_UpdateChiJiSuoQuan")]
    public class GC_UpdateChiJiSuoQuan : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "NowQuanId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int NowQuanId
        {
            get { return _NowQuanId; }
            set { _NowQuanId = value; }
        }
        private int _NowQuanId;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "NextQuanId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int NextQuanId
        {
            get { return _NextQuanId; }
            set { _NextQuanId = value; }
        }
        private int _NextQuanId;

        /// <summary>
        /// Field 3 ServerTime is required, so every update carries it even if unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = "ServerTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long ServerTime
        {
            get { return _ServerTime; }
            set { _ServerTime = value; }
        }
        private long _ServerTime;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Stage is an int the class does not interpret; the matching Time is a required long.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "GC_UpdateChiJiGameStage")]
    public class GC_UpdateChiJiGameStage : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "Stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Stage
        {
            get { return _Stage; }
            set { _Stage = value; }
        }
        private int _Stage;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Time
        {
            get { return _Time; }
            set { _Time = value; }
        }
        private long _Time;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no fields, so the message carries only its type, plus any extension data.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "GC_UpdateRuMoInfo")]
    public class GC_UpdateRuMoInfo : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A single required bool: false is still written, so a receiver can tell an explicit false
    /// from a missing message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "GC_AddChiJiEffect")]
    public class GC_AddChiJiEffect : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Member and wire name keep the lowercase b prefix; renaming the property leaves tag 1
        /// unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "bFlag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool bFlag
        {
            get { return _bFlag; }
            set { _bFlag = value; }
        }
        private bool _bFlag;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One required bool bFly; as with GC_AddChiJiEffect, false and true are both always sent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "GC_ChiJiFly")]
    public class GC_ChiJiFly : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "bFly", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool bFly
        {
            get { return _bFly; }
            set { _bFly = value; }
        }
        private bool _bFly;

        /// <summary>
        /// Same lazy per-instance extension store as the other contracts, so unknown tags
        /// round-trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
