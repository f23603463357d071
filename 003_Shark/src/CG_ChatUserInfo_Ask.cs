using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_ChatUserInfo_Ask")]
    public class CG_ChatUserInfo_Ask : IExtensible
    {
        public CG_ChatUserInfo_Ask() {}

        private long _Guid;
        [ProtoMember(1, IsRequired = true, Name=@"Guid", DataFormat = DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }

        private bool _MemberRequest = default(bool);
        [ProtoMember(2, IsRequired = false, Name=@"MemberRequest", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool MemberRequest
        {
            get { return _MemberRequest; }
            set { _MemberRequest = value; _MemberRequestSpecified = true; }
        }
        private bool _MemberRequestSpecified;
        public bool MemberRequestSpecified
        {
            get { return _MemberRequestSpecified; }
            set { _MemberRequestSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
