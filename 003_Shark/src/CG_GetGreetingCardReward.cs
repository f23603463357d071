using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_GetGreetingCardReward")]
    public class CG_GetGreetingCardReward : IExtensible
    {
        public CG_GetGreetingCardReward() {}

        /// <summary>
        /// The lowercase name only affects the schema label. The wire carries tag 1, so the name
        /// does not affect decoding.
        /// </summary>
        private int _type;
        [ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
