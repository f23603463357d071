using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_AddNewFinishTarget")]
    public class GC_AddNewFinishTarget : IExtensible
    {
        public GC_AddNewFinishTarget() {}

        /// <summary>
        /// TargetId is the only field. It is required, so it is always written, 0 included.
        /// </summary>
        private int _TargetId;
        [ProtoMember(1, IsRequired = true, Name=@"TargetId", DataFormat = DataFormat.TwosComplement)]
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
