using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_BaiTang_Ret")]
    public class CG_BaiTang_Ret : IExtensible
    {
        public CG_BaiTang_Ret() {}

        /// <summary>
        /// This required bool is written as varint 0 or 1 even when false, so a reader never finds
        /// it missing.
        /// </summary>
        private bool _BaiTang_Ret;
        [ProtoMember(1, IsRequired = true, Name=@"BaiTang_Ret", DataFormat = DataFormat.Default)]
        public bool BaiTang_Ret
        {
            get { return _BaiTang_Ret; }
            set { _BaiTang_Ret = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
