using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message; its one field is the special rune
    /// slot (1 or 2), as its reply GC_DemountSpecialRune_Ret and CG_EquipSpecialRune_Ask name it.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_DemountSpecialRune_Ask")]
    public class CG_DemountSpecialRune_Ask : IExtensible
    {
        public CG_DemountSpecialRune_Ask() {}

        private int _Type;
        [ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
