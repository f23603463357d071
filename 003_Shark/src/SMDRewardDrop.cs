using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Drop record for one player. Item ids and counts travel as two separate repeated fields.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDRewardDrop")]
    public class SMDRewardDrop : IExtensible
    {
        public SMDRewardDrop() {}

        private long _PlayerId;
        [ProtoMember(1, IsRequired = true, Name=@"PlayerId", DataFormat = DataFormat.TwosComplement)]
        public long PlayerId
        {
            get { return _PlayerId; }
            set { _PlayerId = value; }
        }

        private string _PlayerName;
        [ProtoMember(2, IsRequired = true, Name=@"PlayerName", DataFormat = DataFormat.Default)]
        public string PlayerName
        {
            get { return _PlayerName; }
            set { _PlayerName = value; }
        }

        /// <summary>
        /// Decoding into an instance that already holds items appends to these lists rather than
        /// replacing them.
        /// </summary>
        private List<int> _ItemIdList = new List<int>();
        /// <summary>
        /// Not packed, so each id carries its own tag. Nothing here keeps this list and
        /// ItemCountList the same length.
        /// </summary>
        [ProtoMember(3, Name=@"ItemIdList", DataFormat = DataFormat.TwosComplement)]
        public List<int> ItemIdList
        {
            get { return _ItemIdList; }
            set { _ItemIdList = value; }
        }

        private List<int> _ItemCountList = new List<int>();
        [ProtoMember(4, Name=@"ItemCountList", DataFormat = DataFormat.TwosComplement)]
        public List<int> ItemCountList
        {
            get { return _ItemCountList; }
            set { _ItemCountList = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
