/*
 * Protobuf-net message for one guide event, with an id under tag 1 and a state flag under tag 2.
 * Both are required, so a default 0 or false is still written.
 */
using System;
using ProtoBuf;			


namespace Shark
{
    [Serializable, ProtoContract(Name = @"SMDXingYunGuideEventData")]
    public class SMDXingYunGuideEventData : IExtensible
    {
        private int _XingYunGuideEventId;
        private bool _XingYunGuideEventState;

        [ProtoMember(1, IsRequired = true, Name = @"XingYunGuideEventId", DataFormat = DataFormat.TwosComplement)]
        public int XingYunGuideEventId
        {
            get { return _XingYunGuideEventId; }
            set { _XingYunGuideEventId = value; }
        }
        [ProtoMember(2, IsRequired = true, Name = @"XingYunGuideEventState", DataFormat = DataFormat.Default)]
        public bool XingYunGuideEventState
        {
            get { return _XingYunGuideEventState; }
            set { _XingYunGuideEventState = value; }
        }
        /// <summary>
        /// Stores tags other than 1 and 2 so that a read-then-write round trip keeps them.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
