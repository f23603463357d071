using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_ReturnGoToCopyScene")]
    public class CG_ReturnGoToCopyScene : IExtensible
    {
        public CG_ReturnGoToCopyScene() {}

        private bool _Result;
        /// <summary>
        /// Required bool written as a one-byte varint of 0 or 1 every time, so false is always
        /// sent.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = DataFormat.Default)]
        public bool Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
