using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message; its one field is the item to sell, named
    /// as in CG_AbandonShenShouItem.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_SellShenShouItem")]
    public class CG_SellShenShouItem : IExtensible
    {
        public CG_SellShenShouItem() {}

        private long _ItemGuid;
        [ProtoMember(1, IsRequired = true, Name=@"ItemGuid", DataFormat = DataFormat.TwosComplement)]
        public long ItemGuid
        {
            get { return _ItemGuid; }
            set { _ItemGuid = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
