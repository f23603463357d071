using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_SplitItem_Ask")]
    public class CG_SplitItem_Ask : IExtensible
    {
        public CG_SplitItem_Ask() {}

        private long _ItemGuid;
        [ProtoMember(1, IsRequired = true, Name=@"ItemGuid", DataFormat = DataFormat.TwosComplement)]
        public long ItemGuid
        {
            get { return _ItemGuid; }
            set { _ItemGuid = value; }
        }

        private int _ItemCount;
        /// <summary>
        /// Both fields are required and written even at 0. ItemCount is a signed int with no range
        /// check in this class.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"ItemCount", DataFormat = DataFormat.TwosComplement)]
        public int ItemCount
        {
            get { return _ItemCount; }
            set { _ItemCount = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
