using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Carries no fields, so it serializes to zero bytes and the message type alone is the request.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_RefreshJieYuanNewStat_Ask")]
    public class CG_RefreshJieYuanNewStat_Ask : IExtensible
    {
        public CG_RefreshJieYuanNewStat_Ask() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
