/*
 * Contracts for guild data saved through protobuf-net. SMDGuilds is the container. It holds a
 * repeated list of SMDGuildData, a required serial counter, an optional nested SMDGuildBattle,
 * per-player GuildOfflineTemItems and an optional lucky-packet serial. GuildOfflineRecord is a
 * separate message with guild identity and level fields. Each class keeps an extension object, so
 * tags not declared here are preserved.
 */
using System;
namespace Shark
{
    using global::System;
    using global::System.Collections.Generic;
    using global::ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDGuilds")]
    public class SMDGuilds : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Getter-only list, never null. The deserializer appends each incoming element to it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SMDGuildData> _GuildList = new global::System.Collections.Generic.List<SMDGuildData>();
        [global::ProtoBuf.ProtoMember(1, Name = @"GuildList", IsRequired = false, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<SMDGuildData> GuildList
        {
            get { return _GuildList; }
        }

        private int _GuildSerial;
        /// <summary>
        /// Required int on tag 2, written even when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"guildSerial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GuildSerial
        {
            get { return _GuildSerial; }
            set { _GuildSerial = value; }
        }

        private SMDGuildBattle _GuildBattle;
        /// <summary>
        /// Reference member: when null, nothing is written for tag 3 and it stays null after
        /// reading. Assigning replaces the whole nested message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"GuildBattle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public SMDGuildBattle GuildBattle
        {
            get { return _GuildBattle; }
            set { _GuildBattle = value; }
        }

        /// <summary>
        /// One entry per player on tag 4. Since the list is read-only, callers add or remove
        /// through the returned list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GuildOfflineTemItems> _OfflineTemItems = new global::System.Collections.Generic.List<GuildOfflineTemItems>();
        [global::ProtoBuf.ProtoMember(4, Name=@"OfflineTemItems", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<GuildOfflineTemItems> OfflineTemItems
        {
            get { return _OfflineTemItems; }
        }

        private int _GuildLuckyPacketSerial;
        /// <summary>
        /// Optional: a serial of 0 is not written and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"GuildLuckyPacketSerial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int GuildLuckyPacketSerial
        {
            get { return _GuildLuckyPacketSerial; }
            set { _GuildLuckyPacketSerial = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// 离线公会原先保存信息
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildOfflineRecord")]
    public class GuildOfflineRecord : global::ProtoBuf.IExtensible
    {

        private long _GuildId;
        /// <summary>
        /// Required long id on tag 1, always present in the output.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"GuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long GuildId
        {
            get { return _GuildId; }
            set { _GuildId = value; }
        }

        private string _GuildName;
        /// <summary>
        /// Required length-prefixed string on tag 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"GuildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string GuildName
        {
            get { return _GuildName; }
            set { _GuildName = value; }
        }

        private int _GuildPosition;
        /// <summary>
        /// Required ints on tags 3 and 4. A value of 0 is still written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"GuildPosition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GuildPosition
        {
            get { return _GuildPosition; }
            set { _GuildPosition = value; }
        }

        private int _GuildSceneInstId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"GuildSceneInstId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GuildSceneInstId
        {
            get { return _GuildSceneInstId; }
            set { _GuildSceneInstId = value; }
        }

        private SMDGuildAlert _GuildAlert;
        /// <summary>
        /// Required on tag 5. Its type is declared elsewhere, and this member only fixes its tag
        /// and format.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"GuildAlert", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public SMDGuildAlert GuildAlert
        {
            get { return _GuildAlert; }
            set { _GuildAlert = value; }
        }

        private int _GuildLevel;
        /// <summary>
        /// Optional: level 0 is omitted and reads back as 0. The same holds for the formation level
        /// on tag 7.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"GuildLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int GuildLevel
        {
            get { return _GuildLevel; }
            set { _GuildLevel = value; }
        }

        private int _GuildFormationLevel;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"GuildFormationLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int GuildFormationLevel
        {
            get { return _GuildFormationLevel; }
            set { _GuildFormationLevel = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs a player id with a list of int ids for that player.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildOfflineTemItems")]
    public class GuildOfflineTemItems : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<int> _ItemId = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Repeated ints on tag 2, not packed, so each id is written as its own field. Duplicates
        /// and order are kept as given.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> ItemId
        {
            get { return _ItemId; }
        }

        private long _PlayerId;
        /// <summary>
        /// Carries tag 1 although declared second. Wire order follows the numbers, not the
        /// declaration order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"PlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long PlayerId
        {
            get { return _PlayerId; }
            set { _PlayerId = value; }
        }
        /// <summary>
        /// Keeps unrecognised fields through a read and write cycle.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
