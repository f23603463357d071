using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_SplitItem_Ret")]
    public class GC_SplitItem_Ret : IExtensible
    {
        public GC_SplitItem_Ret() {}

        private long _OriginItemGuid;
        [ProtoMember(1, IsRequired = true, Name=@"OriginItemGuid", DataFormat = DataFormat.TwosComplement)]
        public long OriginItemGuid
        {
            get { return _OriginItemGuid; }
            set { _OriginItemGuid = value; }
        }

        private int _OriginItemCount;
        [ProtoMember(2, IsRequired = true, Name=@"OriginItemCount", DataFormat = DataFormat.TwosComplement)]
        public int OriginItemCount
        {
            get { return _OriginItemCount; }
            set { _OriginItemCount = value; }
        }

        private SMDComItem _NewItem;
        [ProtoMember(3, IsRequired = true, Name=@"NewItem", DataFormat = DataFormat.Default)]
        public SMDComItem NewItem
        {
            get { return _NewItem; }
            set { _NewItem = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
