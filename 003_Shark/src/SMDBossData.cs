using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"SMDBossData")]
    public class SMDBossData : IExtensible
    {
        public SMDBossData() {}

        private int _BossId;
        [ProtoMember(1, IsRequired = true, Name=@"BossId", DataFormat = DataFormat.TwosComplement)]
        public int BossId
        {
            get { return _BossId; }
            set { _BossId = value; }
        }

        /// <summary>
        /// RespawnTime is a long encoded as a plain varint, so a negative value costs ten bytes.
        /// </summary>
        private long _RespawnTime;
        [ProtoMember(2, IsRequired = true, Name=@"RespawnTime", DataFormat = DataFormat.TwosComplement)]
        public long RespawnTime
        {
            get { return _RespawnTime; }
            set { _RespawnTime = value; }
        }

        private int _Data;
        [ProtoMember(3, IsRequired = true, Name=@"Data", DataFormat = DataFormat.TwosComplement)]
        public int Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        /// <summary>
        /// Starts empty and repeats tag 4 once per entry.
        /// </summary>
        private List<SMDBossKillInfo> _KillInfo = new List<SMDBossKillInfo>();
        [ProtoMember(4, Name=@"KillInfo", DataFormat = DataFormat.Default)]
        public List<SMDBossKillInfo> KillInfo
        {
            get { return _KillInfo; }
            set { _KillInfo = value; }
        }

        /// <summary>
        /// AttentionInfo and FirstKillInfo are marked required, but nothing here creates them. A
        /// new SMDBossData holds null in both until they are assigned.
        /// </summary>
        private SMDBossAttention _AttentionInfo;
        [ProtoMember(5, IsRequired = true, Name=@"AttentionInfo", DataFormat = DataFormat.Default)]
        public SMDBossAttention AttentionInfo
        {
            get { return _AttentionInfo; }
            set { _AttentionInfo = value; }
        }

        private SMDBossFirstKillInfo _FirstKillInfo;
        [ProtoMember(6, IsRequired = true, Name=@"FirstKillInfo", DataFormat = DataFormat.Default)]
        public SMDBossFirstKillInfo FirstKillInfo
        {
            get { return _FirstKillInfo; }
            set { _FirstKillInfo = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
