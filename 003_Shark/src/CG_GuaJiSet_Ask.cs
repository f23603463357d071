using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message; its fields are those of the reply
    /// GC_GuaJiSet_Ret, which echoes them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_GuaJiSet_Ask")]
    public class CG_GuaJiSet_Ask : IExtensible
    {
        public CG_GuaJiSet_Ask() {}

        private int _Type;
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
