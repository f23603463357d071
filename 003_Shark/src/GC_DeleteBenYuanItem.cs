using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_DeleteBenYuanItem")]
    public class GC_DeleteBenYuanItem : IExtensible
    {
        public GC_DeleteBenYuanItem() {}

        private List<long> _ItemGuid = new List<long>();
        /// <summary>
        /// Repeated, unpacked longs; reading appends, so read into a new instance.
        /// </summary>
        [ProtoMember(1, Name=@"ItemGuid", DataFormat = DataFormat.TwosComplement)]
        public List<long> ItemGuid
        {
            get { return _ItemGuid; }
            set { _ItemGuid = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
