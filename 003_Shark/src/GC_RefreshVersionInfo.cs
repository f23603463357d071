using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_RefreshVersionInfo")]
    public class GC_RefreshVersionInfo : IExtensible
    {
        public GC_RefreshVersionInfo() {}

        /// <summary>
        /// Starts null on a fresh instance even though field 1 is marked required. The contract
        /// expects a value in every message.
        /// </summary>
        private string _Version;
        [ProtoMember(1, IsRequired = true, Name=@"Version", DataFormat = DataFormat.Default)]
        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
