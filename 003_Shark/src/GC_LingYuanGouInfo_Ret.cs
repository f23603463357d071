using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_LingYuanGouInfo_Ret")]
    public class GC_LingYuanGouInfo_Ret : IExtensible
    {
        public GC_LingYuanGouInfo_Ret() {}

        /// <summary>
        /// Starts as an empty list, not null, so a message with no entries still leaves an iterable
        /// list. Incoming elements are appended in wire order.
        /// </summary>
        private List<SMDLingYuanGou> _data = new List<SMDLingYuanGou>();
        [ProtoMember(1, Name=@"data", DataFormat = DataFormat.Default)]
        public List<SMDLingYuanGou> data
        {
            get { return _data; }
            set { _data = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
