using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_BuyTianYuGift_Ask")]
    public class CG_BuyTianYuGift_Ask : IExtensible
    {
        public CG_BuyTianYuGift_Ask() {}

        private int _id;
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
