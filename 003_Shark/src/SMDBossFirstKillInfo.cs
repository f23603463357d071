using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"SMDBossFirstKillInfo")]
    public class SMDBossFirstKillInfo : IExtensible
    {
        public SMDBossFirstKillInfo() {}

        private int _BossId;
        [ProtoMember(1, IsRequired = true, Name=@"BossId", DataFormat = DataFormat.TwosComplement)]
        public int BossId
        {
            get { return _BossId; }
            set { _BossId = value; }
        }

        /// <summary>
        /// This KillTime is a long, while SMDBossKillInfo.KillTime is an int. Moving a value from
        /// here to there needs an explicit cast.
        /// </summary>
        private long _KillTime;
        [ProtoMember(2, IsRequired = true, Name=@"KillTime", DataFormat = DataFormat.TwosComplement)]
        public long KillTime
        {
            get { return _KillTime; }
            set { _KillTime = value; }
        }

        /// <summary>
        /// Starts empty. Each SMDBossKillUser is a nested message under tag 3.
        /// </summary>
        private List<SMDBossKillUser> _KillUsers = new List<SMDBossKillUser>();
        [ProtoMember(3, Name=@"KillUsers", DataFormat = DataFormat.Default)]
        public List<SMDBossKillUser> KillUsers
        {
            get { return _KillUsers; }
            set { _KillUsers = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
