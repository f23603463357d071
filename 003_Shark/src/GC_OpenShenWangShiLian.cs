using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_OpenShenWangShiLian")]
    public class GC_OpenShenWangShiLian : IExtensible
    {
        public GC_OpenShenWangShiLian() {}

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
