using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GL_ChiJiGameStart")]
    public class GL_ChiJiGameStart : IExtensible
    {
        public GL_ChiJiGameStart() {}

        /// <summary>
        /// RoomId is required and sent even when 0. Receivers match on tag 1, not on the name.
        /// </summary>
        private int _RoomId;
        [ProtoMember(1, IsRequired = true, Name=@"RoomId", DataFormat = DataFormat.TwosComplement)]
        public int RoomId
        {
            get { return _RoomId; }
            set { _RoomId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
