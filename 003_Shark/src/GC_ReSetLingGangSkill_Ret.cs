using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Field 1 is required, so UnusePoint is written on every serialization, even when it is 0.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_ReSetLingGangSkill_Ret")]
    public class GC_ReSetLingGangSkill_Ret : IExtensible
    {
        public GC_ReSetLingGangSkill_Ret() {}

        private int _UnusePoint;
        [ProtoMember(1, IsRequired = true, Name=@"UnusePoint", DataFormat = DataFormat.TwosComplement)]
        public int UnusePoint
        {
            get { return _UnusePoint; }
            set { _UnusePoint = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
