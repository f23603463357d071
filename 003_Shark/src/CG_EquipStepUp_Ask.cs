using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_EquipStepUp_Ask")]
    public class CG_EquipStepUp_Ask : IExtensible
    {
        public CG_EquipStepUp_Ask() {}

        /// <summary>
        /// Guid is tag 1 and TargetId is tag 2; the order of properties in the class has no effect
        /// on the wire.
        /// </summary>
        private long _Guid;
        [ProtoMember(1, IsRequired = true, Name=@"Guid", DataFormat = DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }

        /// <summary>
        /// TargetId is required, so a value of zero is sent explicitly rather than skipped.
        /// </summary>
        private int _TargetId;
        [ProtoMember(2, IsRequired = true, Name=@"TargetId", DataFormat = DataFormat.TwosComplement)]
        public int TargetId
        {
            get { return _TargetId; }
            set { _TargetId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
