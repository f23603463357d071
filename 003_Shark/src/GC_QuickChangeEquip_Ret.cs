using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_QuickChangeEquip_Ret")]
    public class GC_QuickChangeEquip_Ret : IExtensible
    {
        public GC_QuickChangeEquip_Ret() {}

        /// <summary>
        /// Index is required, so index 0 is written explicitly and cannot be mistaken for a missing
        /// field.
        /// </summary>
        private int _Index;
        [ProtoMember(1, IsRequired = true, Name=@"Index", DataFormat = DataFormat.TwosComplement)]
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
