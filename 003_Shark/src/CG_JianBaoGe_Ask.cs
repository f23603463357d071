using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_JianBaoGe_Ask")]
    public class CG_JianBaoGe_Ask : IExtensible
    {
        public CG_JianBaoGe_Ask() {}

        /// <summary>
        /// RequestType is required and goes out even when zero; this class enforces no set of valid
        /// values.
        /// </summary>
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
