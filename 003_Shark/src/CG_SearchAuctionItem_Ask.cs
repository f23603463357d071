using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_SearchAuctionItem_Ask")]
    public class CG_SearchAuctionItem_Ask : IExtensible
    {
        /// <summary>
        /// All twelve fields are required, so every request carries all of them, including filters
        /// left at 0.
        /// </summary>
        public CG_SearchAuctionItem_Ask() {}

        private int _ItemId;
        [ProtoMember(1, IsRequired = true, Name=@"ItemId", DataFormat = DataFormat.TwosComplement)]
        public int ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }

        private int _PageIndex;
        /// <summary>
        /// PageIndex and StartCount are plain signed varints. Nothing here range-checks them, and a
        /// negative value goes out as ten bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"PageIndex", DataFormat = DataFormat.TwosComplement)]
        public int PageIndex
        {
            get { return _PageIndex; }
            set { _PageIndex = value; }
        }

        private int _Channel;
        [ProtoMember(3, IsRequired = true, Name=@"Channel", DataFormat = DataFormat.TwosComplement)]
        public int Channel
        {
            get { return _Channel; }
            set { _Channel = value; }
        }

        private bool _IsInscreasing;
        /// <summary>
        /// Written as 0 or 1 on every send; because the field is required, false is written too.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name=@"IsInscreasing", DataFormat = DataFormat.Default)]
        public bool IsInscreasing
        {
            get { return _IsInscreasing; }
            set { _IsInscreasing = value; }
        }

        private int _Menpai;
        [ProtoMember(5, IsRequired = true, Name=@"Menpai", DataFormat = DataFormat.TwosComplement)]
        public int Menpai
        {
            get { return _Menpai; }
            set { _Menpai = value; }
        }

        private int _Component;
        [ProtoMember(6, IsRequired = true, Name=@"Component", DataFormat = DataFormat.TwosComplement)]
        public int Component
        {
            get { return _Component; }
            set { _Component = value; }
        }

        private int _Quality;
        [ProtoMember(7, IsRequired = true, Name=@"Quality", DataFormat = DataFormat.TwosComplement)]
        public int Quality
        {
            get { return _Quality; }
            set { _Quality = value; }
        }

        private int _JieLvl;
        [ProtoMember(8, IsRequired = true, Name=@"JieLvl", DataFormat = DataFormat.TwosComplement)]
        public int JieLvl
        {
            get { return _JieLvl; }
            set { _JieLvl = value; }
        }

        private string _SearchName;
        /// <summary>
        /// SearchName has no initializer and starts out null, unlike the optional strings elsewhere
        /// that start as "". It is sent as length-prefixed UTF-8.
        /// </summary>
        [ProtoMember(9, IsRequired = true, Name=@"SearchName", DataFormat = DataFormat.Default)]
        public string SearchName
        {
            get { return _SearchName; }
            set { _SearchName = value; }
        }

        private int _AuctionTypeID;
        /// <summary>
        /// Field numbers 1 to 12 must match the peer. The Name strings do not appear on the wire.
        /// </summary>
        [ProtoMember(10, IsRequired = true, Name=@"AuctionTypeID", DataFormat = DataFormat.TwosComplement)]
        public int AuctionTypeID
        {
            get { return _AuctionTypeID; }
            set { _AuctionTypeID = value; }
        }

        private int _StartCount;
        [ProtoMember(11, IsRequired = true, Name=@"StartCount", DataFormat = DataFormat.TwosComplement)]
        public int StartCount
        {
            get { return _StartCount; }
            set { _StartCount = value; }
        }

        private int _ItemType;
        [ProtoMember(12, IsRequired = true, Name=@"ItemType", DataFormat = DataFormat.TwosComplement)]
        public int ItemType
        {
            get { return _ItemType; }
            set { _ItemType = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
