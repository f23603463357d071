using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Index and Level are required varints with no presence flags. Both are written every time,
    /// and 0 is a real value.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_LevelUpRune_Ret")]
    public class GC_LevelUpRune_Ret : IExtensible
    {
        public GC_LevelUpRune_Ret() {}

        private int _Index;
        [ProtoMember(1, IsRequired = true, Name=@"Index", DataFormat = DataFormat.TwosComplement)]
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }

        private int _Level;
        [ProtoMember(2, IsRequired = true, Name=@"Level", DataFormat = DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
