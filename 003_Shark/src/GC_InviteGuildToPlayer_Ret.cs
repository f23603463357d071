using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_InviteGuildToPlayer_Ret")]
    public class GC_InviteGuildToPlayer_Ret : IExtensible
    {
        public GC_InviteGuildToPlayer_Ret() {}

        private long _GuildId;
        /// <summary>
        /// GuildId and PlayerId are 64-bit varints: positive ids take up to nine bytes, negative
        /// ones ten.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"GuildId", DataFormat = DataFormat.TwosComplement)]
        public long GuildId
        {
            get { return _GuildId; }
            set { _GuildId = value; }
        }

        private string _GuildName;
        /// <summary>
        /// Strings are length-prefixed UTF-8. A four-letter ASCII name costs six bytes with its key
        /// and length.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"GuildName", DataFormat = DataFormat.Default)]
        public string GuildName
        {
            get { return _GuildName; }
            set { _GuildName = value; }
        }

        private int _GuildLevel;
        [ProtoMember(3, IsRequired = true, Name=@"GuildLevel", DataFormat = DataFormat.TwosComplement)]
        public int GuildLevel
        {
            get { return _GuildLevel; }
            set { _GuildLevel = value; }
        }

        private long _PlayerId;
        [ProtoMember(4, IsRequired = true, Name=@"PlayerId", DataFormat = DataFormat.TwosComplement)]
        public long PlayerId
        {
            get { return _PlayerId; }
            set { _PlayerId = value; }
        }

        private string _Name;
        [ProtoMember(5, IsRequired = true, Name=@"Name", DataFormat = DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private int _MemPai;
        /// <summary>
        /// Tags 1 to 8 are the wire contract. Renaming a property changes nothing on the wire, but
        /// renumbering breaks the other side.
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name=@"MemPai", DataFormat = DataFormat.TwosComplement)]
        public int MemPai
        {
            get { return _MemPai; }
            set { _MemPai = value; }
        }

        private int _Level;
        [ProtoMember(7, IsRequired = true, Name=@"Level", DataFormat = DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        private int _Sex;
        [ProtoMember(8, IsRequired = true, Name=@"Sex", DataFormat = DataFormat.TwosComplement)]
        public int Sex
        {
            get { return _Sex; }
            set { _Sex = value; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Keeps fields with unknown tags, so extra data from a newer sender survives a read and
        /// rewrite.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
