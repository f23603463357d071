using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_SearchAuctionItem_Ret")]
    public class GC_SearchAuctionItem_Ret : IExtensible
    {
        public GC_SearchAuctionItem_Ret() {}

        /// <summary>
        /// An empty list writes nothing. A page with no results still carries both page numbers.
        /// </summary>
        private List<SMDAuctionItem> _AuctionList = new List<SMDAuctionItem>();
        [ProtoMember(1, Name=@"AuctionList", DataFormat = DataFormat.Default)]
        public List<SMDAuctionItem> AuctionList
        {
            get { return _AuctionList; }
            set { _AuctionList = value; }
        }

        /// <summary>
        /// TotalPage and CurrentPage are required and sent even at 0. Nothing here keeps
        /// CurrentPage within TotalPage or says whether pages count from 0 or 1.
        /// </summary>
        private int _TotalPage;
        [ProtoMember(2, IsRequired = true, Name=@"TotalPage", DataFormat = DataFormat.TwosComplement)]
        public int TotalPage
        {
            get { return _TotalPage; }
            set { _TotalPage = value; }
        }

        private int _CurrentPage;
        [ProtoMember(3, IsRequired = true, Name=@"CurrentPage", DataFormat = DataFormat.TwosComplement)]
        public int CurrentPage
        {
            get { return _CurrentPage; }
            set { _CurrentPage = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
