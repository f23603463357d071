using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_DeleteHunJiangItem_Ret")]
    public class GC_DeleteHunJiangItem_Ret : IExtensible
    {
        public GC_DeleteHunJiangItem_Ret() {}

        private List<long> _ItemGuid = new List<long>();
        /// <summary>
        /// Repeated and unpacked; starts empty, so an empty list sends nothing and reads back
        /// empty.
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
