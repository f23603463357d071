using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_JiLingSelTreasureScene")]
    public class CG_JiLingSelTreasureScene : IExtensible
    {
        public CG_JiLingSelTreasureScene() {}

        private int _TabId;
        [ProtoMember(1, IsRequired = true, Name=@"TabId", DataFormat = DataFormat.TwosComplement)]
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
