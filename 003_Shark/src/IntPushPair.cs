using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Wire contract. Peers match fields by tag number, so the tags below must never be renumbered
    /// or reused.
    /// </summary>
    [Serializable, ProtoContract(Name=@"IntPushPair")]
    public class IntPushPair : IExtensible
    {
        public IntPushPair() {}

        private long _MyGuid;
        /// <summary>
        /// Required, so this is written even when zero. As a twos-complement varint, a negative
        /// value takes 10 bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"MyGuid", DataFormat = DataFormat.TwosComplement)]
        public long MyGuid
        {
            get { return _MyGuid; }
            set { _MyGuid = value; }
        }

        private int _Index;
        [ProtoMember(2, IsRequired = true, Name=@"Index", DataFormat = DataFormat.TwosComplement)]
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
