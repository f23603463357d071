using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// This message has no fields; unknown incoming fields are kept in the extension object.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_AuctionDealRecord_Ask")]
    public class CG_AuctionDealRecord_Ask : IExtensible
    {
        public CG_AuctionDealRecord_Ask() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
