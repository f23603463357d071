using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_OpenTianDaoShengYuanRank")]
    public class CG_OpenTianDaoShengYuanRank : IExtensible
    {
        public CG_OpenTianDaoShengYuanRank() {}

        private bool _OpenType;
        [ProtoMember(1, IsRequired = true, Name=@"OpenType", DataFormat = DataFormat.Default)]
        public bool OpenType
        {
            get { return _OpenType; }
            set { _OpenType = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
