using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"NoPushTimeChar")]
    public class NoPushTimeChar : IExtensible
    {
        public NoPushTimeChar() {}

        private long _Charguid;
        /// <summary>
        /// Required, so this is written even when zero.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"Charguid", DataFormat = DataFormat.TwosComplement)]
        public long Charguid
        {
            get { return _Charguid; }
            set { _Charguid = value; }
        }

        private NoPushTimeUnit _NoPushTime;
        /// <summary>
        /// Nested message, written as a length-prefixed block. It starts null on a fresh instance,
        /// and nothing here creates it.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"NoPushTime", DataFormat = DataFormat.Default)]
        public NoPushTimeUnit NoPushTime
        {
            get { return _NoPushTime; }
            set { _NoPushTime = value; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Keeps wire fields that have no member here, so they survive a re-serialize. It is
        /// created lazily, only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
