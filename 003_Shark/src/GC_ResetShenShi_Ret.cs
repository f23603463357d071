using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_ResetShenShi_Ret")]
    public class GC_ResetShenShi_Ret : IExtensible
    {
        public GC_ResetShenShi_Ret() {}

        /// <summary>
        /// Required, so 0 is sent explicitly. A negative value takes ten bytes as a plain varint.
        /// </summary>
        private int _UsedPoint;
        [ProtoMember(1, IsRequired = true, Name=@"UsedPoint", DataFormat = DataFormat.TwosComplement)]
        public int UsedPoint
        {
            get { return _UsedPoint; }
            set { _UsedPoint = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
