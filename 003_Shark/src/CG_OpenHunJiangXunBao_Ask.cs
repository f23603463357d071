using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_OpenHunJiangXunBao_Ask")]
    public class CG_OpenHunJiangXunBao_Ask : IExtensible
    {
        public CG_OpenHunJiangXunBao_Ask() {}

        private int _PageId;
        [ProtoMember(1, IsRequired = true, Name=@"PageId", DataFormat = DataFormat.TwosComplement)]
        public int PageId
        {
            get { return _PageId; }
            set { _PageId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
