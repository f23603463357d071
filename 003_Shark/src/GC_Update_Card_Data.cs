/*
 * A protobuf-net message contract that carries card data as two repeated int lists and a byte
 * array. It also has cardScore and addScore ints, several required flags, and a repeated
 * decomCardCount list. Every non-list field is required, so each bool and int is written even when
 * it is false or 0. The repeated fields are written only for the elements they hold.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using ProtoBuf;
namespace Shark
{
    [global::System.Serializable, ProtoContract(Name=@"GC_Update_Card_Data")]
    public partial class GC_Update_Card_Data : IExtensible
    {
        
        /// <summary>
        /// Tags 1 and 2 are independent repeated fields. The class does not enforce equal lengths
        /// between cardsId and cardsAmount.
        /// </summary>
        private readonly List<int> _cardsId = new List<int>();
        [ProtoMember(1, Name=@"cardsId", DataFormat = DataFormat.TwosComplement)]
        public List<int> cardsId
        {
            get { return _cardsId; }
        }
  
        private readonly List<int> _cardsAmount = new List<int>();
        [ProtoMember(2, Name=@"cardsAmount", DataFormat = DataFormat.TwosComplement)]
        public List<int> cardsAmount
        {
            get { return _cardsAmount; }
        }
  
        /// <summary>
        /// Sent as a single length-delimited bytes field, not as a list of ints like tags 1 and 2.
        /// </summary>
        private byte[] _cardsLevel;
        [ProtoMember(3, IsRequired = true, Name=@"cardsLevel", DataFormat = DataFormat.Default)]
        public byte[] cardsLevel
        {
            get { return _cardsLevel; }
            set { _cardsLevel = value; }
        }
        /// <summary>
        /// cardScore and addScore are separate required ints. Nothing here derives one from the
        /// other.
        /// </summary>
        private int _cardScore;
        [ProtoMember(4, IsRequired = true, Name=@"cardScore", DataFormat = DataFormat.TwosComplement)]
        public int cardScore
        {
            get { return _cardScore; }
            set { _cardScore = value; }
        }
        /// <summary>
        /// The required bools at tags 5, 6, 8, 9 and 11 are each always written. None of them has
        /// presence tracking.
        /// </summary>
        private bool _isCardBreak;
        [ProtoMember(5, IsRequired = true, Name=@"isCardBreak", DataFormat = DataFormat.Default)]
        public bool isCardBreak
        {
            get { return _isCardBreak; }
            set { _isCardBreak = value; }
        }
        private bool _isCardLevelUp;
        [ProtoMember(6, IsRequired = true, Name=@"isCardLevelUp", DataFormat = DataFormat.Default)]
        public bool isCardLevelUp
        {
            get { return _isCardLevelUp; }
            set { _isCardLevelUp = value; }
        }
        private int _addScore;
        [ProtoMember(7, IsRequired = true, Name=@"addScore", DataFormat = DataFormat.TwosComplement)]
        public int addScore
        {
            get { return _addScore; }
            set { _addScore = value; }
        }
        private bool _isNoTips;
        [ProtoMember(8, IsRequired = true, Name=@"isNoTips", DataFormat = DataFormat.Default)]
        public bool isNoTips
        {
            get { return _isNoTips; }
            set { _isNoTips = value; }
        }
        private bool _isSyncCardScore;
        [ProtoMember(9, IsRequired = true, Name=@"isSyncCardScore", DataFormat = DataFormat.Default)]
        public bool isSyncCardScore
        {
            get { return _isSyncCardScore; }
            set { _isSyncCardScore = value; }
        }
        /// <summary>
        /// A repeated int list at tag 10, between the bools at 9 and 11. Being read-only, it is
        /// filled by appending during deserialization.
        /// </summary>
        private readonly List<int> _decomCardCount = new List<int>();
        [ProtoMember(10, Name=@"decomCardCount", DataFormat = DataFormat.TwosComplement)]
        public List<int> decomCardCount
        {
            get { return _decomCardCount; }
        }
  
        private bool _isQuality;
        [ProtoMember(11, IsRequired = true, Name=@"isQuality", DataFormat = DataFormat.Default)]
        public bool isQuality
        {
            get { return _isQuality; }
            set { _isQuality = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
