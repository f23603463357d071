using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_OpenYaoQingBinKePanel_Ret")]
    public class GC_OpenYaoQingBinKePanel_Ret : IExtensible
    {
        public GC_OpenYaoQingBinKePanel_Ret() {}

        private int _Ret_Type;
        [ProtoMember(1, IsRequired = true, Name=@"Ret_Type", DataFormat = DataFormat.TwosComplement)]
        public int Ret_Type
        {
            get { return _Ret_Type; }
            set { _Ret_Type = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
