using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_ChengZhangLibaoAdd_Ask")]
    public class CG_ChengZhangLibaoAdd_Ask : IExtensible
    {
        public CG_ChengZhangLibaoAdd_Ask() {}

        private IExtension extensionObject;
        /// <summary>
        /// Keeps fields read from the wire that are not declared here, so they are written back
        /// unchanged.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
