using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_UpdateItemUseCount_Ret")]
    public class GC_UpdateItemUseCount_Ret : IExtensible
    {
        public GC_UpdateItemUseCount_Ret() {}

        /// <summary>
        /// Both members are required, so a use count of 0 is still written under tag 2.
        /// </summary>
        private long _ItemGuid;
        [ProtoMember(1, IsRequired = true, Name=@"ItemGuid", DataFormat = DataFormat.TwosComplement)]
        public long ItemGuid
        {
            get { return _ItemGuid; }
            set { _ItemGuid = value; }
        }

        /// <summary>
        /// Int varint size: a count of 127 takes one byte, and 128 takes two.
        /// </summary>
        private int _ItemUseCount;
        [ProtoMember(2, IsRequired = true, Name=@"ItemUseCount", DataFormat = DataFormat.TwosComplement)]
        public int ItemUseCount
        {
            get { return _ItemUseCount; }
            set { _ItemUseCount = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
