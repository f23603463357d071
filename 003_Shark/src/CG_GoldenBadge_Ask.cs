using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_GoldenBadge_Ask")]
    public class CG_GoldenBadge_Ask : IExtensible
    {
        public CG_GoldenBadge_Ask() {}

        private int _Action;
        [ProtoMember(1, IsRequired = true, Name=@"Action", DataFormat = DataFormat.TwosComplement)]
        public int Action
        {
            get { return _Action; }
            set { _Action = value; }
        }

        private int _Param;
        [ProtoMember(2, IsRequired = true, Name=@"Param", DataFormat = DataFormat.TwosComplement)]
        public int Param
        {
            get { return _Param; }
            set { _Param = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
