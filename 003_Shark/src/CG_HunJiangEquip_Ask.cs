using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_HunJiangEquip_Ask")]
    public class CG_HunJiangEquip_Ask : IExtensible
    {
        public CG_HunJiangEquip_Ask() {}

        /// <summary>
        /// Index is tag 1 and Guid is tag 2, unlike the messages here that put Guid first. Keep
        /// each tag as declared.
        /// </summary>
        private int _Index;
        [ProtoMember(1, IsRequired = true, Name=@"Index", DataFormat = DataFormat.TwosComplement)]
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }

        private long _Guid;
        [ProtoMember(2, IsRequired = true, Name=@"Guid", DataFormat = DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
