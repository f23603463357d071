using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_ShenZhuangDecompose_Ask")]
    public class CG_ShenZhuangDecompose_Ask : IExtensible
    {
        public CG_ShenZhuangDecompose_Ask() {}

        private long _EquipGuid;
        /// <summary>
        /// Required 64-bit field, written even when 0. A negative EquipGuid encodes as a 10-byte
        /// varint.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"EquipGuid", DataFormat = DataFormat.TwosComplement)]
        public long EquipGuid
        {
            get { return _EquipGuid; }
            set { _EquipGuid = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
