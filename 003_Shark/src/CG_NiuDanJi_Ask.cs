using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// RequestType is a required varint written even when 0, so the receiver always sees a value.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_NiuDanJi_Ask")]
    public class CG_NiuDanJi_Ask : IExtensible
    {
        public CG_NiuDanJi_Ask() {}

        private int _RequestType;
        [ProtoMember(1, IsRequired = true, Name=@"RequestType", DataFormat = DataFormat.TwosComplement)]
        public int RequestType
        {
            get { return _RequestType; }
            set { _RequestType = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
