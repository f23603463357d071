using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_ComposeJuHun_Ask")]
    public class CG_ComposeJuHun_Ask : IExtensible
    {
        public CG_ComposeJuHun_Ask() {}

        private int _TargetId;
        /// <summary>
        /// Required, so TargetId is always written. As a varint, values up to 127 fit in one byte.
        /// </summary>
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
