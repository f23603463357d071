using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message; its one field is the rune slot to empty,
    /// as its reply GC_DemountRune_Ret and CG_EquipRune_Ask name it.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_DemountRune_Ask")]
    public class CG_DemountRune_Ask : IExtensible
    {
        public CG_DemountRune_Ask() {}

        private int _Pos;
        [ProtoMember(1, IsRequired = true, Name=@"Pos", DataFormat = DataFormat.TwosComplement)]
        public int Pos
        {
            get { return _Pos; }
            set { _Pos = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
