using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_SendSoundData")]
    public class GC_SendSoundData : IExtensible
    {
        public GC_SendSoundData() {}

        /// <summary>
        /// A ulong sent as a plain varint, so large values take up to ten bytes.
        /// </summary>
        private ulong _SoundDataGuid;
        [ProtoMember(1, IsRequired = true, Name=@"SoundDataGuid", DataFormat = DataFormat.TwosComplement)]
        public ulong SoundDataGuid
        {
            get { return _SoundDataGuid; }
            set { _SoundDataGuid = value; }
        }

        /// <summary>
        /// Null on a fresh instance even though it is required. The bytes are sent as one
        /// length-prefixed field.
        /// </summary>
        private byte[] _SoundData;
        [ProtoMember(2, IsRequired = true, Name=@"SoundData", DataFormat = DataFormat.Default)]
        public byte[] SoundData
        {
            get { return _SoundData; }
            set { _SoundData = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
