using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_KingMessage_Ret")]
    public class GC_KingMessage_Ret : IExtensible
    {
        public GC_KingMessage_Ret() {}

        /// <summary>
        /// Each item is a separate length-delimited field-1 entry, kept in order. The list starts
        /// empty, so a missing field decodes as empty.
        /// </summary>
        private List<SMDKingMsgData> _KingMsgList = new List<SMDKingMsgData>();
        [ProtoMember(1, Name=@"KingMsgList", DataFormat = DataFormat.Default)]
        public List<SMDKingMsgData> KingMsgList
        {
            get { return _KingMsgList; }
            set { _KingMsgList = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
