/*
 * Protobuf-net message for one bless event: an id, an on/off state and a tick count. All three are
 * required, so each is written even at its default value.
 */
using System;
using ProtoBuf;			

namespace Shark
{
    [Serializable, ProtoContract(Name = @"SMDXingYunBlessEventData")]
    public class SMDXingYunBlessEventData : IExtensible
    {
        private int _XingYunBlessEventId;
        /// <summary>
        /// Encoded under DataFormat.Default as a varint of 0 or 1.
        /// </summary>
        private bool _XingYunBlessEventState;
        /// <summary>
        /// A long, so tick counts beyond the int range fit; written as a varint under tag 3.
        /// </summary>
        private long _XingYunBuffAddTicks;

        [ProtoMember(1, IsRequired = true, Name = @"XingYunBlessEventId", DataFormat = DataFormat.TwosComplement)]
        public int XingYunBlessEventId
        {
            get { return _XingYunBlessEventId; }
            set { _XingYunBlessEventId = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"XingYunBlessEventState", DataFormat = DataFormat.Default)]
        public bool XingYunBlessEventState
        {
            get { return _XingYunBlessEventState; }
            set { _XingYunBlessEventState = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"XingYunBuffAddTicks", DataFormat = DataFormat.TwosComplement)]
        public long XingYunBuffAddTicks
        {
            get { return _XingYunBuffAddTicks; }
            set { _XingYunBuffAddTicks = value; }
        }

        /// <summary>
        /// Keeps unknown tags so they survive re-serialization.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
