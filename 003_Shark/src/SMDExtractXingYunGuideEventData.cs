/*
 * Protobuf-net message that pairs an extra event id with an extra fortune value. Both are required
 * members, so protobuf-net writes them even when they are 0.
 */
using System;
using ProtoBuf;			


namespace Shark
{
    [Serializable, ProtoContract(Name = @"SMDExtractXingYunGuideEventData")]
    public class SMDExtractXingYunGuideEventData : IExtensible
    {
        private int _ExtraEventId;
        private int _ExtraFortuneValue;

        [ProtoMember(1, IsRequired = true, Name = @"ExtraEventId", DataFormat = DataFormat.TwosComplement)]
        public int ExtraEventId
        {
            get { return _ExtraEventId; }
            set { _ExtraEventId = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"ExtraFortuneValue", DataFormat = DataFormat.TwosComplement)]
        public int ExtraFortuneValue
        {
            get { return _ExtraFortuneValue; }
            set { _ExtraFortuneValue = value; }
        }

        /// <summary>
        /// Keeps tags unknown to this class so they are written back out unchanged.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
