using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_EquipZhuHun_Ask")]
    public class CG_EquipZhuHun_Ask : IExtensible
    {
        public CG_EquipZhuHun_Ask() {}

        /// <summary>
        /// No ZigZag format is set, so a negative EquipGuid encodes as a ten-byte varint.
        /// </summary>
        private long _EquipGuid;
        [ProtoMember(1, IsRequired = true, Name=@"EquipGuid", DataFormat = DataFormat.TwosComplement)]
        public long EquipGuid
        {
            get { return _EquipGuid; }
            set { _EquipGuid = value; }
        }

        private int _Type;
        [ProtoMember(2, IsRequired = true, Name=@"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        /// <summary>
        /// The bool travels as a one-byte varint, 0 or 1. Because it is required, false is written
        /// too, so the receiver always sees an explicit outcome.
        /// </summary>
        private bool _Succeed;
        [ProtoMember(3, IsRequired = true, Name=@"Succeed", DataFormat = DataFormat.Default)]
        public bool Succeed
        {
            get { return _Succeed; }
            set { _Succeed = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
