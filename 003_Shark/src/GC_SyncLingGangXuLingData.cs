using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_SyncLingGangXuLingData")]
    public class GC_SyncLingGangXuLingData : IExtensible
    {
        public GC_SyncLingGangXuLingData() {}

        /// <summary>
        /// The only required member is an embedded message. The field starts null, and nothing in
        /// this class creates it.
        /// </summary>
        private SMDLingGangXuLing _LingGangXuLing;
        [ProtoMember(1, IsRequired = true, Name=@"LingGangXuLing", DataFormat = DataFormat.Default)]
        public SMDLingGangXuLing LingGangXuLing
        {
            get { return _LingGangXuLing; }
            set { _LingGangXuLing = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
