using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Required fields only, so an entry with ActivityId 0 is still written in full.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDLastActivity")]
    public class SMDLastActivity : IExtensible
    {
        public SMDLastActivity() {}

        private int _ActivityId;
        [ProtoMember(1, IsRequired = true, Name=@"ActivityId", DataFormat = DataFormat.TwosComplement)]
        public int ActivityId
        {
            get { return _ActivityId; }
            set { _ActivityId = value; }
        }

        private int _WorldLevel;
        [ProtoMember(2, IsRequired = true, Name=@"WorldLevel", DataFormat = DataFormat.TwosComplement)]
        public int WorldLevel
        {
            get { return _WorldLevel; }
            set { _WorldLevel = value; }
        }

        /// <summary>
        /// A plain long with no unit fixed here. As a varint, a negative value takes ten bytes.
        /// </summary>
        private long _TimeStamp;
        [ProtoMember(3, IsRequired = true, Name=@"TimeStamp", DataFormat = DataFormat.TwosComplement)]
        public long TimeStamp
        {
            get { return _TimeStamp; }
            set { _TimeStamp = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
