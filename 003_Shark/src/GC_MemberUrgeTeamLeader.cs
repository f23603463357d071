using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_MemberUrgeTeamLeader")]
    public class GC_MemberUrgeTeamLeader : IExtensible
    {
        public GC_MemberUrgeTeamLeader() {}

        /// <summary>
        /// A 64-bit id written as a plain varint without zigzag. A negative id takes ten bytes.
        /// </summary>
        private long _MemberGuid;
        [ProtoMember(1, IsRequired = true, Name=@"MemberGuid", DataFormat = DataFormat.TwosComplement)]
        public long MemberGuid
        {
            get { return _MemberGuid; }
            set { _MemberGuid = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
