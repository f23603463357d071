using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_RequestSoundData")]
    public class CG_RequestSoundData : IExtensible
    {
        public CG_RequestSoundData() {}

        private ulong _SoundDataGuid;
        /// <summary>
        /// Unsigned 64-bit plain varint: values below 128 take one byte, and values at or above
        /// 2^63 take ten.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"SoundDataGuid", DataFormat = DataFormat.TwosComplement)]
        public ulong SoundDataGuid
        {
            get { return _SoundDataGuid; }
            set { _SoundDataGuid = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
