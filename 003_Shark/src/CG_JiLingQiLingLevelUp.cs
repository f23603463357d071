using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_JiLingQiLingLevelUp")]
    public class CG_JiLingQiLingLevelUp : IExtensible
    {
        public CG_JiLingQiLingLevelUp() {}

        private int _type;
        [ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        private int _TabId;
        [ProtoMember(2, IsRequired = true, Name=@"TabId", DataFormat = DataFormat.TwosComplement)]
        public int TabId
        {
            get { return _TabId; }
            set { _TabId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
