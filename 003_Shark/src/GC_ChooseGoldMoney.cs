using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Has no fields: the message type alone is the signal, and it encodes to zero bytes.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_ChooseGoldMoney")]
    public class GC_ChooseGoldMoney : IExtensible
    {
        public GC_ChooseGoldMoney() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
