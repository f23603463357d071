using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_BuyRMBGiftSuccess")]
    public class GC_BuyRMBGiftSuccess : IExtensible
    {
        public GC_BuyRMBGiftSuccess() {}

        private int _type;
        [ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        private List<int> _TimeLimitBagData = new List<int>();
        [ProtoMember(2, Name=@"TimeLimitBagData", DataFormat = DataFormat.TwosComplement)]
        public List<int> TimeLimitBagData
        {
            get { return _TimeLimitBagData; }
            set { _TimeLimitBagData = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
