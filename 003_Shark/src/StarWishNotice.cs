/*
 * Protobuf-net contract for a notice naming a user and the item they received. Its five required
 * fields match MondayLuckDrawNotice in tag numbers and types one for one, so both encode identical
 * values to identical bytes. Each field is written even when zero.
 */
using System;
namespace Shark
{
    using global::System;
    using global::System.Collections.Generic;
    using global::ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StarWishNotice")]
    public class StarWishNotice : global::ProtoBuf.IExtensible
    {
        private string _UserName;
        /// <summary>
        /// Required string on tag 1, written length-prefixed.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"UserName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        private long _UserGuid;
        /// <summary>
        /// Long varint: negative ids take ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"UserGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long UserGuid
        {
            get { return _UserGuid; }
            set { _UserGuid = value; }
        }

        private int _RewardType;
        /// <summary>
        /// The lowercase Name affects only schema text. Tag 3 is what the encoding uses.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"rewardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RewardType
        {
            get { return _RewardType; }
            set { _RewardType = value; }
        }

        private int _ItemId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }

        private int _ItemCount;
        /// <summary>
        /// Required: a count of 0 is still put on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"itemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ItemCount
        {
            get { return _ItemCount; }
            set { _ItemCount = value; }
        }

        /// <summary>
        /// Unrecognised tags are stored here and written back on the next serialize.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
