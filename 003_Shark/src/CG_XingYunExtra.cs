/*
 * protobuf-net messages for the XingYun exchanges. The ask messages carry an optional replacement
 * guide-event id, a guide-event id or a mission id. The reply messages carry guide-event data,
 * bless-event data, fortune and lucky values, mission lists and a success flag. No class here
 * references another, so any pairing of ask and reply exists by name only. Required scalars are
 * always written, optional ones use nullable backing with Specified/ShouldSerialize methods,
 * repeated fields use readonly lists, and each class keeps unknown fields in its extension object.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Shark
{
    [Serializable, ProtoContract(Name = @"CG_XingYunExtra_Ask")]
    public class CG_XingYunExtra_Ask : IExtensible
    {
        /// <summary>
        /// Null means no replacement id is sent. The getter then returns 0, so only
        /// RepleaceGuideEventIdSpecified tells an unset id from a sent 0.
        /// </summary>
        private int? _RepleaceGuideEventId;

        [ProtoMember(1, IsRequired = false, Name = @"RepleaceGuideEventId", DataFormat = DataFormat.TwosComplement)]
        public int RepleaceGuideEventId
        { get { return _RepleaceGuideEventId ?? default(int); } set { _RepleaceGuideEventId = value; } }

        /// <summary>
        /// Acts only on a change of state: setting true on an unset id stores 0, and setting false
        /// clears whatever id was stored.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool RepleaceGuideEventIdSpecified
        { get { return _RepleaceGuideEventId != null; } set { if (value == (_RepleaceGuideEventId == null)) _RepleaceGuideEventId = value ? this.RepleaceGuideEventId : (int?)null; } }

        private bool ShouldSerializeRepleaceGuideEventId() { return RepleaceGuideEventIdSpecified; }

        private void ResetRepleaceGuideEventId() { RepleaceGuideEventIdSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A reply that mixes required, optional and repeated members. Tags 1 to 5 fix the wire layout,
    /// so they must not be renumbered; the order of declarations in the class does not matter.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GC_XingYunExtra_Ret")]
    public class GC_XingYunExtra_Ret : IExtensible
    {
        /// <summary>
        /// These three backing fields are declared together but serialized under tags 1, 3 and 4,
        /// not in declaration order.
        /// </summary>
        private SMDExtractXingYunGuideEventData _XingYunExtraData;
        private int _XingYunCurLuckyValue;
        private int _XingYunExtraCount;

        /// <summary>
        /// Marked required, unlike XingYunBlessEvent, which may be left null and omitted.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"XingYunExtraData", DataFormat = DataFormat.Default)]
        public SMDExtractXingYunGuideEventData XingYunExtraData
        {
            get { return _XingYunExtraData; }
            set { _XingYunExtraData = value; }
        }

        /// <summary>
        /// Starts null, and with DefaultValue(null) a reply without a bless event leaves tag 2 out.
        /// </summary>
        private SMDXingYunBlessEventData _XingYunBlessEvent = null;

        [ProtoMember(2, IsRequired = false, Name = @"XingYunBlessEvent", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public SMDXingYunBlessEventData XingYunBlessEvent
        {
            get { return _XingYunBlessEvent; }
            set { _XingYunBlessEvent = value; }
        }

        /// <summary>
        /// Required ints are written even when 0, so tags 3 and 4 are on the wire in every encoded
        /// reply.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"XingYunCurLuckyValue", DataFormat = DataFormat.TwosComplement)]
        public int XingYunCurLuckyValue
        {
            get { return _XingYunCurLuckyValue; }
            set { _XingYunCurLuckyValue = value; }
        }

        [ProtoMember(4, IsRequired = true, Name = @"XingYunExtraCount", DataFormat = DataFormat.TwosComplement)]
        public int XingYunExtraCount
        {
            get { return _XingYunExtraCount; }
            set { _XingYunExtraCount = value; }
        }

        /// <summary>
        /// Same element type as XingYunExtraData but repeated under tag 5. The list is readonly and
        /// created up front, so callers add to it rather than assign, and decoding appends entries
        /// in wire order.
        /// </summary>
        private readonly List<SMDExtractXingYunGuideEventData> _XingYunExtraGuideEventList = new List<SMDExtractXingYunGuideEventData>();

        [ProtoMember(5, Name = @"XingYunExtraGuideEventList", DataFormat = DataFormat.Default)]
        public List<SMDExtractXingYunGuideEventData> XingYunExtraGuideEventList
        { get { return this._XingYunExtraGuideEventList; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"GC_XingYunGetBlessEventReward_Ret")]
    public class GC_XingYunGetBlessEventReward_Ret : IExtensible
    {
        /// <summary>
        /// A single required bool, so false is still written and the field is always present.
        /// </summary>
        private bool _IsSuccess;

        [ProtoMember(1, IsRequired = true, Name = @"IsSuccess", DataFormat = DataFormat.Default)]
        public bool IsSuccess
        {
            get { return _IsSuccess; }
            set { _IsSuccess = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"CG_XingYunAcceptGuideEvent_Ask")]
    public class CG_XingYunAcceptGuideEvent_Ask : IExtensible
    {
        /// <summary>
        /// Required, so even a GuideEventId of 0 is sent.
        /// </summary>
        private int _GuideEventId;

        [ProtoMember(1, IsRequired = true, Name = @"GuideEventId", DataFormat = DataFormat.TwosComplement)]
        public int GuideEventId
        {
            get { return _GuideEventId; }
            set { _GuideEventId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"GC_XingYunAcceptGuideEvent_Ret")]
    public class GC_XingYunAcceptGuideEvent_Ret : IExtensible
    {
        /// <summary>
        /// Three required ints under tags 1 to 3, all written on every serialize, including zeros.
        /// </summary>
        private int _XingYunDailyFortune;
        private int _XingYunTotalFortune;
        private int _XingYunGuideEventId;

        [ProtoMember(1, IsRequired = true, Name = @"XingYunDailyFortune", DataFormat = DataFormat.TwosComplement)]
        public int XingYunDailyFortune
        {
            get { return _XingYunDailyFortune; }
            set { _XingYunDailyFortune = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"XingYunTotalFortune", DataFormat = DataFormat.TwosComplement)]
        public int XingYunTotalFortune
        {
            get { return _XingYunTotalFortune; }
            set { _XingYunTotalFortune = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"XingYunGuideEventId", DataFormat = DataFormat.TwosComplement)]
        public int XingYunGuideEventId
        {
            get { return _XingYunGuideEventId; }
            set { _XingYunGuideEventId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"CG_XingYunGetMissionReward_Ask")]
    public class CG_XingYunGetMissionReward_Ask : IExtensible
    {
        /// <summary>
        /// The ask and the reply both hold only a required int MissionId under tag 1, so the bytes
        /// of one decode as the other.
        /// </summary>
        private int _MissionId;

        [ProtoMember(1, IsRequired = true, Name = @"MissionId", DataFormat = DataFormat.TwosComplement)]
        public int MissionId
        {
            get { return _MissionId; }
            set { _MissionId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"GC_XingYunGetMissionReward_Ret")]
    public class GC_XingYunGetMissionReward_Ret : IExtensible
    {
        private int _MissionId;

        [ProtoMember(1, IsRequired = true, Name = @"MissionId", DataFormat = DataFormat.TwosComplement)]
        public int MissionId
        {
            get { return _MissionId; }
            set { _MissionId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"GC_XingYunGuideEventFinishState_Ret")]
    public class GC_XingYunGuideEventFinishState_Ret : IExtensible
    {
        /// <summary>
        /// Here tag 1 is total and tag 3 is daily, while GC_XingYunAcceptGuideEvent_Ret uses tag 1
        /// for daily and tag 2 for total. Keep the tags, not the names, in step with the peer.
        /// </summary>
        private int _XingYunTotalFortune;
        private bool _XingYunGuideEventState;
        private int _XingYunDailyFortune;

        [ProtoMember(1, IsRequired = true, Name = @"XingYunTotalFortune", DataFormat = DataFormat.TwosComplement)]
        public int XingYunTotalFortune
        {
            get { return _XingYunTotalFortune; }
            set { _XingYunTotalFortune = value; }
        }

        /// <summary>
        /// A required bool with DataFormat.Default, encoded as a varint 0 or 1.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"XingYunGuideEventState", DataFormat = DataFormat.Default)]
        public bool XingYunGuideEventState
        {
            get { return _XingYunGuideEventState; }
            set { _XingYunGuideEventState = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"XingYunDailyFortune", DataFormat = DataFormat.TwosComplement)]
        public int XingYunDailyFortune
        {
            get { return _XingYunDailyFortune; }
            set { _XingYunDailyFortune = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"GC_UseItemAddXingYunFortuneValue_Ret")]
    public class GC_UseItemAddXingYunFortuneValue_Ret : IExtensible
    {
        private int _XingYunCurFortuneValue;

        /// <summary>
        /// A single required int; with TwosComplement a negative value takes ten bytes on the wire.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"XingYunCurFortuneValue", DataFormat = DataFormat.TwosComplement)]
        public int XingYunCurFortuneValue
        {
            get { return _XingYunCurFortuneValue; }
            set { _XingYunCurFortuneValue = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"GC_XingYunMissionData_Ret")]
    public class GC_XingYunMissionData_Ret : IExtensible
    {
        /// <summary>
        /// Repeated message list that is readonly and never null. An empty list writes nothing, so
        /// a receiver decodes an empty list rather than null.
        /// </summary>
        private readonly List<SMDXingYunMissionData> _XingYunMissionList = new List<SMDXingYunMissionData>();

        [ProtoMember(1, Name = @"XingYunMissionList", DataFormat = DataFormat.Default)]
        public List<SMDXingYunMissionData> XingYunMissionList
        { get { return this._XingYunMissionList; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
