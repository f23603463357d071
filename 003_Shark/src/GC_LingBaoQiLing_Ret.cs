using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_LingBaoQiLing_Ret")]
    public class GC_LingBaoQiLing_Ret : IExtensible
    {
        public GC_LingBaoQiLing_Ret() {}

        /// <summary>
        /// This reply uses the same unit type as the level-up reply, also at field 1. The two
        /// payloads therefore have an identical byte layout.
        /// </summary>
        private SMDLingBaoUnit _QiLingUnit;
        [ProtoMember(1, IsRequired = true, Name=@"QiLingUnit", DataFormat = DataFormat.Default)]
        public SMDLingBaoUnit QiLingUnit
        {
            get { return _QiLingUnit; }
            set { _QiLingUnit = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
