/*
 * Defines a protobuf-net message with one required field, ServerTime, as field 1. It is a 64-bit
 * value written as a plain varint (TwosComplement), so a negative time would take ten bytes on the
 * wire.
 */
using System;
using ProtoBuf;
using System.Xml.Serialization;


namespace Shark
{
    /// <summary>GC_EnterLadder</summary>
    [global::System.Serializable, ProtoContract(Name = @"GC_EnterLadder")]
    public partial class GC_EnterLadder : global::ProtoBuf.IExtensible
    {
        public GC_EnterLadder() { }

        private long _ServerTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ServerTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long ServerTime
        {
            get { return _ServerTime; }
            set { _ServerTime = value; }
        }
        /// <summary>
        /// Holds fields from incoming data that this contract does not declare, so they survive if
        /// the message is read and written again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
