using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_LingBaoLevelUp_Ret")]
    public class GC_LingBaoLevelUp_Ret : IExtensible
    {
        public GC_LingBaoLevelUp_Ret() {}

        /// <summary>
        /// Field 1 holds an SMDLingBaoUnit as a length-delimited nested message. The reference
        /// starts null until assigned.
        /// </summary>
        private SMDLingBaoUnit _LevelUpUnit;
        [ProtoMember(1, IsRequired = true, Name=@"LevelUpUnit", DataFormat = DataFormat.Default)]
        public SMDLingBaoUnit LevelUpUnit
        {
            get { return _LevelUpUnit; }
            set { _LevelUpUnit = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
