using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Carries serverid and animId under tags 1 and 2, and both are written even when zero.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_FLYANIMSTATE")]
    public class GC_FLYANIMSTATE : IExtensible
    {
        public GC_FLYANIMSTATE() {}

        private int _serverid;
        [ProtoMember(1, IsRequired = true, Name=@"serverid", DataFormat = DataFormat.TwosComplement)]
        public int serverid
        {
            get { return _serverid; }
            set { _serverid = value; }
        }

        private int _animId;
        [ProtoMember(2, IsRequired = true, Name=@"animId", DataFormat = DataFormat.TwosComplement)]
        public int animId
        {
            get { return _animId; }
            set { _animId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
