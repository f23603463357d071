using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_MoBaiSkillCD_Ret")]
    public class GC_MoBaiSkillCD_Ret : IExtensible
    {
        public GC_MoBaiSkillCD_Ret() {}

        private int _Type;
        [ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private int _FlowerCount;
        [ProtoMember(2, IsRequired = true, Name=@"FlowerCount", DataFormat = DataFormat.TwosComplement)]
        public int FlowerCount
        {
            get { return _FlowerCount; }
            set { _FlowerCount = value; }
        }

        private int _BombCount;
        [ProtoMember(3, IsRequired = true, Name=@"BombCount", DataFormat = DataFormat.TwosComplement)]
        public int BombCount
        {
            get { return _BombCount; }
            set { _BombCount = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
