/*
 * Declares protobuf-net message contracts that only carry data. Each class maps its properties to
 * numbered protobuf fields and holds no logic beyond storing values. Required scalars are written
 * on every serialize, and repeated fields are read-only lists filled in place. Optional fields
 * keep a nullable or reference backing field whose null state decides, through the paired
 * Specified property and ShouldSerialize method, whether the field is written at all. Each class
 * also keeps an extension object, so fields it doesn't declare survive a decode and re-encode. The
 * classes share no state, and the only call order is setting values before serializing.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Shark
{
    /// <summary>
    /// Carries one integer, State, as field 1; the class puts no range on it and attaches no
    /// meaning to its values.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"GC_MoNengFeiXuState")]
    [Serializable]
    public class GC_MoNengFeiXuState : global::ProtoBuf.IExtensible
    {
        private int _State;
        /// <summary>
        /// IsRequired makes protobuf-net write the field even when State is 0. TwosComplement
        /// encodes it as a plain varint, so 5 takes one byte but any negative value, such as -1,
        /// takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"State", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int State
        {
            get { return _State; }
            set { _State = value; }
        }

        /// <summary>
        /// Holds unknown fields read off the wire. It stays null until protobuf-net asks for it
        /// with createIfMissing true, and its contents are written back out on the next serialize,
        /// so fields this contract does not declare pass through unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, reachable only through IExtensible, so it stays off
        /// the class's public members; the ref argument lets the storage be created lazily.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Mixes required scalars, two repeated int fields and one optional byte array; only PassIndex
    /// can be left off the wire.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"GC_MoNengFeiXuEnd")]
    [Serializable]
    public class GC_MoNengFeiXuEnd : global::ProtoBuf.IExtensible
    {
        private bool _IsSuccess;
        /// <summary>
        /// Written even when false, as a one-byte varint 0 or 1, so a reader always sees an
        /// explicit result.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"IsSuccess", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsSuccess
        {
            get { return _IsSuccess; }
            set { _IsSuccess = value; }
        }

        /// <summary>
        /// Read-only list with no setter, so protobuf-net appends decoded elements into this same
        /// instance; deserializing into an object that already holds items adds to them rather than
        /// replacing them.
        /// </summary>
        private readonly List<int> _RewardItemId = new List<int>();
        /// <summary>
        /// Repeated and not packed, so each element goes out as its own field-2 entry; an empty
        /// list writes nothing, and a reader cannot tell it from a missing field.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"RewardItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> RewardItemId
        {
            get { return _RewardItemId; }
        }

        private readonly List<int> _RewardItemCount = new List<int>();
        /// <summary>
        /// Field 3 is a separate list from RewardItemId; nothing in this class checks that the two
        /// have the same length.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"RewardItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> RewardItemCount
        {
            get { return _RewardItemCount; }
        }

        private int _Time;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Time
        {
            get { return _Time; }
            set { _Time = value; }
        }

        /// <summary>
        /// A null array means field 5 is absent; any non-null array, an empty one included, is
        /// written as a length-prefixed field, so null and an empty array decode differently.
        /// </summary>
        private byte[] _PassIndex;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"PassIndex", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] PassIndex
        {
            get { return _PassIndex; }
            set { _PassIndex = value; }
        }
        /// <summary>
        /// XmlIgnore and Browsable(false) keep this flag out of XML serialization and property
        /// grids; it only mirrors whether _PassIndex is null.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PassIndexSpecified
        {
            get { return this._PassIndex != null; }
            set
            {
                // The setter acts only when the request differs from the current state; setting
                // false on a non-null array stores null, which removes field 5 from the output.
                if (value == (this._PassIndex == null))
                    this._PassIndex = value ? this.PassIndex : (byte[])null;
            }
        }

        /// <summary>
        /// Follows the ShouldSerialize naming convention that protobuf-net looks up by name;
        /// returning false leaves field 5 out.
        /// </summary>
        private bool ShouldSerializePassIndex()
        {
            return this.PassIndexSpecified;
        }
        /// <summary>
        /// Reset counterpart of the same naming convention; it clears the array to null through
        /// PassIndexSpecified.
        /// </summary>
        private void ResetPassIndex()
        {
            this.PassIndexSpecified = false;
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Two required fields only, so every encoded message carries both, even when IsSuccess is
    /// false and Time is 0.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"GC_ChangeJobCopyEnd")]
    [Serializable]
    public class GC_ChangeJobCopyEnd : global::ProtoBuf.IExtensible
    {
        private bool _IsSuccess;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"IsSuccess", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsSuccess
        {
            get { return _IsSuccess; }
            set { _IsSuccess = value; }
        }

        private int _Time;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Time
        {
            get { return _Time; }
            set { _Time = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries a single required RetType; the class attaches no meaning to its values.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"GC_GetFreeOCTime_Ret")]
    [Serializable]
    public class GC_GetFreeOCTime_Ret : global::ProtoBuf.IExtensible
    {
        private int _RetType;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"RetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RetType
        {
            get { return _RetType; }
            set { _RetType = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// 同步成就领取状态
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"GC_Sync_MissionSectionReward")]
    [Serializable]
    public class GC_Sync_MissionSectionReward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Sent as a length-prefixed blob in field 1 and marked required; the class does not define
        /// how its bytes are laid out.
        /// </summary>
        private byte[] _MissionSectionReward;
        /// <summary>
        /// MissionSectionId 领取状态
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"MissionSectionReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] MissionSectionReward
        {
            get { return _MissionSectionReward; }
            set { _MissionSectionReward = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// 同步成就进度
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"GC_Sync_MissionSectionProc")]
    [Serializable]
    public class GC_Sync_MissionSectionProc : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required int on field 1, encoded as a varint with the same ten-byte cost for negatives
        /// as the other TwosComplement fields.
        /// </summary>
        private int _MissionSectionProc;
        /// <summary>
        /// MissionSectionId 进度
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"MissionSectionProc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MissionSectionProc
        {
            get { return _MissionSectionProc; }
            set { _MissionSectionProc = value; }
        }

        /// <summary>
        /// Both flags here are required and so always written, letting a reader tell false from
        /// absent without any Specified check.
        /// </summary>
        private bool _IsMissionComplete;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"IsMissionComplete", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsMissionComplete
        {
            get { return _IsMissionComplete; }
            set { _IsMissionComplete = value; }
        }

        private bool _IsInit;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"IsInit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsInit
        {
            get { return _IsInit; }
            set { _IsInit = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Three required fields and four optional ones. Each optional field keeps a nullable backing
    /// value where null means not on the wire, and its public property returns false or 0 when that
    /// value is null.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"GC_Sync_CSEvaluation")]
    [Serializable]
    public class GC_Sync_CSEvaluation : global::ProtoBuf.IExtensible
    {
        private int _Evaluation;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Evaluation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Evaluation
        {
            get { return _Evaluation; }
            set { _Evaluation = value; }
        }

        /// <summary>
        /// Required; the class neither clamps nor converts it, so a negative value is carried as
        /// is.
        /// </summary>
        private int _LeftMillSecs;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"LeftMillSecs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LeftMillSecs
        {
            get { return _LeftMillSecs; }
            set { _LeftMillSecs = value; }
        }

        /// <summary>
        /// Null means field 3 is absent. The getter maps null to false, so reading IsEndCopy alone
        /// cannot tell an unset field from an explicit false; IsEndCopySpecified tells them apart.
        /// </summary>
        private bool? _IsEndCopy;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"IsEndCopy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsEndCopy
        {
            get { return _IsEndCopy ?? false; }
            // Any assignment, false included, makes the field specified, so after IsEndCopy =
            // false the message writes field 3 with value 0.
            set { _IsEndCopy = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool IsEndCopySpecified
        {
            get { return _IsEndCopy != null; }
            set
            {
                // Acts only when the request differs from the current state. From null, setting
                // true stores the getter's fallback, false, so field 3 is then written as false.
                // From a stored value, setting false returns it to null and drops the field. Other
                // calls change nothing.
                if (value == (_IsEndCopy == null))
                    _IsEndCopy = value ? this.IsEndCopy : (bool?)null;
            }
        }
        /// <summary>
        /// protobuf-net checks this by naming convention before writing field 3; false skips the
        /// field entirely.
        /// </summary>
        private bool ShouldSerializeIsEndCopy()
        {
            return IsEndCopySpecified;
        }
        /// <summary>
        /// Clears the stored value back to null, so field 3 is no longer written.
        /// </summary>
        private void ResetIsEndCopy()
        {
            IsEndCopySpecified = false;
        }

        /// <summary>
        /// Same null-means-absent scheme as IsEndCopy, on field 4.
        /// </summary>
        private bool? _IsChangeStage;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"IsChangeStage", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsChangeStage
        {
            get { return _IsChangeStage ?? false; }
            set { _IsChangeStage = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool IsChangeStageSpecified
        {
            get { return _IsChangeStage != null; }
            set
            {
                // Same state rule as IsEndCopySpecified: from null, true stores false; false
                // clears a stored value to null.
                if (value == (_IsChangeStage == null))
                    _IsChangeStage = value ? this.IsChangeStage : (bool?)null;
            }
        }
        private bool ShouldSerializeIsChangeStage()
        {
            return IsChangeStageSpecified;
        }
        private void ResetIsChangeStage()
        {
            IsChangeStageSpecified = false;
        }

        /// <summary>
        /// Field 5 follows the same optional scheme, falling back to false when unset.
        /// </summary>
        private bool? _IsUpdateCopySceneStage;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"IsUpdateCopySceneStage", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsUpdateCopySceneStage
        {
            get { return _IsUpdateCopySceneStage ?? false; }
            set { _IsUpdateCopySceneStage = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool IsUpdateCopySceneStageSpecified
        {
            get { return _IsUpdateCopySceneStage != null; }
            set
            {
                if (value == (_IsUpdateCopySceneStage == null))
                    _IsUpdateCopySceneStage = value ? this.IsUpdateCopySceneStage : (bool?)null;
            }
        }
        private bool ShouldSerializeIsUpdateCopySceneStage()
        {
            return IsUpdateCopySceneStageSpecified;
        }
        private void ResetIsUpdateCopySceneStage()
        {
            IsUpdateCopySceneStageSpecified = false;
        }

        /// <summary>
        /// Required field 6 sits between optional fields. Field numbers, not declaration order,
        /// identify values on the wire, so members may be reordered in code but not renumbered
        /// without breaking existing encoded data.
        /// </summary>
        private int _Type;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        /// <summary>
        /// This nullable int falls back to 0, so an absent field and an explicit 0 read the same
        /// through IsBoxRewardTime.
        /// </summary>
        private int? _IsBoxRewardTime;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"IsBoxRewardTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int IsBoxRewardTime
        {
            get { return _IsBoxRewardTime ?? default(int); }
            set { _IsBoxRewardTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool IsBoxRewardTimeSpecified
        {
            get { return _IsBoxRewardTime != null; }
            set
            {
                // From null, true stores 0 and makes field 7 present with value 0; false on a
                // stored value clears it.
                if (value == (_IsBoxRewardTime == null))
                    _IsBoxRewardTime = value ? this.IsBoxRewardTime : (int?)null;
            }
        }
        private bool ShouldSerializeIsBoxRewardTime()
        {
            return IsBoxRewardTimeSpecified;
        }
        private void ResetIsBoxRewardTime()
        {
            IsBoxRewardTimeSpecified = false;
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Two required fields; both always go out, so IsYuanBao = false is written as an explicit 0
    /// rather than omitted.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"CG_RenewShouHu_Ask")]
    [Serializable]
    public class CG_RenewShouHu_Ask : global::ProtoBuf.IExtensible
    {
        private int _ItemId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }

        private bool _IsYuanBao;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"IsYuanBao", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsYuanBao
        {
            get { return _IsYuanBao; }
            set { _IsYuanBao = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs a required RetType with an optional SMDEquipItem on field 2.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"GC_RenewShouHu_Ret")]
    [Serializable]
    public class GC_RenewShouHu_Ret : global::ProtoBuf.IExtensible
    {
        private int _RetType;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"RetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RetType
        {
            get { return _RetType; }
            set { _RetType = value; }
        }

        /// <summary>
        /// Null by default, which DefaultValue(null) matches. A null reference is not written, so
        /// field 2 is absent unless an item is assigned; a present item is written as a nested
        /// length-prefixed message.
        /// </summary>
        private SMDEquipItem _EquipItem = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"EquipItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SMDEquipItem EquipItem
        {
            get { return _EquipItem; }
            set { _EquipItem = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same field numbers and types as GC_EndShouHu, so the two encode to identical bytes; the
    /// bytes alone do not say which type they are, and the reader must know which one to decode.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"GC_ShowShouHu")]
    [Serializable]
    public class GC_ShowShouHu : global::ProtoBuf.IExtensible
    {
        private int _ShouHuId;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"ShouHuId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ShouHuId
        {
            get { return this._ShouHuId; }
            set { this._ShouHuId = value; }
        }

        private int _ObjId;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"ObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ObjId
        {
            get { return this._ObjId; }
            set { this._ObjId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same wire shape as GC_ShowShouHu: field 1 ShouHuId and field 2 ObjId, both required.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"GC_EndShouHu")]
    [Serializable]
    public class GC_EndShouHu : global::ProtoBuf.IExtensible
    {
        private int _ShouHuId;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"ShouHuId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ShouHuId
        {
            get { return this._ShouHuId; }
            set { this._ShouHuId = value; }
        }

        private int _ObjId;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"ObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ObjId
        {
            get { return this._ObjId; }
            set { this._ObjId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds only a repeated field, so an instance with an empty LevelLimit list and no extension
    /// data encodes to zero bytes.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"GC_OpenLevelGiftPanel_Ret")]
    [Serializable]
    public class GC_OpenLevelGiftPanel_Ret : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Read-only; callers fill it with Add, and deserialization appends into this same list.
        /// </summary>
        private readonly List<int> _LevelLimit = new List<int>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"LevelLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> LevelLimit
        {
            get { return _LevelLimit; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Combines two optional ints, a repeated item list and three required ints; Seat and
    /// TreasureValue are left off the wire while their backing fields are null.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"GC_RuensTreasure_Ret")]
    [Serializable]
    public class GC_RuensTreasure_Ret : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null means field 1 is absent; the getter falls back to 0, so read SeatSpecified to tell
        /// a missing seat from seat 0.
        /// </summary>
        private int? _Seat;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Seat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Seat
        {
            get { return _Seat ?? default(int); }
            set { _Seat = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SeatSpecified
        {
            get { return _Seat != null; }
            set
            {
                // Example: with _Seat null, SeatSpecified = true compares true with (null ==
                // null), which is true, so it stores Seat, which is 0. A second true compares true
                // with false and does nothing. A later false clears _Seat back to null.
                if (value == (_Seat == null))
                    _Seat = value ? this.Seat : (int?)null;
            }
        }
        private bool ShouldSerializeSeat()
        {
            return SeatSpecified;
        }
        private void ResetSeat()
        {
            SeatSpecified = false;
        }

        private int _RetType;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"RetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RetType
        {
            get { return _RetType; }
            set { _RetType = value; }
        }

        /// <summary>
        /// Repeated field 3, written element by element in list order.
        /// </summary>
        private readonly List<int> _ItemList = new List<int>();
        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"ItemList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> ItemList
        {
            get { return _ItemList; }
        }

        /// <summary>
        /// Required, so AddTreasureMoney and AddRuneMoney are written even when 0.
        /// </summary>
        private int _AddTreasureMoney;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"AddTreasureMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AddTreasureMoney
        {
            get { return _AddTreasureMoney; }
            set { _AddTreasureMoney = value; }
        }

        private int _AddRuneMoney;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = @"AddRuneMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AddRuneMoney
        {
            get { return _AddRuneMoney; }
            set { _AddRuneMoney = value; }
        }

        /// <summary>
        /// Field 6 uses the same null-means-absent rule as Seat, with 0 as the fallback.
        /// </summary>
        private int? _TreasureValue;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"TreasureValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TreasureValue
        {
            get { return _TreasureValue ?? default(int); }
            set { _TreasureValue = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TreasureValueSpecified
        {
            get { return _TreasureValue != null; }
            set
            {
                if (value == (_TreasureValue == null))
                    _TreasureValue = value ? this.TreasureValue : (int?)null;
            }
        }
        private bool ShouldSerializeTreasureValue()
        {
            return TreasureValueSpecified;
        }
        private void ResetTreasureValue()
        {
            TreasureValueSpecified = false;
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// RetType, AddTreasureMoney and AddRuneMoney use the same numbers 2, 4 and 5 as in
    /// GC_RuensTreasure_Ret. Here, though, field 1 is a list, field 3 holds nested messages, field
    /// 6 holds ItemCount and TreasureValue moves to 7, so the two layouts must not be decoded as
    /// each other.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"GC_EquipTreasureItem_Ret")]
    [Serializable]
    public class GC_EquipTreasureItem_Ret : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// ItemId and ItemCount are separate lists on fields 1 and 6; nothing here checks that
        /// their lengths match.
        /// </summary>
        private readonly List<int> _ItemId = new List<int>();
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> ItemId
        {
            get { return _ItemId; }
        }

        private int _RetType;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"RetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RetType
        {
            get { return _RetType; }
            set { _RetType = value; }
        }

        /// <summary>
        /// Each element is encoded as its own length-prefixed nested message under field 3, and
        /// decoded items are appended to this list.
        /// </summary>
        private readonly List<SMDEquipItem> _EquipItem = new List<SMDEquipItem>();
        [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"EquipItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<SMDEquipItem> EquipItem
        {
            get { return _EquipItem; }
        }

        private int _AddTreasureMoney;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"AddTreasureMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AddTreasureMoney
        {
            get { return _AddTreasureMoney; }
            set { _AddTreasureMoney = value; }
        }

        private int _AddRuneMoney;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = @"AddRuneMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AddRuneMoney
        {
            get { return _AddRuneMoney; }
            set { _AddRuneMoney = value; }
        }

        private readonly List<int> _ItemCount = new List<int>();
        [global::ProtoBuf.ProtoMemberAttribute(6, Name = @"ItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> ItemCount
        {
            get { return _ItemCount; }
        }

        /// <summary>
        /// Optional field 7 with the same nullable rule, falling back to 0 when absent.
        /// </summary>
        private int? _TreasureValue;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"TreasureValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TreasureValue
        {
            get { return _TreasureValue ?? default(int); }
            set { _TreasureValue = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TreasureValueSpecified
        {
            get { return _TreasureValue != null; }
            set
            {
                if (value == (_TreasureValue == null))
                    _TreasureValue = value ? this.TreasureValue : (int?)null;
            }
        }
        private bool ShouldSerializeTreasureValue()
        {
            return TreasureValueSpecified;
        }
        private void ResetTreasureValue()
        {
            TreasureValueSpecified = false;
        }

        /// <summary>
        /// Kept per instance as in the other contracts; unknown fields decoded into this message
        /// are stored here and written back on re-encode.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
