using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_OptResult")]
    public class GC_OptResult : IExtensible
    {
        public GC_OptResult() {}

        /// <summary>
        /// Single required code. A 0 is written on the wire, and a negative code takes ten bytes
        /// because it is not zigzag-encoded.
        /// </summary>
        private int _nResult;
        [ProtoMember(1, IsRequired = true, Name=@"nResult", DataFormat = DataFormat.TwosComplement)]
        public int nResult
        {
            get { return _nResult; }
            set { _nResult = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
