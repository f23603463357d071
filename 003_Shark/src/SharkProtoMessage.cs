#pragma warning disable CS1591, CS0612, CS3021
namespace Shark
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDRechargeTask")]
    public partial class SMDRechargeTask : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Fields 1 and 2 are required, so protobuf-net writes Charguid and Price on every
        /// serialization, zero included. The other nine fields are optional. Each of them tracks
        /// presence through a nullable or null backing field plus a Specified property and a pair
        /// of ShouldSerialize and Reset methods.
        /// </summary>
        private long _Charguid;
        /// <summary>
        /// TwosComplement writes a plain varint. Small non-negative values take one byte, but any
        /// negative value is sign-extended to 10 bytes because zigzag encoding is not used. The tag
        /// number 1, not the property name, is the wire identity, so changing it stops this class
        /// from reading data written with the old number.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Charguid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Charguid
        {
            get { return _Charguid; }
            set { _Charguid = value; }
        }
        /// <summary>
        /// Price is a 32-bit int, so it cannot hold values above 2,147,483,647. A negative price
        /// would cost 10 bytes on the wire for the reason given above.
        /// </summary>
        private int _Price;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
        /// <summary>
        /// _Account stays null until it is assigned, which is how an absent field is told apart
        /// from an empty string. The getter hides the null, while AccountSpecified reads the raw
        /// field.
        /// </summary>
        private string _Account;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Account", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Account
        {
            // Returning "" spares callers a null check, but Account then reads the same whether
            // field 3 was absent or held an empty string. Only AccountSpecified can tell the two
            // apart.
            get { return _Account ?? ""; }
            // Assigning null makes the field absent again, so ShouldSerializeAccount returns false
            // and field 3 is left out of the next write. Any non-null string, "" included, marks
            // it present.
            set { _Account = value; }
        }
        /// <summary>
        /// XmlIgnore keeps this flag out of XmlSerializer output, and Browsable(false) hides it
        /// from property grids. The flag stores nothing of its own and only mirrors whether the
        /// backing field is null.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool AccountSpecified
        {
            get { return _Account != null; }
            // The guard acts only when the requested state differs from the current one. With
            // _Account null, setting true assigns this.Account, which is "", so the field becomes
            // present and empty. With _Account "abc", setting true does nothing and setting false
            // resets it to null. Setting false while the field is already null is a no-op.
            set { if (value == (_Account == null)) _Account = value ? this.Account : null; }
        }
        /// <summary>
        /// protobuf-net finds ShouldSerializeAccount and ResetAccount by the naming convention
        /// ShouldSerialize and Reset plus the member name. It uses them to decide whether to write
        /// field 3 and to clear it. Renaming the property without renaming these methods breaks
        /// that link.
        /// </summary>
        private bool ShouldSerializeAccount() { return AccountSpecified; }
        private void ResetAccount() { AccountSpecified = false; }

        /// <summary>
        /// ChannelId, BingoOrderId and ChannelOrderId on tags 4 to 6 repeat the Account scheme
        /// exactly. A null backing field means absent, each getter returns "", and each Specified
        /// setter can force presence with an empty value.
        /// </summary>
        private string _ChannelId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ChannelId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ChannelId
        {
            get { return _ChannelId ?? ""; }
            set { _ChannelId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ChannelIdSpecified
        {
            get { return _ChannelId != null; }
            set { if (value == (_ChannelId == null)) _ChannelId = value ? this.ChannelId : null; }
        }
        private bool ShouldSerializeChannelId() { return ChannelIdSpecified; }
        private void ResetChannelId() { ChannelIdSpecified = false; }

        private string _BingoOrderId;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"BingoOrderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string BingoOrderId
        {
            get { return _BingoOrderId ?? ""; }
            set { _BingoOrderId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool BingoOrderIdSpecified
        {
            get { return _BingoOrderId != null; }
            set { if (value == (_BingoOrderId == null)) _BingoOrderId = value ? this.BingoOrderId : null; }
        }
        private bool ShouldSerializeBingoOrderId() { return BingoOrderIdSpecified; }
        private void ResetBingoOrderId() { BingoOrderIdSpecified = false; }

        private string _ChannelOrderId;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ChannelOrderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ChannelOrderId
        {
            get { return _ChannelOrderId ?? ""; }
            set { _ChannelOrderId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ChannelOrderIdSpecified
        {
            get { return _ChannelOrderId != null; }
            set { if (value == (_ChannelOrderId == null)) _ChannelOrderId = value ? this.ChannelOrderId : null; }
        }
        private bool ShouldSerializeChannelOrderId() { return ChannelOrderIdSpecified; }
        private void ResetChannelOrderId() { ChannelOrderIdSpecified = false; }

        /// <summary>
        /// Optional value-type fields use Nullable&lt;T&gt;, where null means absent. The getter
        /// maps an absent field to the type default, so IsYuanBao reads false both when the field
        /// is absent and when false was stored.
        /// </summary>
        private bool? _IsYuanBao;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"IsYuanBao", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool IsYuanBao
        {
            get { return _IsYuanBao.GetValueOrDefault(); }
            // Any assignment, false included, makes the backing field non-null, so
            // IsYuanBaoSpecified turns true. Only setting IsYuanBaoSpecified to false returns the
            // field to absent.
            set { _IsYuanBao = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool IsYuanBaoSpecified
        {
            get { return _IsYuanBao != null; }
            // The (bool?) cast gives both branches of the conditional a common type. Without it,
            // the branches would be a bool and an untyped null, which older C# rejects.
            set { if (value == (_IsYuanBao == null)) _IsYuanBao = value ? this.IsYuanBao : (bool?)null; }
        }
        private bool ShouldSerializeIsYuanBao() { return IsYuanBaoSpecified; }
        private void ResetIsYuanBao() { IsYuanBaoSpecified = false; }

        private int? _nCoin;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"nCoin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int nCoin
        {
            // GetValueOrDefault returns 0 when field 8 is absent, so arithmetic on nCoin never
            // meets a null. The price is that a missing field and a stored 0 look identical
            // through this getter.
            get { return _nCoin.GetValueOrDefault(); }
            set { _nCoin = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool nCoinSpecified
        {
            get { return _nCoin != null; }
            set { if (value == (_nCoin == null)) _nCoin = value ? this.nCoin : (int?)null; }
        }
        private bool ShouldSerializenCoin() { return nCoinSpecified; }
        private void ResetnCoin() { nCoinSpecified = false; }

        private int? _nExtraCoin;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"nExtraCoin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int nExtraCoin
        {
            get { return _nExtraCoin.GetValueOrDefault(); }
            set { _nExtraCoin = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool nExtraCoinSpecified
        {
            get { return _nExtraCoin != null; }
            set { if (value == (_nExtraCoin == null)) _nExtraCoin = value ? this.nExtraCoin : (int?)null; }
        }
        private bool ShouldSerializenExtraCoin() { return nExtraCoinSpecified; }
        private void ResetnExtraCoin() { nExtraCoinSpecified = false; }

        /// <summary>
        /// RmbId on tag 10 uses the same nullable scheme and reads 0 when absent. A real id of 0
        /// can therefore be told apart from a missing one only through RmbIdSpecified.
        /// </summary>
        private int? _RmbId;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"RmbId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int RmbId
        {
            get { return _RmbId.GetValueOrDefault(); }
            set { _RmbId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool RmbIdSpecified
        {
            get { return _RmbId != null; }
            set { if (value == (_RmbId == null)) _RmbId = value ? this.RmbId : (int?)null; }
        }
        private bool ShouldSerializeRmbId() { return RmbIdSpecified; }
        private void ResetRmbId() { RmbIdSpecified = false; }

        private int? _VouchNum;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"VouchNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int VouchNum
        {
            get { return _VouchNum.GetValueOrDefault(); }
            set { _VouchNum = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool VouchNumSpecified
        {
            get { return _VouchNum != null; }
            set { if (value == (_VouchNum == null)) _VouchNum = value ? this.VouchNum : (int?)null; }
        }
        private bool ShouldSerializeVouchNum() { return VouchNumSpecified; }
        private void ResetVouchNum() { VouchNumSpecified = false; }

        /// <summary>
        /// This field holds fields that the contract does not know. When createIfMissing is false,
        /// GetExtensionObject returns the current value, which may be null; when it is true, it
        /// allocates a store on first use. The method is an explicit IExtensible implementation, so
        /// it is reachable only through that interface. Every class below repeats this member.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDShenShouData")]
    public partial class SMDShenShouData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Repeated fields are get-only lists created with the object, so they are never null and
        /// protobuf-net fills them by adding items. Deserializing into an existing instance appends
        /// to whatever BagList already holds rather than replacing it, so clear the list first if a
        /// fresh read is wanted.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SMDShenShouItem> _BagList = new global::System.Collections.Generic.List<SMDShenShouItem>();
        [global::ProtoBuf.ProtoMember(1, Name=@"BagList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SMDShenShouItem> BagList
        {
            get { return _BagList; }
        }

        /// <summary>
        /// Each SMDShenShouUnit carries its own Equipment list of SMDShenShouItem. Item messages
        /// can therefore sit both directly in BagList and nested under a unit here; the two places
        /// are serialized independently.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SMDShenShouUnit> _EquipedList = new global::System.Collections.Generic.List<SMDShenShouUnit>();
        [global::ProtoBuf.ProtoMember(2, Name=@"EquipedList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SMDShenShouUnit> EquipedList
        {
            get { return _EquipedList; }
        }

        /// <summary>
        /// Unlike the nullable optional fields, MaxSelectCount has no presence tracking.
        /// protobuf-net skips writing it when it equals the declared default of 0, and a message
        /// without field 3 leaves it at 0, so absent and zero cannot be told apart.
        /// </summary>
        private int _MaxSelectCount;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"MaxSelectCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MaxSelectCount
        {
            get { return _MaxSelectCount; }
            set { _MaxSelectCount = value; }
        }
        private readonly global::System.Collections.Generic.List<int> _SelectList = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// IsPacked writes all SelectList values as one length-delimited block under tag 4 instead
        /// of one tag per value. For example, the values 3 and 7 become four bytes: the tag byte, a
        /// length of 2, then 3 and 7. An empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"SelectList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, IsPacked = true)]
        public global::System.Collections.Generic.List<int> SelectList
        {
            get { return _SelectList; }
        }

        /// <summary>
        /// ShenShouGuid follows the same default rule as MaxSelectCount: a value of 0 is not
        /// written, and a missing field 5 reads as 0.
        /// </summary>
        private long _ShenShouGuid;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ShenShouGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long ShenShouGuid
        {
            get { return _ShenShouGuid; }
            set { _ShenShouGuid = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDShenShouUnit")]
    public partial class SMDShenShouUnit : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Id is required and is always written. Equipment is a get-only list that is empty on a
        /// new instance and grows by appending during deserialization, like the lists in
        /// SMDShenShouData.
        /// </summary>
        private int _Id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private readonly global::System.Collections.Generic.List<SMDShenShouItem> _Equipment = new global::System.Collections.Generic.List<SMDShenShouItem>();
        [global::ProtoBuf.ProtoMember(2, Name=@"Equipment", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SMDShenShouItem> Equipment
        {
            get { return _Equipment; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDShenShouItem")]
    public partial class SMDShenShouItem : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Id, Guid, Level and Exp are required and written even when zero. StarCount is optional
        /// with a default of 0 and is skipped when it equals 0, so a reader sees 0 either way.
        /// </summary>
        private int _Id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// Guid is a 64-bit integer, not System.Guid. Inside this class the property name hides the
        /// System.Guid type, so any member added in another part of this partial class must write
        /// the type as System.Guid.
        /// </summary>
        private long _Guid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }
        private int _StarCount;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"StarCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int StarCount
        {
            get { return _StarCount; }
            set { _StarCount = value; }
        }
        private int _Level;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        private int _Exp;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Exp
        {
            get { return _Exp; }
            set { _Exp = value; }
        }
        private readonly global::System.Collections.Generic.List<int> _AttrAndValue = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// AttrAndValue is packed like SelectList, so all of its values share one tag and one
        /// length prefix. The order in which values were added is kept on the wire, and this class
        /// gives no meaning to individual positions.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name=@"AttrAndValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, IsPacked = true)]
        public global::System.Collections.Generic.List<int> AttrAndValue
        {
            get { return _AttrAndValue; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDTianXingBaoGeRecord")]
    public partial class SMDTianXingBaoGeRecord : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Both fields of this record are required and are written on every serialization.
        /// </summary>
        private long _PlayerId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"PlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long PlayerId
        {
            get { return _PlayerId; }
            set { _PlayerId = value; }
        }
        private string _PlayerName;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"PlayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string PlayerName
        {
            // Unlike the optional strings in SMDRechargeTask, this getter does not coalesce.
            // PlayerName therefore returns null on a new instance until it is set.
            get { return _PlayerName; }
            set { _PlayerName = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDLadderData")]
    public partial class SMDLadderData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Every scalar field in SMDLadderData is required, so all nine are written even at zero.
        /// The two lists, LadderMission and MySeasonRankData, are repeated fields that may be
        /// empty.
        /// </summary>
        private int _Score;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Score
        {
            get { return _Score; }
            set { _Score = value; }
        }
        private int _Honor;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Honor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Honor
        {
            get { return _Honor; }
            set { _Honor = value; }
        }
        private int _HonorBonusFlag;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"HonorBonusFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int HonorBonusFlag
        {
            get { return _HonorBonusFlag; }
            set { _HonorBonusFlag = value; }
        }
        private int _DateInfo;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"DateInfo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DateInfo
        {
            get { return _DateInfo; }
            set { _DateInfo = value; }
        }
        private int _WinCount;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"WinCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int WinCount
        {
            get { return _WinCount; }
            set { _WinCount = value; }
        }
        /// <summary>
        /// Tags follow declaration order, so LadderMission sits at tag 6 between WinCount and
        /// CombatCount. protobuf-net matches fields by tag, not by position, so reordering
        /// declarations is harmless while renumbering is not.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SMDLadderMissionUnit> _LadderMission = new global::System.Collections.Generic.List<SMDLadderMissionUnit>();
        [global::ProtoBuf.ProtoMember(6, Name=@"LadderMission", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SMDLadderMissionUnit> LadderMission
        {
            get { return _LadderMission; }
        }

        private int _CombatCount;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"CombatCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CombatCount
        {
            get { return _CombatCount; }
            set { _CombatCount = value; }
        }
        private int _CombatWinCount;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"CombatWinCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CombatWinCount
        {
            get { return _CombatWinCount; }
            set { _CombatWinCount = value; }
        }
        /// <summary>
        /// Each entry holds a SeasonId and a Score. The list accepts two entries with the same
        /// SeasonId, and it keeps whatever order they were added or read in.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SMDMySeasonRankData> _MySeasonRankData = new global::System.Collections.Generic.List<SMDMySeasonRankData>();
        [global::ProtoBuf.ProtoMember(9, Name=@"MySeasonRankData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SMDMySeasonRankData> MySeasonRankData
        {
            get { return _MySeasonRankData; }
        }

        private int _WinningStreak;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"WinningStreak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int WinningStreak
        {
            get { return _WinningStreak; }
            set { _WinningStreak = value; }
        }
        private int _SeasonMatch;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"SeasonMatch", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeasonMatch
        {
            get { return _SeasonMatch; }
            set { _SeasonMatch = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDMySeasonRankData")]
    public partial class SMDMySeasonRankData : global::ProtoBuf.IExtensible
    {
        private int _SeasonId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SeasonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeasonId
        {
            get { return _SeasonId; }
            set { _SeasonId = value; }
        }
        private int _Score;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Score
        {
            get { return _Score; }
            set { _Score = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDLadderMissionUnit")]
    public partial class SMDLadderMissionUnit : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// All four fields are required. IsAward is written as a varint of 0 or 1. The values are
        /// stored as given, and any comparison of CurProgress with MissionTarget is left to the
        /// code that uses them.
        /// </summary>
        private int _MissionType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"MissionType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MissionType
        {
            get { return _MissionType; }
            set { _MissionType = value; }
        }
        private int _CurProgress;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"CurProgress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CurProgress
        {
            get { return _CurProgress; }
            set { _CurProgress = value; }
        }
        private int _MissionTarget;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"MissionTarget", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MissionTarget
        {
            get { return _MissionTarget; }
            set { _MissionTarget = value; }
        }
        private bool _IsAward;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"IsAward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsAward
        {
            get { return _IsAward; }
            set { _IsAward = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDUserLadderRecord")]
    public partial class SMDUserLadderRecord : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Three required fields. PlayerGuid is a 64-bit id written as a plain varint, so a
        /// negative id costs 10 bytes.
        /// </summary>
        private long _PlayerGuid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"PlayerGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long PlayerGuid
        {
            get { return _PlayerGuid; }
            set { _PlayerGuid = value; }
        }
        private int _AwardTableId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"AwardTableId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AwardTableId
        {
            get { return _AwardTableId; }
            set { _AwardTableId = value; }
        }
        private int _Score;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Score
        {
            get { return _Score; }
            set { _Score = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDMonitorData")]
    public partial class SMDMonitorData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// MonitorList holds SMDMonitorUnit entries and is appended to when read. Time and Level
        /// are required and written even when 0.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SMDMonitorUnit> _MonitorList = new global::System.Collections.Generic.List<SMDMonitorUnit>();
        [global::ProtoBuf.ProtoMember(1, Name=@"MonitorList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SMDMonitorUnit> MonitorList
        {
            get { return _MonitorList; }
        }

        private int _Time;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Time
        {
            get { return _Time; }
            set { _Time = value; }
        }
        private int _Level;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDMonitorUnit")]
    public partial class SMDMonitorUnit : global::ProtoBuf.IExtensible
    {
        private int _Id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private long _Value;
        /// <summary>
        /// Value is required and always written. The separate optional DelValue below has its own
        /// presence flag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
        /// <summary>
        /// DelValue reads 0 when absent. Use DelValueSpecified to tell an absent field from an
        /// explicit 0 that was assigned in memory.
        /// </summary>
        private long? _DelValue;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"DelValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long DelValue
        {
            get { return _DelValue.GetValueOrDefault(); }
            set { _DelValue = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool DelValueSpecified
        {
            get { return _DelValue != null; }
            set { if (value == (_DelValue == null)) _DelValue = value ? this.DelValue : (long?)null; }
        }
        private bool ShouldSerializeDelValue() { return DelValueSpecified; }
        private void ResetDelValue() { DelValueSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDJingXiXianGouUnit")]
    public partial class SMDJingXiXianGouUnit : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Id and DelTime are required. DelTime is a long, so it does not wrap at the int range
        /// that Id has.
        /// </summary>
        private int _Id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private long _DelTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"DelTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long DelTime
        {
            get { return _DelTime; }
            set { _DelTime = value; }
        }
        /// <summary>
        /// Type follows the same nullable presence scheme as the optional scalars in
        /// SMDRechargeTask and reads 0 when absent.
        /// </summary>
        private int? _Type;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type.GetValueOrDefault(); }
            set { _Type = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool TypeSpecified
        {
            get { return _Type != null; }
            set { if (value == (_Type == null)) _Type = value ? this.Type : (int?)null; }
        }
        private bool ShouldSerializeType() { return TypeSpecified; }
        private void ResetType() { TypeSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDWorldCupData")]
    public partial class SMDWorldCupData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// CurMatchData and LastMatchData are single nested messages, not lists. The class creates
        /// no instances for them, so they start null, and reading CurMatchData.MatchId on a fresh
        /// object throws a NullReferenceException until one is assigned.
        /// </summary>
        private SMDWorldCupMatchData _CurMatchData;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"CurMatchData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public SMDWorldCupMatchData CurMatchData
        {
            get { return _CurMatchData; }
            set { _CurMatchData = value; }
        }
        private SMDWorldCupLastMatchData _LastMatchData;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"LastMatchData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public SMDWorldCupLastMatchData LastMatchData
        {
            get { return _LastMatchData; }
            set { _LastMatchData = value; }
        }
        /// <summary>
        /// RankList is a get-only list of SMDWorldCupRankUnit that follows the same append-on-read
        /// rule as the other repeated fields.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SMDWorldCupRankUnit> _RankList = new global::System.Collections.Generic.List<SMDWorldCupRankUnit>();
        [global::ProtoBuf.ProtoMember(3, Name=@"RankList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SMDWorldCupRankUnit> RankList
        {
            get { return _RankList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDTianDaoShengYuanRank")]
    public partial class SMDTianDaoShengYuanRank : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// PlayerGuid and PlayerName are separate repeated fields. PlayerGuid is not packed, so
        /// each value is written with its own tag: three ids produce three tag-and-varint pairs
        /// under field 1. The class does not keep the two lists the same length, so any pairing of
        /// entries by index is up to callers.
        /// </summary>
        private readonly global::System.Collections.Generic.List<long> _PlayerGuid = new global::System.Collections.Generic.List<long>();
        [global::ProtoBuf.ProtoMember(1, Name=@"PlayerGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> PlayerGuid
        {
            get { return _PlayerGuid; }
        }

        /// <summary>
        /// Strings cannot be packed, so each name is its own length-delimited entry under tag 2, in
        /// list order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _PlayerName = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(2, Name=@"PlayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> PlayerName
        {
            get { return _PlayerName; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDWorldCupMatchData")]
    public partial class SMDWorldCupMatchData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// MatchId is required. The three lists of SMDWorldCupBetUnit sit on tags 2, 3 and 4 and
        /// are serialized independently. The class does not stop the same CharGuid from appearing
        /// in more than one list.
        /// </summary>
        private int _MatchId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"MatchId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MatchId
        {
            get { return _MatchId; }
            set { _MatchId = value; }
        }
        private readonly global::System.Collections.Generic.List<SMDWorldCupBetUnit> _Team1WinList = new global::System.Collections.Generic.List<SMDWorldCupBetUnit>();
        [global::ProtoBuf.ProtoMember(2, Name=@"Team1WinList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SMDWorldCupBetUnit> Team1WinList
        {
            get { return _Team1WinList; }
        }

        private readonly global::System.Collections.Generic.List<SMDWorldCupBetUnit> _Team2WinList = new global::System.Collections.Generic.List<SMDWorldCupBetUnit>();
        [global::ProtoBuf.ProtoMember(3, Name=@"Team2WinList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SMDWorldCupBetUnit> Team2WinList
        {
            get { return _Team2WinList; }
        }

        private readonly global::System.Collections.Generic.List<SMDWorldCupBetUnit> _DrawList = new global::System.Collections.Generic.List<SMDWorldCupBetUnit>();
        [global::ProtoBuf.ProtoMember(4, Name=@"DrawList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SMDWorldCupBetUnit> DrawList
        {
            get { return _DrawList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDWorldCupLastMatchData")]
    public partial class SMDWorldCupLastMatchData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// MatchId is required. ResultData is a get-only list of SMDWorldCupBetLastUnit that is
        /// filled by appending when the message is read.
        /// </summary>
        private int _MatchId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"MatchId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MatchId
        {
            get { return _MatchId; }
            set { _MatchId = value; }
        }
        private readonly global::System.Collections.Generic.List<SMDWorldCupBetLastUnit> _ResultData = new global::System.Collections.Generic.List<SMDWorldCupBetLastUnit>();
        [global::ProtoBuf.ProtoMember(2, Name=@"ResultData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SMDWorldCupBetLastUnit> ResultData
        {
            get { return _ResultData; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDWorldCupBetUnit")]
    public partial class SMDWorldCupBetUnit : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Both fields are required and are always written. CharGuid is a 64-bit varint, and
        /// WorldCupPoint is a 32-bit int, so it cannot exceed 2,147,483,647.
        /// </summary>
        private long _CharGuid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"CharGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long CharGuid
        {
            get { return _CharGuid; }
            set { _CharGuid = value; }
        }
        private int _WorldCupPoint;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"WorldCupPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int WorldCupPoint
        {
            get { return _WorldCupPoint; }
            set { _WorldCupPoint = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
#pragma warning restore CS1591, CS0612, CS3021
