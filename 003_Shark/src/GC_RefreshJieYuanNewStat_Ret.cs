using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// No fields: the message type is the whole payload. Unknown fields still round-trip.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_RefreshJieYuanNewStat_Ret")]
    public class GC_RefreshJieYuanNewStat_Ret : IExtensible
    {
        public GC_RefreshJieYuanNewStat_Ret() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
