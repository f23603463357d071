using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_UpdateKingNpc")]
    public class GC_UpdateKingNpc : IExtensible
    {
        public GC_UpdateKingNpc() {}

        /// <summary>
        /// ObjId is an int varint and KingData is a nested message. Both are marked required, under
        /// tags 1 and 2.
        /// </summary>
        private int _ObjId;
        [ProtoMember(1, IsRequired = true, Name=@"ObjId", DataFormat = DataFormat.TwosComplement)]
        public int ObjId
        {
            get { return _ObjId; }
            set { _ObjId = value; }
        }

        /// <summary>
        /// Null until assigned or deserialized.
        /// </summary>
        private SMDKingAvatarData _KingData;
        [ProtoMember(2, IsRequired = true, Name=@"KingData", DataFormat = DataFormat.Default)]
        public SMDKingAvatarData KingData
        {
            get { return _KingData; }
            set { _KingData = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
