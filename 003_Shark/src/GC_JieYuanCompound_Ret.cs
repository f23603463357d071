using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_JieYuanCompound_Ret")]
    public class GC_JieYuanCompound_Ret : IExtensible
    {
        public GC_JieYuanCompound_Ret() {}

        /// <summary>
        /// Item is a length-delimited nested message at field 1, encoded with the
        /// SMDJieYuanItemUnit contract. The reference starts null.
        /// </summary>
        private SMDJieYuanItemUnit _Item;
        [ProtoMember(1, IsRequired = true, Name=@"Item", DataFormat = DataFormat.Default)]
        public SMDJieYuanItemUnit Item
        {
            get { return _Item; }
            set { _Item = value; }
        }

        /// <summary>
        /// The list starts empty, so a missing field 2 decodes as empty rather than null.
        /// </summary>
        private List<long> _GuidList = new List<long>();
        [ProtoMember(2, Name=@"GuidList", DataFormat = DataFormat.TwosComplement)]
        public List<long> GuidList
        {
            get { return _GuidList; }
            set { _GuidList = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
