using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_GuaJiSet_Ret")]
    public class GC_GuaJiSet_Ret : IExtensible
    {
        public GC_GuaJiSet_Ret() {}

        private int _Type;
        /// <summary>
        /// Both fields are required plain varints. Values 0 to 127 take one byte, while any
        /// negative value takes ten.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private int _GuajiSetValue;
        [ProtoMember(2, IsRequired = true, Name=@"GuajiSetValue", DataFormat = DataFormat.TwosComplement)]
        public int GuajiSetValue
        {
            get { return _GuajiSetValue; }
            set { _GuajiSetValue = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
