using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"SMDPrayData")]
    public class SMDPrayData : IExtensible
    {
        public SMDPrayData() {}

        private int _ActivityId;
        [ProtoMember(1, IsRequired = true, Name=@"ActivityId", DataFormat = DataFormat.TwosComplement)]
        public int ActivityId
        {
            get { return _ActivityId; }
            set { _ActivityId = value; }
        }

        /// <summary>
        /// Points is sent even when 0 because IsRequired is set. As a tag-2 varint it costs one key
        /// byte plus the value.
        /// </summary>
        private int _Points;
        [ProtoMember(2, IsRequired = true, Name=@"Points", DataFormat = DataFormat.TwosComplement)]
        public int Points
        {
            get { return _Points; }
            set { _Points = value; }
        }

        /// <summary>
        /// It is an empty list by default. Deserialising adds the tag-3 entries in wire order, and
        /// an absent field leaves the list empty rather than null.
        /// </summary>
        private List<SMDGoodInfo> _BuyGoods = new List<SMDGoodInfo>();
        [ProtoMember(3, Name=@"BuyGoods", DataFormat = DataFormat.Default)]
        public List<SMDGoodInfo> BuyGoods
        {
            get { return _BuyGoods; }
            set { _BuyGoods = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
