using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_JieYuanLevelUp_Ask")]
    public class CG_JieYuanLevelUp_Ask : IExtensible
    {
        public CG_JieYuanLevelUp_Ask() {}

        private int _Component;
        [ProtoMember(1, IsRequired = true, Name=@"Component", DataFormat = DataFormat.TwosComplement)]
        public int Component
        {
            get { return _Component; }
            set { _Component = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
