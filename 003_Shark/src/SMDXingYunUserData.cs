/*
 * Aggregates one user's XingYun state as a protobuf-net message. It holds a list of mission
 * records, a list of extra guide event records, optional nested guide and bless event messages,
 * and required ints plus a flag for the lucky value, fortunes, extra count and guide acceptance.
 * Each nested record is written inside this message as a length-delimited sub-message. The lists
 * start empty and are filled by appending, while the two event references start null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;			


namespace Shark
{
    [Serializable, ProtoContract(Name = @"SMDXingYunUserData")]
    public class SMDXingYunUserData : IExtensible
    {
        /// <summary>
        /// Null until set or decoded. With IsRequired false, a null reference writes nothing for
        /// tag 3, and a missing tag 3 leaves it null, so callers must null-check it.
        /// </summary>
        private SMDXingYunGuideEventData _XingYunGuideEventData;
        private SMDXingYunBlessEventData _XingYunBlessEventData;
        private int _XingYunCurLuckyValue;
        private int _XingYunDailyFortune;
        private int _XingYunTotalFortune;
        private int _XingYunExtraCount;
        private bool _IsGuideEventAccept;
        /// <summary>
        /// Readonly list: decoding appends each tag-1 mission to this instance, and since there is
        /// no setter, clearing it is the way to drop entries.
        /// </summary>
        private readonly List<SMDXingYunMissionData> _XingYunMissionList = new List<SMDXingYunMissionData>();
        [ProtoMember(1, Name = @"XingYunMissionList", DataFormat = DataFormat.Default)]
        public List<SMDXingYunMissionData> XingYunMissionList
        {
            get { return _XingYunMissionList; }
        }

        /// <summary>
        /// Tag 2 entries, each a nested extra guide event message, are appended here in the order
        /// they arrive.
        /// </summary>
        private readonly List<SMDExtractXingYunGuideEventData> _ExtraGuideEventData =
            new List<SMDExtractXingYunGuideEventData>();

        [ProtoMember(2, Name = @"ExtraGuideEventData", DataFormat = DataFormat.Default)]
        public List<SMDExtractXingYunGuideEventData> ExtraGuideEventData
        {
            get { return _ExtraGuideEventData; }
        }

        [ProtoMember(3, IsRequired = false, Name = @"XingYunGuideEventData", DataFormat = DataFormat.Default)]
        public SMDXingYunGuideEventData XingYunGuideEventData
        {
            get { return _XingYunGuideEventData; }
            set { _XingYunGuideEventData = value; }
        }

        [ProtoMember(4, IsRequired = false, Name = @"XingYunBlessEventData", DataFormat = DataFormat.Default)]
        public SMDXingYunBlessEventData XingYunBlessEventData
        {
            get { return _XingYunBlessEventData; }
            set { _XingYunBlessEventData = value; }
        }

        /// <summary>
        /// The required ints from tag 5 on are written even at 0, unlike the two optional event
        /// messages above.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = @"XingYunCurLuckyValue", DataFormat = DataFormat.TwosComplement)]
        public int XingYunCurLuckyValue
        {
            get { return _XingYunCurLuckyValue; }
            set { _XingYunCurLuckyValue = value; }
        }

        [ProtoMember(6, IsRequired = true, Name = @"XingYunDailyFortune", DataFormat = DataFormat.TwosComplement)]
        public int XingYunDailyFortune
        {
            get { return _XingYunDailyFortune; }
            set { _XingYunDailyFortune = value; }
        }

        [ProtoMember(7, IsRequired = true, Name = @"XingYunTotalFortune", DataFormat = DataFormat.TwosComplement)]
        public int XingYunTotalFortune
        {
            get { return _XingYunTotalFortune; }
            set { _XingYunTotalFortune = value; }
        }

        [ProtoMember(8, IsRequired = true, Name = @"XingYunExtraCount", DataFormat = DataFormat.TwosComplement)]
        public int XingYunExtraCount
        {
            get { return _XingYunExtraCount; }
            set { _XingYunExtraCount = value; }
        }

        [ProtoMember(9, IsRequired = true, Name = @"IsGuideEventAccept", DataFormat = DataFormat.Default)]
        public bool IsGuideEventAccept
        {
            get { return _IsGuideEventAccept; }
            set { _IsGuideEventAccept = value; }
        }

        /// <summary>
        /// Keeps unknown tags so a round trip preserves them.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
