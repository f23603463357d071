using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_SyncPlayerCreateTime")]
    public class GC_SyncPlayerCreateTime : IExtensible
    {
        public GC_SyncPlayerCreateTime() {}

        /// <summary>
        /// Both the creation time and the guid travel as strings, not numbers, so no date or
        /// integer parsing happens at this layer; each starts null.
        /// </summary>
        private string _PlayerCreateTime;
        [ProtoMember(1, IsRequired = true, Name=@"PlayerCreateTime", DataFormat = DataFormat.Default)]
        public string PlayerCreateTime
        {
            get { return _PlayerCreateTime; }
            set { _PlayerCreateTime = value; }
        }

        private string _PlayerGuid;
        [ProtoMember(2, IsRequired = true, Name=@"PlayerGuid", DataFormat = DataFormat.Default)]
        public string PlayerGuid
        {
            get { return _PlayerGuid; }
            set { _PlayerGuid = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
