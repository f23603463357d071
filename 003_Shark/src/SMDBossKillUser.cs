using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Element of SMDBossFirstKillInfo.KillUsers. Guid and UserName are both required and are
    /// written on every entry.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDBossKillUser")]
    public class SMDBossKillUser : IExtensible
    {
        public SMDBossKillUser() {}

        private long _Guid;
        [ProtoMember(1, IsRequired = true, Name=@"Guid", DataFormat = DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }

        private string _UserName;
        [ProtoMember(2, IsRequired = true, Name=@"UserName", DataFormat = DataFormat.Default)]
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
