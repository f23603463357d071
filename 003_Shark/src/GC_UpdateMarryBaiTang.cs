using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_UpdateMarryBaiTang")]
    public class GC_UpdateMarryBaiTang : IExtensible
    {
        public GC_UpdateMarryBaiTang() {}

        /// <summary>
        /// Required bool under tag 1. False is sent as key 08 plus value 00, not dropped.
        /// </summary>
        private bool _Value;
        [ProtoMember(1, IsRequired = true, Name=@"Value", DataFormat = DataFormat.Default)]
        public bool Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
