using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_LevelUpJuHun_Ret")]
    public class GC_LevelUpJuHun_Ret : IExtensible
    {
        public GC_LevelUpJuHun_Ret() {}

        /// <summary>
        /// Unit is a required nested message at field 1. The reference starts null and carries
        /// content only after it is assigned.
        /// </summary>
        private SMDJuHunDataUnit _Unit;
        [ProtoMember(1, IsRequired = true, Name=@"Unit", DataFormat = DataFormat.Default)]
        public SMDJuHunDataUnit Unit
        {
            get { return _Unit; }
            set { _Unit = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
