using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_AgreeInviteGuildToPlayer_Ret")]
    public class GC_AgreeInviteGuildToPlayer_Ret : IExtensible
    {
        public GC_AgreeInviteGuildToPlayer_Ret() {}

        /// <summary>
        /// The bool is sent as a one-byte varint, 0 or 1.
        /// </summary>
        private bool _AgreeJoin;
        [ProtoMember(1, IsRequired = true, Name=@"AgreeJoin", DataFormat = DataFormat.Default)]
        public bool AgreeJoin
        {
            get { return _AgreeJoin; }
            set { _AgreeJoin = value; }
        }

        /// <summary>
        /// Name starts null and has no empty-string default.
        /// </summary>
        private string _Name;
        [ProtoMember(2, IsRequired = true, Name=@"Name", DataFormat = DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
