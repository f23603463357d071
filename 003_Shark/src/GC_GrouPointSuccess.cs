using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_GrouPointSuccess")]
    public class GC_GrouPointSuccess : IExtensible
    {
        public GC_GrouPointSuccess() {}

        private int _GrouPointId;
        /// <summary>
        /// Required, so the id is written even when 0: one byte for the key plus one for the value.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"GrouPointId", DataFormat = DataFormat.TwosComplement)]
        public int GrouPointId
        {
            get { return _GrouPointId; }
            set { _GrouPointId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
