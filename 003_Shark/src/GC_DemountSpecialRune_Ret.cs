using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_DemountSpecialRune_Ret")]
    public class GC_DemountSpecialRune_Ret : IExtensible
    {
        public GC_DemountSpecialRune_Ret() {}

        private int _Type;
        /// <summary>
        /// Required, so Type is written even when 0; tag 1 must stay fixed.
        /// </summary>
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
