using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_BinKeGuanLi_Ask")]
    public class CG_BinKeGuanLi_Ask : IExtensible
    {
        public CG_BinKeGuanLi_Ask() {}

        private int _Type;
        [ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        /// <summary>
        /// This is a long named Guid, not System.Guid; both fields are required, so Type and Guid
        /// reach the wire even when 0.
        /// </summary>
        private long _Guid;
        [ProtoMember(2, IsRequired = true, Name=@"Guid", DataFormat = DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
