using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_BenYuanCompound")]
    public class CG_BenYuanCompound : IExtensible
    {
        public CG_BenYuanCompound() {}

        /// <summary>
        /// TargetId is required, so it is sent even when 0.
        /// </summary>
        private int _TargetId;
        [ProtoMember(1, IsRequired = true, Name=@"TargetId", DataFormat = DataFormat.TwosComplement)]
        public int TargetId
        {
            get { return _TargetId; }
            set { _TargetId = value; }
        }

        /// <summary>
        /// This is a long property named Guid, not System.Guid; inside this class the name refers
        /// to the property.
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
