using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// RetType is required, so a zero RetType still encodes as two bytes: the tag, then 0.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_BagTreasure_Ret")]
    public class GC_BagTreasure_Ret : IExtensible
    {
        public GC_BagTreasure_Ret() {}

        private int _RetType;
        [ProtoMember(1, IsRequired = true, Name=@"RetType", DataFormat = DataFormat.TwosComplement)]
        public int RetType
        {
            get { return _RetType; }
            set { _RetType = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
