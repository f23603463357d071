/*
 * Protobuf-net contracts for an auction item exchange: a request with no fields, and a reply
 * holding a list of SMDAuctionItem under field 1. Each class keeps an extension object so that
 * fields not declared here survive a read and write round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Shark
{
    [ProtoContract(Name = "CG_GetAuctionCaredItems_Ask")]
    [Serializable]
    public class CG_GetAuctionCaredItems_Ask : IExtensible 
    {
        private IExtension extensionObject;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [ProtoContract(Name = "GC_GetAuctionCaredItems_Ret")]
    [Serializable]
    public class GC_GetAuctionCaredItems_Ret : IExtensible 
    {
        private IExtension extensionObject;
        
        /// <summary>
        /// Created up front and never replaced, so callers and the deserializer add to this one
        /// list. An empty reply leaves it empty rather than null.
        /// </summary>
        private readonly List<SMDAuctionItem> _AuctionList = new List<SMDAuctionItem>();
        [ProtoMember(1, Name = "AuctionList", DataFormat = DataFormat.Default)]
        public List<SMDAuctionItem> AuctionList
        {
            get { return _AuctionList; }
        }
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
