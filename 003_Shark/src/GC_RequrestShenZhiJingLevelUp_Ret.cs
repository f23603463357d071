using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_RequrestShenZhiJingLevelUp_Ret")]
    public class GC_RequrestShenZhiJingLevelUp_Ret : IExtensible
    {
        public GC_RequrestShenZhiJingLevelUp_Ret() {}

        /// <summary>
        /// Nested message that is null until assigned, even though it is marked required. Its own
        /// fields set the layout of this reply.
        /// </summary>
        private SMDShenZhiJingUnit _ShenZhiJingUnit;
        [ProtoMember(1, IsRequired = true, Name=@"ShenZhiJingUnit", DataFormat = DataFormat.Default)]
        public SMDShenZhiJingUnit ShenZhiJingUnit
        {
            get { return _ShenZhiJingUnit; }
            set { _ShenZhiJingUnit = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
