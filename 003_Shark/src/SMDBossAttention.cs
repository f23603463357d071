using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Carried as the required AttentionInfo of SMDBossData.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDBossAttention")]
    public class SMDBossAttention : IExtensible
    {
        public SMDBossAttention() {}

        private int _BossId;
        [ProtoMember(1, IsRequired = true, Name=@"BossId", DataFormat = DataFormat.TwosComplement)]
        public int BossId
        {
            get { return _BossId; }
            set { _BossId = value; }
        }

        /// <summary>
        /// Starts empty rather than null. Each SMDBossAttentionUser is a nested message under tag
        /// 2, kept in list order.
        /// </summary>
        private List<SMDBossAttentionUser> _AttentionUser = new List<SMDBossAttentionUser>();
        [ProtoMember(2, Name=@"AttentionUser", DataFormat = DataFormat.Default)]
        public List<SMDBossAttentionUser> AttentionUser
        {
            get { return _AttentionUser; }
            set { _AttentionUser = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
