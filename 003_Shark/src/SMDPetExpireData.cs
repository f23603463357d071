using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Fields are identified on the wire by tag number, not property name. Renaming Id or
    /// ExpireTime is harmless, but renumbering breaks data already encoded.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDPetExpireData")]
    public class SMDPetExpireData : IExtensible
    {
        public SMDPetExpireData() {}

        private int _Id;
        [ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private long _ExpireTime;
        [ProtoMember(2, IsRequired = true, Name=@"ExpireTime", DataFormat = DataFormat.TwosComplement)]
        public long ExpireTime
        {
            get { return _ExpireTime; }
            set { _ExpireTime = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
