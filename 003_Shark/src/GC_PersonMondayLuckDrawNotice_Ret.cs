using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_PersonMondayLuckDrawNotice_Ret")]
    public class GC_PersonMondayLuckDrawNotice_Ret : IExtensible
    {
        public GC_PersonMondayLuckDrawNotice_Ret() {}

        /// <summary>
        /// Repeated nested messages, each length-prefixed under tag 1. The list starts empty and
        /// incoming entries are appended in wire order.
        /// </summary>
        private List<MondayLuckDrawNotice> _PersonList = new List<MondayLuckDrawNotice>();
        [ProtoMember(1, Name=@"PersonList", DataFormat = DataFormat.Default)]
        public List<MondayLuckDrawNotice> PersonList
        {
            get { return _PersonList; }
            set { _PersonList = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
