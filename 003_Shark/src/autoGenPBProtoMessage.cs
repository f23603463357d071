/*
 * Declares protobuf-net message contracts in the Shark namespace. Each class only holds data and
 * exposes it through properties that protobuf-net reads and writes by reflection. ProtoMember
 * numbers set the wire tags, and the order in which members are declared has no effect on them.
 * Required scalars are stored in plain fields. Optional scalars are stored in nullable fields,
 * each paired with Specified, ShouldSerialize and Reset members so that an absent field can be
 * told apart from a zero one. Repeated fields are read-only lists created with the object, and
 * every class keeps an IExtension slot for fields it does not declare.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace Shark
{
    #region GC_StrengthenEquipQH_Ret

    /// <summary>
    /// Carries one integer Result, three required integer values and three repeated integer lists.
    /// The lists use tags 5 to 7 even though each is declared next to a scalar with a lower tag.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"GC_StrengthenEquipQH_Ret")]
    public class GC_StrengthenEquipQH_Ret : IExtensible
    {
        /// <summary>
        /// These three constants share a prefix, but nothing in this class compares Result or any
        /// other member against them.
        /// </summary>
        public const int EUPGRADE_SUCCEED = 0;
        public const int EUPGRADE_CANT = 1;
        public const int EUPGRADE_MONEY = 2;

        /// <summary>
        /// This field is required, so it is always written, even when its value is 0, and a reader
        /// expects to find it.
        /// </summary>
        private int _Result;
        /// <summary>
        /// TwosComplement writes the value as a plain varint. A negative value therefore takes ten
        /// bytes on the wire rather than a short zigzag encoding.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        private int _EquipComponent;
        [ProtoMember(2, IsRequired = true, Name = @"EquipComponent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int EquipComponent
        {
            get { return _EquipComponent; }
            set { _EquipComponent = value; }
        }

        /// <summary>
        /// The list is readonly and has no setter, so deserialization adds elements into this
        /// existing instance. It is never null, and an empty list writes nothing. It is not marked
        /// packed, so each element is written with its own tag 5.
        /// </summary>
        private readonly List<int> _ComponentList = new List<int>();
        [ProtoMember(5, Name = @"ComponentList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> ComponentList
        {
            get { return _ComponentList; }
        }

        /// <summary>
        /// Tag 3 belongs to this field, while tag 5 went to the list declared above it. Renumbering
        /// any tag breaks compatibility with peers, but moving declarations around does not.
        /// </summary>
        private int _EquipLvl;
        [ProtoMember(3, IsRequired = true, Name = @"EquipLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int EquipLvl
        {
            get { return _EquipLvl; }
            set { _EquipLvl = value; }
        }

        /// <summary>
        /// Works like ComponentList: a read-only, non-packed repeated field. This class does not
        /// require its length to match any other list.
        /// </summary>
        private readonly List<int> _EquipLvlList = new List<int>();
        [ProtoMember(6, Name = @"EquipLvlList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> EquipLvlList
        {
            get { return _EquipLvlList; }
        }

        /// <summary>
        /// Required tag 4; it is the last of the four scalar tags before the lists' tags 5 to 7.
        /// </summary>
        private int _EquipExp;
        [ProtoMember(4, IsRequired = true, Name = @"EquipExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int EquipExp
        {
            get { return _EquipExp; }
            set { _EquipExp = value; }
        }

        private readonly List<int> _EquipExpList = new List<int>();
        [ProtoMember(7, Name = @"EquipExpList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> EquipExpList
        {
            get { return _EquipExpList; }
        }

        /// <summary>
        /// The slot starts as null. Extensible.GetExtensionObject creates it only when
        /// createIfMissing is true, and it keeps fields this contract does not declare so they can
        /// be written back out.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion
    #region GC_FunctionPerpare_Ret

    /// <summary>
    /// Pairs a required success flag with an optional integer that may be left off the wire
    /// entirely.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"GC_FunctionPerpare_Ret")]
    public class GC_FunctionPerpare_Ret : IExtensible
    {
        /// <summary>
        /// A bool with DataFormat.Default is written as a varint of 0 or 1. Because the field is
        /// required, false is still sent.
        /// </summary>
        private bool _IsSuccess;
        [ProtoMember(1, IsRequired = true, Name = @"IsSuccess", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsSuccess
        {
            get { return _IsSuccess; }
            set { _IsSuccess = value; }
        }

        /// <summary>
        /// The nullable backing field is what records presence: null means tag 2 was not received
        /// or not set.
        /// </summary>
        private int? _FuncPerID;
        [ProtoMember(2, IsRequired = false, Name = @"FuncPerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FuncPerID
        {
            // The getter hides absence by returning 0, so a caller cannot tell "absent" from
            // "explicitly 0" without checking FuncPerIDSpecified.
            get { return _FuncPerID ?? default(int); }
            // Any assignment, including 0, makes the field present and causes it to be serialized.
            set { _FuncPerID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool FuncPerIDSpecified
        {
            get { return _FuncPerID != null; }
            set
            {
                // The body runs only when the requested state differs from the current one.
                // Setting true while null stores FuncPerID, which reads back as 0, so the field
                // becomes present with value 0. Setting false while a value is held clears it to
                // null. Setting true while a value is already held changes nothing.
                if (value == (_FuncPerID == null))
                    _FuncPerID = value ? FuncPerID : (int?)null;
            }
        }
        /// <summary>
        /// protobuf-net finds ShouldSerialize and Reset members by name, even when they are
        /// private. Renaming either one, or the property, silently breaks the skip-when-absent
        /// behaviour.
        /// </summary>
        private bool ShouldSerializeFuncPerID() { return FuncPerIDSpecified; }
        private void ResetFuncPerID() { FuncPerIDSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion
    #region GC_OnDebuff

    /// <summary>
    /// Holds six optional fields, each with the same nullable-plus-Specified pattern, so an
    /// instance can carry any subset of them.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"GC_OnDebuff")]
    public class GC_OnDebuff : IExtensible
    {
        /// <summary>
        /// Optional tag 1. Reading LimitId when it is absent returns 0, so LimitIdSpecified is the
        /// only presence check.
        /// </summary>
        private int? _LimitId;
        [ProtoMember(1, IsRequired = false, Name = @"LimitId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LimitId
        {
            get { return _LimitId ?? default(int); }
            set { _LimitId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool LimitIdSpecified
        {
            get { return _LimitId != null; }
            set
            {
                if (value == (_LimitId == null))
                    _LimitId = value ? LimitId : (int?)null;
            }
        }
        private bool ShouldSerializeLimitId() { return LimitIdSpecified; }
        private void ResetLimitId() { LimitIdSpecified = false; }

        /// <summary>
        /// The nullable bool separates three states: absent, false and true. The getter folds
        /// absent into false.
        /// </summary>
        private bool? _LimitState;
        [ProtoMember(2, IsRequired = false, Name = @"LimitState", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool LimitState
        {
            get { return _LimitState ?? default(bool); }
            set { _LimitState = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool LimitStateSpecified
        {
            get { return _LimitState != null; }
            set
            {
                // The same toggle as the other Specified setters: switching on from absent stores
                // false, and switching off discards the value.
                if (value == (_LimitState == null))
                    _LimitState = value ? LimitState : (bool?)null;
            }
        }
        private bool ShouldSerializeLimitState() { return LimitStateSpecified; }
        private void ResetLimitState() { LimitStateSpecified = false; }

        /// <summary>
        /// A long stored as a varint. Values set here are not range-checked, and a negative one
        /// costs ten bytes.
        /// </summary>
        private long? _LimitStateDuration;
        [ProtoMember(3, IsRequired = false, Name = @"LimitStateDuration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long LimitStateDuration
        {
            get { return _LimitStateDuration ?? default(long); }
            set { _LimitStateDuration = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool LimitStateDurationSpecified
        {
            get { return _LimitStateDuration != null; }
            set
            {
                if (value == (_LimitStateDuration == null))
                    _LimitStateDuration = value ? LimitStateDuration : (long?)null;
            }
        }
        private bool ShouldSerializeLimitStateDuration() { return LimitStateDurationSpecified; }
        private void ResetLimitStateDuration() { LimitStateDurationSpecified = false; }

        /// <summary>
        /// Optional tag 4, handled like LimitId. Its presence is independent of AnimaId, and
        /// nothing here requires both to be set together.
        /// </summary>
        private int? _AnimaState;
        [ProtoMember(4, IsRequired = false, Name = @"AnimaState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AnimaState
        {
            get { return _AnimaState ?? default(int); }
            set { _AnimaState = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool AnimaStateSpecified
        {
            get { return _AnimaState != null; }
            set
            {
                if (value == (_AnimaState == null))
                    _AnimaState = value ? AnimaState : (int?)null;
            }
        }
        private bool ShouldSerializeAnimaState() { return AnimaStateSpecified; }
        private void ResetAnimaState() { AnimaStateSpecified = false; }

        private int? _AnimaId;
        [ProtoMember(5, IsRequired = false, Name = @"AnimaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AnimaId
        {
            get { return _AnimaId ?? default(int); }
            set { _AnimaId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool AnimaIdSpecified
        {
            get { return _AnimaId != null; }
            set
            {
                if (value == (_AnimaId == null))
                    _AnimaId = value ? AnimaId : (int?)null;
            }
        }
        private bool ShouldSerializeAnimaId() { return AnimaIdSpecified; }
        private void ResetAnimaId() { AnimaIdSpecified = false; }

        /// <summary>
        /// The property is named Action. Inside this class the name refers to the property, so its
        /// Specified setter reads the property's value.
        /// </summary>
        private bool? _Action;
        [ProtoMember(6, IsRequired = false, Name = @"Action", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool Action
        {
            get { return _Action ?? default(bool); }
            set { _Action = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ActionSpecified
        {
            get { return _Action != null; }
            set
            {
                if (value == (_Action == null))
                    _Action = value ? Action : (bool?)null;
            }
        }
        /// <summary>
        /// Returning false here keeps tag 6 out of the output whenever _Action is null.
        /// </summary>
        private bool ShouldSerializeAction() { return ActionSpecified; }
        private void ResetAction() { ActionSpecified = false; }

        /// <summary>
        /// The extension slot works as in the other contracts and adds nothing to the output unless
        /// unknown fields were captured.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion
    #region CG_ReconnectCreateObj_Ask

    /// <summary>
    /// Carries a single required SceneId. A zero scene id is still written, because the field is
    /// required.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"CG_ReconnectCreateObj_Ask")]
    public class CG_ReconnectCreateObj_Ask : IExtensible
    {
        private int _SceneId;
        [ProtoMember(1, IsRequired = true, Name = @"SceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SceneId
        {
            get { return _SceneId; }
            set { _SceneId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion
    #region GC_RequestMarryTwice_Ask

    /// <summary>
    /// Declares no fields, so an instance serializes to zero bytes unless its extension slot holds
    /// captured fields.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"GC_RequestMarryTwice_Ask")]
    public class GC_RequestMarryTwice_Ask : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion
    #region CG_RequestMarryTwice_Ret

    /// <summary>
    /// Declares no fields either. On the wire it cannot be told apart from any other empty contract
    /// except by the context that carries it.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"CG_RequestMarryTwice_Ret")]
    public class CG_RequestMarryTwice_Ret : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion
    #region GC_MarrySuccess

    /// <summary>
    /// All six members are required, including the string and the nested object, so each is
    /// expected on both write and read.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"GC_MarrySuccess")]
    public class GC_MarrySuccess : IExtensible
    {
        /// <summary>
        /// The string backing field has no default, so it is null until assigned. Unlike the
        /// optional strings elsewhere, the getter does not replace null with an empty string.
        /// </summary>
        private string _PartnerName;
        [ProtoMember(1, IsRequired = true, Name = @"PartnerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string PartnerName
        {
            get { return _PartnerName; }
            set { _PartnerName = value; }
        }

        private long _PartnerGuid;
        [ProtoMember(2, IsRequired = true, Name = @"PartnerGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long PartnerGuid
        {
            get { return _PartnerGuid; }
            set { _PartnerGuid = value; }
        }

        private int _PartnerMenPai;
        [ProtoMember(3, IsRequired = true, Name = @"PartnerMenPai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PartnerMenPai
        {
            get { return _PartnerMenPai; }
            set { _PartnerMenPai = value; }
        }

        /// <summary>
        /// A nested contract, written as a length-delimited sub-message under tag 4. The reference
        /// starts as null.
        /// </summary>
        private SMDKneadFaceFinalData _PartnerKneadfaceData;
        [ProtoMember(4, IsRequired = true, Name = @"PartnerKneadfaceData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public SMDKneadFaceFinalData PartnerKneadfaceData
        {
            get { return _PartnerKneadfaceData; }
            set { _PartnerKneadfaceData = value; }
        }

        private int _PartnerHair;
        [ProtoMember(5, IsRequired = true, Name = @"PartnerHair", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PartnerHair
        {
            get { return _PartnerHair; }
            set { _PartnerHair = value; }
        }

        /// <summary>
        /// Required long under tag 6, written as a varint like PartnerGuid.
        /// </summary>
        private long _lParam;
        [ProtoMember(6, IsRequired = true, Name = @"lParam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lParam
        {
            get { return _lParam; }
            set { _lParam = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion
    #region GC_DivorceSuccess

    /// <summary>
    /// Holds two optional longs, either of which may be absent independently.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"GC_DivorceSuccess")]
    public class GC_DivorceSuccess : IExtensible
    {
        private long? _lSenderGuid;
        [ProtoMember(1, IsRequired = false, Name = @"lSenderGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lSenderGuid
        {
            // Absence reads as 0, so callers that treat 0 as meaningful must check
            // lSenderGuidSpecified.
            get { return _lSenderGuid ?? default(long); }
            set { _lSenderGuid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool lSenderGuidSpecified
        {
            get { return _lSenderGuid != null; }
            set
            {
                if (value == (_lSenderGuid == null))
                    _lSenderGuid = value ? lSenderGuid : (long?)null;
            }
        }
        private bool ShouldSerializelSenderGuid() { return lSenderGuidSpecified; }
        private void ResetlSenderGuid() { lSenderGuidSpecified = false; }

        /// <summary>
        /// Optional tag 2, with the same semantics as lSenderGuid and its own presence flag.
        /// </summary>
        private long? _lRecGuid;
        [ProtoMember(2, IsRequired = false, Name = @"lRecGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lRecGuid
        {
            get { return _lRecGuid ?? default(long); }
            set { _lRecGuid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool lRecGuidSpecified
        {
            get { return _lRecGuid != null; }
            set
            {
                if (value == (_lRecGuid == null))
                    _lRecGuid = value ? lRecGuid : (long?)null;
            }
        }
        private bool ShouldSerializelRecGuid() { return lRecGuidSpecified; }
        private void ResetlRecGuid() { lRecGuidSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion
    #region GC_MarryBroadCast

    /// <summary>
    /// Mixes optional longs with optional strings. Tags alternate between a long and a string: 1,
    /// 2, 3, 4.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"GC_MarryBroadCast")]
    public class GC_MarryBroadCast : IExtensible
    {
        private long? _lSenderGuid;
        [ProtoMember(1, IsRequired = false, Name = @"lSenderGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lSenderGuid
        {
            get { return _lSenderGuid ?? default(long); }
            set { _lSenderGuid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool lSenderGuidSpecified
        {
            get { return _lSenderGuid != null; }
            set
            {
                if (value == (_lSenderGuid == null))
                    _lSenderGuid = value ? lSenderGuid : (long?)null;
            }
        }
        private bool ShouldSerializelSenderGuid() { return lSenderGuidSpecified; }
        private void ResetlSenderGuid() { lSenderGuidSpecified = false; }

        /// <summary>
        /// The string uses null for absence, so it needs no nullable wrapper.
        /// </summary>
        private string _SenderPartnerName;
        [ProtoMember(2, IsRequired = false, Name = @"SenderPartnerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string SenderPartnerName
        {
            // Absence reads as an empty string, not null. Code that needs presence must use
            // SenderPartnerNameSpecified.
            get { return _SenderPartnerName ?? ""; }
            // Assigning null here clears presence, the same as setting SenderPartnerNameSpecified
            // to false.
            set { _SenderPartnerName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SenderPartnerNameSpecified
        {
            get { return _SenderPartnerName != null; }
            set
            {
                // Setting this true while the field is absent stores the getter's empty string,
                // which is then serialized as a zero-length string under tag 2.
                if (value == (_SenderPartnerName == null))
                    _SenderPartnerName = value ? SenderPartnerName : (string)null;
            }
        }
        private bool ShouldSerializeSenderPartnerName() { return SenderPartnerNameSpecified; }
        private void ResetSenderPartnerName() { SenderPartnerNameSpecified = false; }

        private long? _lRecGuid;
        [ProtoMember(3, IsRequired = false, Name = @"lRecGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lRecGuid
        {
            get { return _lRecGuid ?? default(long); }
            set { _lRecGuid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool lRecGuidSpecified
        {
            get { return _lRecGuid != null; }
            set
            {
                if (value == (_lRecGuid == null))
                    _lRecGuid = value ? lRecGuid : (long?)null;
            }
        }
        private bool ShouldSerializelRecGuid() { return lRecGuidSpecified; }
        private void ResetlRecGuid() { lRecGuidSpecified = false; }

        /// <summary>
        /// Optional tag 4, with the same null-means-absent rule and empty-string getter as
        /// SenderPartnerName.
        /// </summary>
        private string _RecPartnerName;
        [ProtoMember(4, IsRequired = false, Name = @"RecPartnerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string RecPartnerName
        {
            get { return _RecPartnerName ?? ""; }
            set { _RecPartnerName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool RecPartnerNameSpecified
        {
            get { return _RecPartnerName != null; }
            set
            {
                if (value == (_RecPartnerName == null))
                    _RecPartnerName = value ? RecPartnerName : (string)null;
            }
        }
        private bool ShouldSerializeRecPartnerName() { return RecPartnerNameSpecified; }
        private void ResetRecPartnerName() { RecPartnerNameSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion
    #region GC_SyncTeamInfo

    /// <summary>
    /// Carries eight required scalar fields under tags 1 to 8, plus two repeated member lists under
    /// tags 9 and 10.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"GC_SyncTeamInfo")]
    public class GC_SyncTeamInfo : IExtensible
    {
        private int _TeamId;
        [ProtoMember(1, IsRequired = true, Name = @"TeamId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TeamId
        {
            get { return _TeamId; }
            set { _TeamId = value; }
        }

        /// <summary>
        /// A long stored as a varint under required tag 2.
        /// </summary>
        private long _TeamLeader;
        [ProtoMember(2, IsRequired = true, Name = @"TeamLeader", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long TeamLeader
        {
            get { return _TeamLeader; }
            set { _TeamLeader = value; }
        }

        private int _TargetId;
        [ProtoMember(3, IsRequired = true, Name = @"TargetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TargetId
        {
            get { return _TargetId; }
            set { _TargetId = value; }
        }

        /// <summary>
        /// Each element is written as its own length-delimited sub-message under tag 9. The list is
        /// filled in place when the message is read.
        /// </summary>
        private readonly List<TeamMemberInfo> _TeamMemberList = new List<TeamMemberInfo>();
        [ProtoMember(9, Name = @"TeamMemberList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<TeamMemberInfo> TeamMemberList
        {
            get { return _TeamMemberList; }
        }

        /// <summary>
        /// MinLimit and MaxLimit are independent required ints. This class does not check that one
        /// is below the other.
        /// </summary>
        private int _MinLimit;
        [ProtoMember(4, IsRequired = true, Name = @"MinLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MinLimit
        {
            get { return _MinLimit; }
            set { _MinLimit = value; }
        }

        private int _MaxLimit;
        [ProtoMember(5, IsRequired = true, Name = @"MaxLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MaxLimit
        {
            get { return _MaxLimit; }
            set { _MaxLimit = value; }
        }

        private bool _IsAutoMatch;
        [ProtoMember(6, IsRequired = true, Name = @"IsAutoMatch", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsAutoMatch
        {
            get { return _IsAutoMatch; }
            set { _IsAutoMatch = value; }
        }

        /// <summary>
        /// Uses the same element type as TeamMemberInfo list but a separate tag, 10, so the two
        /// lists stay distinct on the wire.
        /// </summary>
        private readonly List<TeamMemberInfo> _ApplicantList = new List<TeamMemberInfo>();
        [ProtoMember(10, Name = @"ApplicantList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<TeamMemberInfo> ApplicantList
        {
            get { return _ApplicantList; }
        }

        private int _TeamShipId;
        [ProtoMember(7, IsRequired = true, Name = @"TeamShipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TeamShipId
        {
            get { return _TeamShipId; }
            set { _TeamShipId = value; }
        }

        /// <summary>
        /// A required bool, so false is still written under tag 8.
        /// </summary>
        private bool _IsInTeamShip;
        [ProtoMember(8, IsRequired = true, Name = @"IsInTeamShip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsInTeamShip
        {
            get { return _IsInTeamShip; }
            set { _IsInTeamShip = value; }
        }

        /// <summary>
        /// The extension slot works as in every other contract here and keeps undeclared fields for
        /// round trips.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    #endregion
}
