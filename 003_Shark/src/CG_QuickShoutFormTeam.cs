using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Message is required and always written as UTF-8. UrlData is a repeated nested message, each
    /// element length-prefixed under tag 2.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_QuickShoutFormTeam")]
    public class CG_QuickShoutFormTeam : IExtensible
    {
        public CG_QuickShoutFormTeam() {}

        private string _Message;
        [ProtoMember(1, IsRequired = true, Name=@"Message", DataFormat = DataFormat.Default)]
        public string Message
        {
            get { return _Message; }
            set { _Message = value; }
        }

        /// <summary>
        /// An empty list sends nothing for field 2.
        /// </summary>
        private List<UrlData> _UrlData = new List<UrlData>();
        [ProtoMember(2, Name=@"UrlData", DataFormat = DataFormat.Default)]
        public List<UrlData> UrlData
        {
            get { return _UrlData; }
            set { _UrlData = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
