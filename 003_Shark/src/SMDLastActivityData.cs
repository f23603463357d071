using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Wraps one repeated field. An empty list writes an empty message.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDLastActivityData")]
    public class SMDLastActivityData : IExtensible
    {
        public SMDLastActivityData() {}

        private List<SMDLastActivity> _LastActivityList = new List<SMDLastActivity>();
        [ProtoMember(1, Name=@"LastActivityList", DataFormat = DataFormat.Default)]
        public List<SMDLastActivity> LastActivityList
        {
            get { return _LastActivityList; }
            set { _LastActivityList = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
