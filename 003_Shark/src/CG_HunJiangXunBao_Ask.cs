using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_HunJiangXunBao_Ask")]
    public class CG_HunJiangXunBao_Ask : IExtensible
    {
        public CG_HunJiangXunBao_Ask() {}

        /// <summary>
        /// PageId and Type are required and sent even when zero; no range is checked before
        /// serialization.
        /// </summary>
        private int _PageId;
        [ProtoMember(1, IsRequired = true, Name=@"PageId", DataFormat = DataFormat.TwosComplement)]
        public int PageId
        {
            get { return _PageId; }
            set { _PageId = value; }
        }

        private int _Type;
        [ProtoMember(2, IsRequired = true, Name=@"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
