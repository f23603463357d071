using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_OpenShenWangShiLian")]
    public class CG_OpenShenWangShiLian : IExtensible
    {
        public CG_OpenShenWangShiLian() {}

        private int _SendType;
        [ProtoMember(1, IsRequired = true, Name=@"SendType", DataFormat = DataFormat.TwosComplement)]
        public int SendType
        {
            get { return _SendType; }
            set { _SendType = value; }
        }

        private int _Index;
        [ProtoMember(2, IsRequired = true, Name=@"Index", DataFormat = DataFormat.TwosComplement)]
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
