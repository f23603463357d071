using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_ClickGuildDinnerUrl_Ret")]
    public class GC_ClickGuildDinnerUrl_Ret : IExtensible
    {
        public GC_ClickGuildDinnerUrl_Ret() {}

        private int _Result;
        /// <summary>
        /// Required, so Result is always written, even when it is 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = DataFormat.TwosComplement)]
        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        private int _Type;
        /// <summary>
        /// Encoded as a plain varint, so a negative Type costs ten bytes on the wire.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// The extension store is created only on demand, when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
