using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_KingMessage_Ask")]
    public class CG_KingMessage_Ask : IExtensible
    {
        public CG_KingMessage_Ask() {}

        /// <summary>
        /// Encoded as UTF-8 with a byte-length prefix, so a three-byte character adds three to the
        /// length, not one.
        /// </summary>
        private string _Message;
        [ProtoMember(1, IsRequired = true, Name=@"Message", DataFormat = DataFormat.Default)]
        public string Message
        {
            get { return _Message; }
            set { _Message = value; }
        }

        /// <summary>
        /// Type, KingIndex and KingGuid are required ints on tags 2 to 4, written on every send
        /// even when zero.
        /// </summary>
        private int _Type;
        [ProtoMember(2, IsRequired = true, Name=@"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private int _KingIndex;
        [ProtoMember(3, IsRequired = true, Name=@"KingIndex", DataFormat = DataFormat.TwosComplement)]
        public int KingIndex
        {
            get { return _KingIndex; }
            set { _KingIndex = value; }
        }

        /// <summary>
        /// KingGuid is a plain varint with no ZigZag, so a negative value takes ten bytes.
        /// </summary>
        private long _KingGuid;
        [ProtoMember(4, IsRequired = true, Name=@"KingGuid", DataFormat = DataFormat.TwosComplement)]
        public long KingGuid
        {
            get { return _KingGuid; }
            set { _KingGuid = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
