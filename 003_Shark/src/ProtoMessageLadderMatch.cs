/*
 * Defines protobuf-net message contracts: each class maps numbered protobuf fields to properties
 * and holds no logic beyond getting and setting values. Required scalars sit in plain fields.
 * Optional scalars sit in nullable fields, so an absent field can be told apart from a sent zero.
 * Repeated fields sit in read-only lists that are filled in place. For each optional field,
 * serialization calls ShouldSerializeX, which reads XSpecified, which checks whether the nullable
 * backing field is null. Each class also keeps an extension object so protobuf-net can hold wire
 * fields that the contract does not declare.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Shark
{
    //幻化,同步code就行 GC_ActivityAvatar_Ret
    #region Protobuf -- GC_ActivityAvatar_Ret
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_ActivityAvatar_Ret")]
    public class GC_ActivityAvatar_Ret : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 1 is required, so a plain int is enough here; the value is always written, including
        /// 0.
        /// </summary>
        private int _Type;
        /// <summary>
        /// Null means tag 2 was absent from the wire or never assigned, which a plain int could not
        /// tell apart from a sent 0.
        /// </summary>
        private int? _Level = null;
        private int? _Exp = null;
        private int? _CurActiveAvatarID = null;
        /// <summary>
        /// TwosComplement writes an ordinary varint, so a negative value costs ten bytes on the
        /// wire; switching to ZigZag would change the encoding and stop the two ends from agreeing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Level", DataFormat = DataFormat.TwosComplement)]
        public int Level
        {
            // An unset Level reads as 0, so use LevelSpecified to tell "absent" from "sent as 0".
            get { return _Level ?? default(int); }
            // Any assignment, 0 included, makes the field present, so it will be serialized.
            set { _Level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool LevelSpecified
        {
            // Presence is exactly "backing field is not null".
            get { return _Level != null; }
            // The setter only acts when the request differs from the current state. Setting true
            // on an unset field stores this.Level, which is 0 at that moment, so the field becomes
            // a sent 0. Setting false on a set field clears it to null. Example: with _Level = 5,
            // setting true leaves 5, while setting false gives null and Level then reads 0.
            set { if (value == (_Level == null))_Level = value ? this.Level : (int?)null; }
        }
        /// <summary>
        /// protobuf-net finds ShouldSerializeLevel by its name and skips tag 2 when it returns
        /// false, so unset optional fields are left out of the payload.
        /// </summary>
        private bool ShouldSerializeLevel() { return LevelSpecified; }
        /// <summary>
        /// Clearing goes through LevelSpecified, so a reset uses the same null-based presence rule
        /// as every other path.
        /// </summary>
        private void ResetLevel() { LevelSpecified = false; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Exp", DataFormat = DataFormat.TwosComplement)]
        public int Exp
        {
            // Follows the same absent-reads-as-zero rule as Level; check ExpSpecified before
            // trusting a 0.
            get { return _Exp ?? default(int); }
            set { _Exp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ExpSpecified
        {
            get { return _Exp != null; }
            // Setting true on an unset Exp stores 0 and makes it present; setting false drops it
            // from the next serialization.
            set { if (value == (_Exp == null))_Exp = value ? this.Exp : (int?)null; }
        }
        private bool ShouldSerializeExp() { return ExpSpecified; }
        private void ResetExp() { ExpSpecified = false; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"CurActiveAvatarID", DataFormat = DataFormat.TwosComplement)]
        public int CurActiveAvatarID
        {
            // An unset CurActiveAvatarID reads as 0, so a real id of 0 can only be recognised
            // through CurActiveAvatarIDSpecified.
            get { return _CurActiveAvatarID ?? default(int); }
            set { _CurActiveAvatarID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CurActiveAvatarIDSpecified
        {
            get { return _CurActiveAvatarID != null; }
            set { if (value == (_CurActiveAvatarID == null))_CurActiveAvatarID = value ? this.CurActiveAvatarID : (int?)null; }
        }
        private bool ShouldSerializeCurActiveAvatarID() { return CurActiveAvatarIDSpecified; }
        private void ResetCurActiveAvatarID() { CurActiveAvatarIDSpecified = false; }

        /// <summary>
        /// Stores unknown fields read from the wire so they survive a read-then-write round trip;
        /// it stays null until something asks for it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Because this is an explicit interface implementation, it is reachable only through
        /// IExtensible. Extensible.GetExtensionObject creates the store on demand when
        /// createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion


    //天梯相关 CG_LadderMatch_Ask,GC_LadderMatch_Ret

    #region Protobuf --CG_LadderMatch_Ask 天梯匹配请求
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CG_LadderMatch_Ask")]
    public class CG_LadderMatch_Ask : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 1 is required, so OptType is always sent, even when it is 0.
        /// </summary>
        private int _OptType;
        /// <summary>
        /// Null marks the optional session string as absent.
        /// </summary>
        private string _GuestSession = null;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"OptType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int OptType
        {
            get { return _OptType; }
            set { _OptType = value; }
        }

        /// <summary>
        /// DataFormat.Default on a string means a length-prefixed UTF-8 value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"GuestSession", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string GuestSession
        {
            // An unset session reads as an empty string, so callers that need to know whether a
            // session was sent must use GuestSessionSpecified and not compare the text.
            get { return _GuestSession ?? ""; }
            set { _GuestSession = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GuestSessionSpecified
        {
            get { return _GuestSession != null; }
            // Setting true on a null session stores the getter's empty string, making the field
            // present but empty; setting false on a set value nulls it.
            set { if (value == (_GuestSession == null))_GuestSession = value ? this.GuestSession : (string)null; }
        }
        private bool ShouldSerializeGuestSession() { return GuestSessionSpecified; }
        /// <summary>
        /// Resetting goes through GuestSessionSpecified, so the field returns to null and is
        /// skipped on the next write.
        /// </summary>
        private void ResetGuestSession() { GuestSessionSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Works the same as in the other messages: unknown tags from the peer are held here, not
        /// dropped.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion

    #region Protobuf --GC_LadderMatch_Ret匹配返回
    /// <summary>
    /// Tags 1 and 2 match CG_LadderMatch_Ask in number, name and type. Tags 3 to 10 are optional
    /// and only appear when the sender assigned them.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_LadderMatch_Ret")]
    public class GC_LadderMatch_Ret : global::ProtoBuf.IExtensible
    {
        private int _OptType;
        private string _GuestSession = null;
        /// <summary>
        /// Each of the nullable fields for tags 3 to 10 can be present or absent on its own, so a
        /// message may carry any subset of them.
        /// </summary>
        private int? _Round = null;
        /// <summary>
        /// Time-like values are carried as raw 64-bit numbers with no unit conversion in this
        /// class.
        /// </summary>
        private long? _RoundEndTime = null;
        /// <summary>
        /// CurHp and HpMax are independent fields, and nothing here keeps CurHp at or below HpMax.
        /// </summary>
        private long? _CurHp = null;
        private long? _HpMax = null;
        private long? _StartTime = null;
        /// <summary>
        /// CurLingGang and MaxLingGang likewise have no enforced relation between them.
        /// </summary>
        private long? _CurLingGang = null;
        private long? _MaxLingGang = null;
        /// <summary>
        /// The nullable bool gives three states: unset, false and true.
        /// </summary>
        private bool? _IsLingGangCD = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"OptType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int OptType
        {
            // Required tag 1 is always present after a successful read.
            get { return _OptType; }
            set { _OptType = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"GuestSession", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string GuestSession
        {
            get { return _GuestSession ?? ""; }
            set { _GuestSession = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GuestSessionSpecified
        {
            get { return _GuestSession != null; }
            set { if (value == (_GuestSession == null))_GuestSession = value ? this.GuestSession : (string)null; }
        }
        private bool ShouldSerializeGuestSession() { return GuestSessionSpecified; }
        private void ResetGuestSession() { GuestSessionSpecified = false; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Round
        {
            // An absent Round reads as 0; RoundSpecified tells whether the peer sent it.
            get { return _Round ?? default(int); }
            set { _Round = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool RoundSpecified
        {
            get { return _Round != null; }
            set { if (value == (_Round == null))_Round = value ? this.Round : (int?)null; }
        }
        private bool ShouldSerializeRound() { return RoundSpecified; }
        private void ResetRound() { RoundSpecified = false; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"RoundEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long RoundEndTime
        {
            // An absent RoundEndTime reads as 0, which looks the same as a sent 0 unless
            // RoundEndTimeSpecified is checked.
            get { return _RoundEndTime ?? default(long); }
            set { _RoundEndTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool RoundEndTimeSpecified
        {
            get { return _RoundEndTime != null; }
            set { if (value == (_RoundEndTime == null))_RoundEndTime = value ? this.RoundEndTime : (long?)null; }
        }
        private bool ShouldSerializeRoundEndTime() { return RoundEndTimeSpecified; }
        private void ResetRoundEndTime() { RoundEndTimeSpecified = false; }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"CurHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long CurHp
        {
            // An absent CurHp also reads as 0, so a caller that treats 0 as "no health left" must
            // first check CurHpSpecified.
            get { return _CurHp ?? default(long); }
            set { _CurHp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CurHpSpecified
        {
            get { return _CurHp != null; }
            set { if (value == (_CurHp == null))_CurHp = value ? this.CurHp : (long?)null; }
        }
        private bool ShouldSerializeCurHp() { return CurHpSpecified; }
        private void ResetCurHp() { CurHpSpecified = false; }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"HpMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long HpMax
        {
            // An unset HpMax reads as 0; guard any division by it.
            get { return _HpMax ?? default(long); }
            set { _HpMax = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool HpMaxSpecified
        {
            get { return _HpMax != null; }
            set { if (value == (_HpMax == null))_HpMax = value ? this.HpMax : (long?)null; }
        }
        private bool ShouldSerializeHpMax() { return HpMaxSpecified; }
        private void ResetHpMax() { HpMaxSpecified = false; }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"StartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long StartTime
        {
            // Follows the same absent-reads-as-zero rule; StartTimeSpecified separates the two
            // cases.
            get { return _StartTime ?? default(long); }
            set { _StartTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool StartTimeSpecified
        {
            get { return _StartTime != null; }
            set { if (value == (_StartTime == null))_StartTime = value ? this.StartTime : (long?)null; }
        }
        private bool ShouldSerializeStartTime() { return StartTimeSpecified; }
        private void ResetStartTime() { StartTimeSpecified = false; }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"CurLingGang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long CurLingGang
        {
            // An unset CurLingGang reads as 0 through the null-coalescing getter.
            get { return _CurLingGang ?? default(long); }
            set { _CurLingGang = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CurLingGangSpecified
        {
            get { return _CurLingGang != null; }
            set { if (value == (_CurLingGang == null))_CurLingGang = value ? this.CurLingGang : (long?)null; }
        }
        private bool ShouldSerializeCurLingGang() { return CurLingGangSpecified; }
        private void ResetCurLingGang() { CurLingGangSpecified = false; }

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"MaxLingGang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long MaxLingGang
        {
            // An unset MaxLingGang reads as 0; guard any ratio of CurLingGang to it.
            get { return _MaxLingGang ?? default(long); }
            set { _MaxLingGang = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool MaxLingGangSpecified
        {
            get { return _MaxLingGang != null; }
            set { if (value == (_MaxLingGang == null))_MaxLingGang = value ? this.MaxLingGang : (long?)null; }
        }
        private bool ShouldSerializeMaxLingGang() { return MaxLingGangSpecified; }
        private void ResetMaxLingGang() { MaxLingGangSpecified = false; }

        /// <summary>
        /// A bool with DataFormat.Default is written as a varint 0 or 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"IsLingGangCD", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsLingGangCD
        {
            // Unset reads as false, just like a sent false; IsLingGangCDSpecified tells them
            // apart.
            get { return _IsLingGangCD ?? default(bool); }
            set { _IsLingGangCD = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool IsLingGangCDSpecified
        {
            get { return _IsLingGangCD != null; }
            // Setting true on an unset flag stores false and makes it present, so an explicit
            // false is then written.
            set { if (value == (_IsLingGangCD == null))_IsLingGangCD = value ? this.IsLingGangCD : (bool?)null; }
        }
        private bool ShouldSerializeIsLingGangCD() { return IsLingGangCDSpecified; }
        private void ResetIsLingGangCD() { IsLingGangCDSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Keeps undeclared tags for round-tripping, like the other messages.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion

    //剑宝相关  CG_JianBao_Ask

    #region Protobuf --剑宝请求nMsgId	CG_JianBao_Ask
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CG_JianBao_Ask")]
    public class CG_JianBao_Ask : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 1 is required, so RequestType is always written and needs no Specified or
        /// ShouldSerialize members.
        /// </summary>
        private int _RequestType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"RequestType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RequestType
        {
            get { return _RequestType; }
            set { _RequestType = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion

    #region Protobuf --剑宝返回nMsgId	GC_JianBao_Ret
    /// <summary>
    /// All three tags are required, so this message has no presence tracking: every field is
    /// written, including zeros.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_JianBao_Ret")]
    public class GC_JianBao_Ret : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// These plain fields start at 0 until assigned or read from the wire.
        /// </summary>
        private int _Type;
        private int _ItemId;
        private int _ItemCount;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }
        /// <summary>
        /// ItemCount is a separate required field; nothing here checks that it is positive or tied
        /// to ItemId.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"ItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ItemCount
        {
            get { return _ItemCount; }
            set { _ItemCount = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion

    //器源宝阁 GC_OpenQiYuanBaoGe_Ret  CG_QiYuanBaoGe_Ask   GC_QiYuanBaoGe_Ret
    #region Protobuf --GC_OpenQiYuanBaoGe_Ret
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_OpenQiYuanBaoGe_Ret")]
    public class GC_OpenQiYuanBaoGe_Ret : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is created with the object and is read-only, so it is never null. Senders fill
        /// it with Add, and protobuf-net adds decoded items into it, so merging into an existing
        /// instance appends rather than replaces.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SMDRewardDrop> _QiYuanBaoGeBigRecord = new global::System.Collections.Generic.List<SMDRewardDrop>();
        /// <summary>
        /// A repeated field carries no IsRequired flag; an empty list writes nothing, and a missing
        /// tag decodes to an empty list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"QiYuanBaoGeBigRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SMDRewardDrop> QiYuanBaoGeBigRecord
        {
            get { return _QiYuanBaoGeBigRecord; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion

    #region Protobuf --器源宝阁请求nMsgId	CG_QiYuanBaoGe_Ask
    /// <summary>
    /// This has the same single required RequestType shape as CG_JianBao_Ask, under its own
    /// contract name.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CG_QiYuanBaoGe_Ask")]
    public class CG_QiYuanBaoGe_Ask : global::ProtoBuf.IExtensible
    {
        private int _RequestType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"RequestType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RequestType
        {
            get { return _RequestType; }
            set { _RequestType = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion

    #region Protobuf --GC_QiYuanBaoGe_Ret
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_QiYuanBaoGe_Ret")]
    public class GC_QiYuanBaoGe_Ret : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 1 is required, so Result is always sent.
        /// </summary>
        private int _Result;
        /// <summary>
        /// ItemId and ItemCount are two independent repeated fields; nothing here keeps their
        /// lengths equal or pairs entries by index.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _ItemId = new global::System.Collections.Generic.List<int>();
        private readonly global::System.Collections.Generic.List<int> _ItemCount = new global::System.Collections.Generic.List<int>();
        private long? _QiYuanBaoGeFreeEndTime = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        /// <summary>
        /// Without IsPacked, each element is written with its own tag, not as one packed block.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> ItemId
        {
            // The getter hands out the live list, so anything added through it is serialized.
            get { return _ItemId; }
        }

        [global::ProtoBuf.ProtoMember(3, Name = @"ItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> ItemCount
        {
            get { return _ItemCount; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"QiYuanBaoGeFreeEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long QiYuanBaoGeFreeEndTime
        {
            // An unset free-end time reads as 0; QiYuanBaoGeFreeEndTimeSpecified shows whether it
            // was sent.
            get { return _QiYuanBaoGeFreeEndTime ?? default(long); }
            set { _QiYuanBaoGeFreeEndTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool QiYuanBaoGeFreeEndTimeSpecified
        {
            get { return _QiYuanBaoGeFreeEndTime != null; }
            // Setting true on an unset value stores 0 and marks it present; setting false drops it
            // from output.
            set { if (value == (_QiYuanBaoGeFreeEndTime == null))_QiYuanBaoGeFreeEndTime = value ? this.QiYuanBaoGeFreeEndTime : (long?)null; }
        }
        private bool ShouldSerializeQiYuanBaoGeFreeEndTime() { return QiYuanBaoGeFreeEndTimeSpecified; }
        private void ResetQiYuanBaoGeFreeEndTime() { QiYuanBaoGeFreeEndTimeSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion

    //GC_RechargeOrderId_Ret
    #region Protobuf --GC_RechargeOrderId_Ret
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_RechargeOrderId_Ret")]
    public class GC_RechargeOrderId_Ret : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// There is no initializer, so OrderId is null until it is assigned or read from the wire,
        /// even though tag 1 is required.
        /// </summary>
        private string _OrderId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"OrderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string OrderId
        {
            // The getter returns the stored reference as is, with no empty-string fallback, unlike
            // the optional strings above.
            get { return _OrderId; }
            set { _OrderId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion

    //GC_SyncFestivalBossData

    #region Protobuf --GC_SyncFestivalBossData
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_SyncFestivalBossData")]
    public class GC_SyncFestivalBossData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The read-only list is never null; decoded boss entries are added into it, and senders
        /// populate it with Add.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SMDSceneBossInfo> _BossData = new global::System.Collections.Generic.List<SMDSceneBossInfo>();
        [global::ProtoBuf.ProtoMember(1, Name = @"BossData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SMDSceneBossInfo> BossData
        {
            // The list reference stays the same for the object's lifetime; only its contents
            // change.
            get { return _BossData; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion

    #region Protobuf --CG_ChangeMenPai_Ask 门派转换请求
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CG_ChangeMenPai_Ask")]
    public class CG_ChangeMenPai_Ask : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// MenPai, ItemGuid and Sex are required plain fields.
        /// </summary>
        private int _MenPai;
        private long _ItemGuid;
        private int _Sex;
        /// <summary>
        /// A null reference marks the optional nested message as absent.
        /// </summary>
        private Shark.SMDKneadFaceFinalData _KneadFaceFinalData = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"MenPai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MenPai
        {
            get { return _MenPai; }
            set { _MenPai = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"ItemGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long ItemGuid
        {
            get { return _ItemGuid; }
            set { _ItemGuid = value; }
        }
        /// <summary>
        /// With IsRequired false and DefaultValue(null), a null KneadFaceFinalData is left off the
        /// wire and reads back as null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"KneadFaceFinalData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Shark.SMDKneadFaceFinalData KneadFaceFinalData
        {
            // A missing nested message is returned as null, not as an empty instance, so callers
            // must check for null.
            get { return _KneadFaceFinalData; }
            set { _KneadFaceFinalData = value; }
        }
        /// <summary>
        /// Sex is tag 4 even though it is declared after tag 3; the wire layout follows tag
        /// numbers, not member order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"Sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Sex
        {
            get { return _Sex; }
            set { _Sex = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion

    #region Protobuf --GC_ChangeMenPai_Ret 门派转换返回
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_ChangeMenPai_Ret")]
    public class GC_ChangeMenPai_Ret : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Both fields are required, so the reply always carries MenPai and Sex.
        /// </summary>
        private int _MenPai;
        private int _Sex;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"MenPai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MenPai
        {
            get { return _MenPai; }
            set { _MenPai = value; }
        }
        /// <summary>
        /// Sex is tag 2 here but tag 4 in CG_ChangeMenPai_Ask, because tag numbers are scoped to
        /// each message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Sex
        {
            get { return _Sex; }
            set { _Sex = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This member exists so every contract in the namespace satisfies IExtensible in the same
        /// way.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
}
