using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// This is an empty message; its type alone distinguishes it from the others.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_AuctionStall_Ask")]
    public class CG_AuctionStall_Ask : IExtensible
    {
        public CG_AuctionStall_Ask() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
