using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_StrengthenShenShouItem_Ret")]
    public class GC_StrengthenShenShouItem_Ret : IExtensible
    {
        public GC_StrengthenShenShouItem_Ret() {}

        /// <summary>
        /// Item starts null and nothing in this class assigns it.
        /// </summary>
        private SMDShenShouItem _Item;
        [ProtoMember(1, IsRequired = true, Name=@"Item", DataFormat = DataFormat.Default)]
        public SMDShenShouItem Item
        {
            get { return _Item; }
            set { _Item = value; }
        }

        /// <summary>
        /// Starts empty rather than null. An empty list writes nothing, and each long is written
        /// with its own tag because packing is off.
        /// </summary>
        private List<long> _DeleteList = new List<long>();
        [ProtoMember(2, Name=@"DeleteList", DataFormat = DataFormat.TwosComplement)]
        public List<long> DeleteList
        {
            get { return _DeleteList; }
            set { _DeleteList = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
