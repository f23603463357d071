using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_ChangeMarryScene_Ask")]
    public class CG_ChangeMarryScene_Ask : IExtensible
    {
        public CG_ChangeMarryScene_Ask() {}

        private int _HunLiId;
        [ProtoMember(1, IsRequired = true, Name=@"HunLiId", DataFormat = DataFormat.TwosComplement)]
        public int HunLiId
        {
            get { return _HunLiId; }
            set { _HunLiId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
