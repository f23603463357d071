using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_RongYaoLottery_Ask")]
    public class CG_RongYaoLottery_Ask : IExtensible
    {
        public CG_RongYaoLottery_Ask() {}

        private int _Type;
        [ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private int _RequestType;
        [ProtoMember(2, IsRequired = true, Name=@"RequestType", DataFormat = DataFormat.TwosComplement)]
        public int RequestType
        {
            get { return _RequestType; }
            set { _RequestType = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
