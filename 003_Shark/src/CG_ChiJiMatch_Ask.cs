using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Field-less request. Any fields received are held only in the extension object.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_ChiJiMatch_Ask")]
    public class CG_ChiJiMatch_Ask : IExtensible
    {
        public CG_ChiJiMatch_Ask() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
