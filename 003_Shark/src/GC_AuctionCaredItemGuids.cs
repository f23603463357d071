using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The list is not packed, so each id carries its own tag; an empty list sends nothing.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_AuctionCaredItemGuids")]
    public class GC_AuctionCaredItemGuids : IExtensible
    {
        public GC_AuctionCaredItemGuids() {}

        /// <summary>
        /// Starts empty so decoding can append to it.
        /// </summary>
        private List<long> _CaredItemGuids = new List<long>();
        [ProtoMember(1, Name=@"CaredItemGuids", DataFormat = DataFormat.TwosComplement)]
        public List<long> CaredItemGuids
        {
            get { return _CaredItemGuids; }
            set { _CaredItemGuids = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
