/*
 * Protobuf-net message of three repeated int lists, one byte array, two ints and five bools at
 * tags 1 to 11. The lists are created once and exposed without setters, so the serializer fills
 * them by adding to the existing instances. Scalar fields equal to their defaults are skipped on
 * write, so false, zero and null all read back the same as an absent field. Unknown tags are kept
 * in the extension object.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace Shark
{
    [global::ProtoBuf.ProtoContract()]
    public class GC_Update_Card_Data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly and getter-only, so deserializing appends to this list; merging into an object
        /// that already has entries adds to them rather than replacing them. The list is written
        /// unpacked, so ids 3 and 7 go out as two separate tag-1 entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _cardsId = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, Name = @"cardsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> cardsId
        {
            get { return _cardsId; }
        }
  
        /// <summary>
        /// Kept as a separate list from cardsId; nothing in this class checks that the two have the
        /// same length or line up by index.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _cardsAmount = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name = @"cardsAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> cardsAmount
        {
            get { return _cardsAmount; }
        }
  
        /// <summary>
        /// The whole array goes out as one length-delimited bytes field, so each entry is limited
        /// to 0 to 255. A null array is omitted, and input without tag 3 leaves it null.
        /// </summary>
        private byte[] _cardsLevel;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"cardsLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(byte[]))]
        public byte[] cardsLevel
        {
            get { return _cardsLevel; }
            set { _cardsLevel = value; }
        }

        /// <summary>
        /// Zero is the default, so a zero score is not sent, and a receiver reads a missing tag 4
        /// as zero.
        /// </summary>
        private int _cardScore;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"cardScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int cardScore
        {
            get { return _cardScore; }
            set { _cardScore = value; }
        }
  
        /// <summary>
        /// Like the other bools here, false is the default and is not written, so a receiver sees
        /// false both for an explicit false and for a missing tag.
        /// </summary>
        private bool _isCardBreak;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"isCardBreak", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isCardBreak
        {
            get { return _isCardBreak; }
            set { _isCardBreak = value; }
        }
  
        private bool _isCardLevelUp;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"isCardLevelUp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isCardLevelUp
        {
            get { return _isCardLevelUp; }
            set { _isCardLevelUp = value; }
        }

        /// <summary>
        /// An int can hold a negative value, but under TwosComplement each negative value costs ten
        /// bytes on the wire.
        /// </summary>
        private int _addScore = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"addScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int addScore
        {
            get { return _addScore; }
            set { _addScore = value; }
        }

        private bool _isNoTips = default(bool);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"isNoTips", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isNoTips
        {
            get { return _isNoTips; }
            set { _isNoTips = value; }
        }

        private bool _isSyncCardScore = default(bool);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"isSyncCardScore", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isSyncCardScore
        {
            get { return _isSyncCardScore; }
            set { _isSyncCardScore = value; }
        }
  
        /// <summary>
        /// Appends on read in the same way as cardsId; an empty list writes nothing at tag 10.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _decomCardCount = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(10, Name = @"decomCardCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> decomCardCount
        {
            get { return _decomCardCount; }
        }

        /// <summary>
        /// Omitted on write when false; a true value costs two bytes, the tag and the value.
        /// </summary>
        private bool _isQuality = default(bool);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"isQuality", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isQuality
        {
            get { return _isQuality; }
            set { _isQuality = value; }
        }
  
        /// <summary>
        /// Holds any fields beyond tags 1 to 11 so they are written back out if this message is
        /// serialized again.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
