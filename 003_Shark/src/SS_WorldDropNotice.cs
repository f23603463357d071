using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Wire contract. It carries nested DropItemNotice and ChatShowEquip messages alongside plain
    /// fields.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SS_WorldDropNotice")]
    public class SS_WorldDropNotice : IExtensible
    {
        public SS_WorldDropNotice() {}

        /// <summary>
        /// Nested message encoded as a length-delimited field. Its own member numbers must also
        /// stay stable.
        /// </summary>
        private DropItemNotice _Notice;
        [ProtoMember(1, IsRequired = true, Name=@"Notice", DataFormat = DataFormat.Default)]
        public DropItemNotice Notice
        {
            get { return _Notice; }
            set { _Notice = value; }
        }

        private ChatShowEquip _ChatEquip;
        [ProtoMember(2, IsRequired = true, Name=@"ChatEquip", DataFormat = DataFormat.Default)]
        public ChatShowEquip ChatEquip
        {
            get { return _ChatEquip; }
            set { _ChatEquip = value; }
        }

        private bool _IsTop;
        [ProtoMember(3, IsRequired = true, Name=@"IsTop", DataFormat = DataFormat.Default)]
        public bool IsTop
        {
            get { return _IsTop; }
            set { _IsTop = value; }
        }

        /// <summary>
        /// Required int, sent even when zero, as a plain varint.
        /// </summary>
        private int _NoticeType;
        [ProtoMember(4, IsRequired = true, Name=@"NoticeType", DataFormat = DataFormat.TwosComplement)]
        public int NoticeType
        {
            get { return _NoticeType; }
            set { _NoticeType = value; }
        }

        private int _WorldServerType;
        [ProtoMember(5, IsRequired = true, Name=@"WorldServerType", DataFormat = DataFormat.TwosComplement)]
        public int WorldServerType
        {
            get { return _WorldServerType; }
            set { _WorldServerType = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
