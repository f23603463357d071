/*
 * Protobuf-net message with an int stage at tag 1 and a long time at tag 2, both varint-encoded.
 */
using ProtoBuf;
using System.ComponentModel;

namespace Shark
{
    [ProtoContract]
    public class GC_UpdateChiJiGameStage : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Zero is the declared default, so a zero stage is never written, and an absent tag 1
        /// reads back as zero.
        /// </summary>
        private int _Stage;
        [ProtoMember(1, IsRequired = false, Name = "Stage", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Stage
        {
            get { return this._Stage; }
            set { this._Stage = value; }
        }
        
        /// <summary>
        /// Follows the same zero-is-omitted rule as Stage; as a 64-bit varint, a value such as 300
        /// takes two bytes.
        /// </summary>
        private long _Time;
        [ProtoMember(2, IsRequired = false, Name = "Time", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long Time
        {
            get { return this._Time; }
            set { this._Time = value; }
        }
        
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
}
