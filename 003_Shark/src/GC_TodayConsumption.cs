using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_TodayConsumption")]
    public class GC_TodayConsumption : IExtensible
    {
        public GC_TodayConsumption() {}

        /// <summary>
        /// A required long at field 1. A zero value is still written and takes two bytes including
        /// its tag.
        /// </summary>
        private long _TodayConsumption;
        [ProtoMember(1, IsRequired = true, Name=@"TodayConsumption", DataFormat = DataFormat.TwosComplement)]
        public long TodayConsumption
        {
            get { return _TodayConsumption; }
            set { _TodayConsumption = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
