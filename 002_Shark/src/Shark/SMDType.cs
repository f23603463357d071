/*
 * Defines protobuf-net message contracts and enums for friend lists, friend item records, offline
 * messages, formation stats and limited-time shop units, plus a table of size and count limits.
 * Each ProtoContract class maps its properties to fixed field numbers and marks every field
 * IsRequired, so the field is written even when it holds its default. Each class also keeps an
 * extension object through IExtensible. SMDFriend is the aggregate, holding lists of member,
 * record and other-friend units next to weekly and lifetime send and receive counters. No type
 * here holds logic beyond property storage, so compatibility rests on field numbers and types
 * staying fixed.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Members are enum values, so using one as a length or count needs an explicit cast such as
    /// (int)SMDConst.MAX_NAME_SIZE. Several members share a value: three are 128 and two are 10.
    /// Enum.ToString or Enum.GetName on a shared value may return any of the names that carry it,
    /// so compare these members by value, not by name.
    /// </summary>
    public enum SMDConst
    {
        MAX_NAME_SIZE = 20,                     // 名字最大长度
        MAX_SIGNATURE_SIZE = 128,               // 签名/留言最大长度
        MAX_NOTIFY_SIZE = 128,                  // 公告最大长度
        MAX_BOARD_CONTENT_TEXT_SIZE = 128,      // 留言板正文最大长度

        COUNTRY_MENPAI_SIZE = 2,                // 确定阵营的门派数量,离郡是2
        /// <summary>
        /// 512 is 1 &lt;&lt; 9, a single bit, so it can be tested or cleared with a mask without
        /// touching the lower bits.
        /// </summary>
        GUIDE_DATA_OBSOLETE_BIT = 512,          // 向导数据过时位，protobuf序列化需要转换
        MAX_MENPAI_RELATION_COUNT = 30,         // 参与世界势力战斗的门派数量(预计值)

        MAX_TITLE_COUNT = 48,                   // 成就称号的总个数，用于封装时组织redis数据结构
        MAX_BOARD_CONTENT_COMMENT_COUNT = 10,           // 留言板正文最大评论数量
        RECHARGE_AWARD_DATA_RESERVE_COUNT = 10,         // 充值奖励站位数据结构保留个数

        STR_OBJ_NAME = 16,

        CHESS_MAX_NUM = 8,
    };

    /// <summary>
    /// Only the field numbers 1 to 13 go on the wire. The Name values only label fields in a
    /// generated schema, so renaming a property is harmless. Renumbering a field or changing its
    /// type breaks data already stored or sent.
    /// </summary>
    [ProtoContract]
    public class SMDFormation : IExtensible
    {
        /// <summary>
        /// Hp is the only 64-bit field here, so it can exceed int.MaxValue. Every numeric field
        /// here uses TwosComplement, so a negative value is written as a full 10-byte varint rather
        /// than ZigZag-encoded.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name= @"Hp", DataFormat = DataFormat.TwosComplement)]
        public long Hp { get; set; } = default(long);
        [ProtoMember(2, IsRequired = true, Name= @"PMAttack", DataFormat = DataFormat.TwosComplement)]
        public int PMAttack { get; set; } = default(int);
        [ProtoMember(3, IsRequired = true, Name= @"PDefence", DataFormat = DataFormat.TwosComplement)]
        public int PDefence { get; set; } = default(int);
        [ProtoMember(4, IsRequired = true, Name= @"MDefence", DataFormat = DataFormat.TwosComplement)]
        public int MDefence { get; set; } = default(int);
        [ProtoMember(5, IsRequired = true, Name= @"Hit", DataFormat = DataFormat.TwosComplement)]
        public int Hit { get; set; } = default(int);
        [ProtoMember(6, IsRequired = true, Name= @"Miss", DataFormat = DataFormat.TwosComplement)]
        public int Miss { get; set; } = default(int);
        [ProtoMember(7, IsRequired = true, Name= @"Critical", DataFormat = DataFormat.TwosComplement)]
        public int Critical { get; set; } = default(int);
        [ProtoMember(8, IsRequired = true, Name= @"DeCritical", DataFormat = DataFormat.TwosComplement)]
        public int DeCritical { get; set; } = default(int);
        [ProtoMember(9, IsRequired = true, Name= @"Penetrate", DataFormat = DataFormat.TwosComplement)]
        public int Penetrate { get; set; } = default(int);
        [ProtoMember(10, IsRequired = true, Name= @"Tenacity", DataFormat = DataFormat.TwosComplement)]
        public int Tenacity { get; set; } = default(int);
        [ProtoMember(11, IsRequired = true, Name= @"CritDamInc", DataFormat = DataFormat.TwosComplement)]
        public int CritDamInc { get; set; } = default(int);
        [ProtoMember(12, IsRequired = true, Name= @"CritDamDec", DataFormat = DataFormat.TwosComplement)]
        public int CritDamDec { get; set; } = default(int);
        [ProtoMember(13, IsRequired = true, Name= @"GuildFormation", DataFormat = DataFormat.TwosComplement)]
        public int GuildFormation { get; set; } = default(int);
        /// <summary>
        /// Holds any fields read from the wire whose numbers this class does not declare, so they
        /// are written back out when the object is serialized again. GetExtensionObject creates
        /// this object lazily, and only when createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    // 限时购商品
    [ProtoContract]
    public class SMDFreeGiftUnit : IExtensible
    {
        /// <summary>
        /// Both fields are IsRequired, so a unit whose Available is 0 is still written with an
        /// explicit zero rather than left out.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name= @"ShopItemId", DataFormat = DataFormat.TwosComplement)]
        public int ShopItemId { get; set; } = default(int);
        [ProtoMember(2, IsRequired = true, Name= @"Available", DataFormat = DataFormat.TwosComplement)]
        public int Available { get; set; } = default(int);
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    // 符灵邀请状态
    public enum SMDRuneInviteStatus
    {
        /// <summary>
        /// Members take the implicit values 0 to 6 in declaration order. Inserting a member
        /// anywhere but the end shifts every later value and changes the meaning of numbers already
        /// stored or sent. 0, the default of an unset variable, is the hunting state.
        /// </summary>
        SMD_INVITE_RUNE_HUNTING,                // 符灵在狩猎中
        SMD_INVITE_RUNE_IDLING,                 // 符灵空闲中
        SMD_INVITE_RUNE_NOT_HAVE,               // 角色没有该符灵
        SMD_INVITE_COPY,                        // 副本中
        SMD_INVITE_WORLDPKING,                  // 世界对战中
        SMD_INVITE_COUNTRYPKING,                // 离郡对战中
        SMD_INVITE_MAPEVENTIN,                  // 伴随活动家园中
    };

    // 好友动态类型, 用于record_type字段
    public enum SMDFriendRecordType
    {
        /// <summary>
        /// The values are 0 and 1 by position. Because int fields default to 0, a fresh
        /// SMDFriendSendItemRecord reads as RECORD_TYPE_DYNAMIC until its type is set.
        /// </summary>
        RECORD_TYPE_DYNAMIC,                    // 好友动态
        RECORD_TYPE_SEND_ITEM,                  // 赠送/接受道具
    };

    // 好友类型
    public enum SMDFriendType
    {
        /// <summary>
        /// The values 2 and 4 are distinct single bits. No member is 0, so default(SMDFriendType)
        /// matches neither name.
        /// </summary>
        FRIEND_TYPE_FRIEND = 2,               // 好友
        FRIEND_TYPE_ENEMY = 4,                // 仇人
    };

    // 好友操作类型
    public enum SMDFriendOpType
    {
        /// <summary>
        /// ADD and REMOVE sit on bits 0 and 1, with values 1 and 2, so combining them with | gives
        /// 3.
        /// </summary>
        FRIEND_OP_TYPE_ADD = 1 << 0,          // 添加好友
        FRIEND_OP_TYPE_REMOVE = 1 << 1,       // 删除好友
        FRIEND_OP_TYPE_NUM = 2,               // 类型数量
    };

    // 好友暂存
    [ProtoContract]
    public class SMDFriend : IExtensible
    {
        /// <summary>
        /// Every list property in this class is get-only and created along with the object, so it
        /// is never null. On deserialization protobuf-net appends decoded items to the existing
        /// list rather than replacing it.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name= @"Friends", DataFormat = DataFormat.Default)]
        public List<Shark.SMDFriendUnit> Friends { get; } = new ();
        /// <summary>
        /// FriendCount is raw bytes rather than a number, so the layout of its bytes is set by the
        /// code that fills and reads it.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name= @"FriendCount", DataFormat = DataFormat.Default)]
        public byte[] FriendCount { get; set; } = default(byte[]);
        [ProtoMember(3, IsRequired = true, Name= @"OtherFirendGuid", DataFormat = DataFormat.TwosComplement)]
        public List<Shark.SMDOtherFriendUnit> OtherFirendGuid { get; } = new ();
        [ProtoMember(4, IsRequired = true, Name= @"SendItemRecord", DataFormat = DataFormat.Default)]
        public List<Shark.SMDFriendSendItemRecord> SendItemRecord { get; } = new ();
        [ProtoMember(5, IsRequired = true, Name= @"Recents", DataFormat = DataFormat.Default)]
        public List<Shark.SMDFriendMember> Recents { get; } = new ();
        /// <summary>
        /// WeekReceiveCount and WeekSendCount sit beside LastReceiveWeekTime and LastSendWeekTime.
        /// HistoryReceiveCount and HistorySendCount keep separate lifetime totals. All of these are
        /// int and start at 0.
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name= @"WeekReceiveCount", DataFormat = DataFormat.TwosComplement)]
        public int WeekReceiveCount { get; set; } = default(int);
        [ProtoMember(7, IsRequired = true, Name= @"WeekSendCount", DataFormat = DataFormat.TwosComplement)]
        public int WeekSendCount { get; set; } = default(int);
        [ProtoMember(8, IsRequired = true, Name= @"LastReceiveWeekTime", DataFormat = DataFormat.TwosComplement)]
        public int LastReceiveWeekTime { get; set; } = default(int);
        [ProtoMember(9, IsRequired = true, Name= @"LastSendWeekTime", DataFormat = DataFormat.TwosComplement)]
        public int LastSendWeekTime { get; set; } = default(int);
        [ProtoMember(10, IsRequired = true, Name= @"HistoryReceiveCount", DataFormat = DataFormat.TwosComplement)]
        public int HistoryReceiveCount { get; set; } = default(int);
        [ProtoMember(11, IsRequired = true, Name= @"HistorySendCount", DataFormat = DataFormat.TwosComplement)]
        public int HistorySendCount { get; set; } = default(int);
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// 好友单元
    /// </summary>
    [ProtoContract]
    public class SMDFriendMember : IExtensible
    {
        /// <summary>
        /// Guid, GuildId and CombatValue are 64-bit, and the other fields are int, string or bool.
        /// The string properties start as null, not as empty strings.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name= @"Guid", DataFormat = DataFormat.TwosComplement)]
        public long Guid { get; set; } = default(long);
        [ProtoMember(2, IsRequired = true, Name= @"Name", DataFormat = DataFormat.Default)]
        public string Name { get; set; } = default(string);
        [ProtoMember(3, IsRequired = true, Name= @"Level", DataFormat = DataFormat.TwosComplement)]
        public int Level { get; set; } = default(int);
        [ProtoMember(4, IsRequired = true, Name= @"Menpai", DataFormat = DataFormat.TwosComplement)]
        public int Menpai { get; set; } = default(int);
        [ProtoMember(5, IsRequired = true, Name= @"Portrait", DataFormat = DataFormat.TwosComplement)]
        public int Portrait { get; set; } = default(int);
        [ProtoMember(6, IsRequired = true, Name= @"GuildId", DataFormat = DataFormat.TwosComplement)]
        public long GuildId { get; set; } = default(long);
        /// <summary>
        /// isOnline has no DataFormat, so it is written as a varint of 0 or 1.
        /// </summary>
        [ProtoMember(7, IsRequired = true, Name= @"isOnline")]
        public bool isOnline { get; set; } = default(bool);
        [ProtoMember(8, IsRequired = true, Name= @"ObjId", DataFormat = DataFormat.TwosComplement)]
        public int ObjId { get; set; } = default(int);
        [ProtoMember(9, IsRequired = true, Name= @"CombatValue", DataFormat = DataFormat.TwosComplement)]
        public long CombatValue { get; set; } = default(long);
        [ProtoMember(10, IsRequired = true, Name= @"ReamlLevel", DataFormat = DataFormat.TwosComplement)]
        public int ReamlLevel { get; set; } = default(int);
        [ProtoMember(11, IsRequired = true, Name= @"Guildname", DataFormat = DataFormat.Default)]
        public string Guildname { get; set; } = default(string);
        [ProtoMember(12, IsRequired = true, Name= @"Sex", DataFormat = DataFormat.TwosComplement)]
        public int Sex { get; set; } = default(int);
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// 好友操作单元
    /// </summary>
    public class SMDFriendOpUnit
    {
        /// <summary>
        /// This class carries no ProtoContract or ProtoMember attributes. It is not one of the
        /// protobuf contracts in this file and has no field numbers to keep stable.
        /// </summary>
        public long guid { get; set; } = default(long);
        public int type { get; set; } = default(int);
        public int op { get; set; } = default(int);
    }

    // 任务界面 0失败 1成功
    // 0：进度失败1：进度成功2 ：超时失败3：因复活达到上限导致失败
    public enum SMDFriendCopyMission
    {
        /// <summary>
        /// 0, the default of an unset value, means failure. The values 0 to 3 come from declaration
        /// order and must stay in that order to match the numbering in the comment above.
        /// </summary>
        SMKT_COPY_MISSION_FAIL,
        SMKT_COPY_MISSION_SUCCESS,
        SMKT_COPY_MISSION_DEAD_TIMELIMIT,       // 超时失败
        SMKT_COPY_MISSION_DEAD_NUM,             // 因复活达到上限导致失败
    };

    // 好友申请记录
    [ProtoContract]
    public class SMDFriendSendItemRecord : IExtensible
    {
        [ProtoMember(1, IsRequired = true, Name= @"type", DataFormat = DataFormat.TwosComplement)]
        public int type { get; set; } = default(int);                   // 记录类型, 类型为RECORD_TYPE_SEND_ITEM时，valid字段才有效
        [ProtoMember(2, IsRequired = true, Name= @"valid", DataFormat = DataFormat.TwosComplement)]
        public int valid { get; set; } = default(int);
        [ProtoMember(3, IsRequired = true, Name= @"type_send", DataFormat = DataFormat.TwosComplement)]
        public int type_send { get; set; } = default(int);
        /// <summary>
        /// r_name and extend are raw byte arrays, not strings, so any text encoding is chosen by
        /// the code that writes and reads them.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name= @"r_name")]
        public byte[] r_name { get; set; } = default(byte[]);
        [ProtoMember(5, IsRequired = true, Name= @"extend")]
        public byte[] extend { get; set; } = default(byte[]);
        [ProtoMember(6, IsRequired = true, Name = @"item_id", DataFormat = DataFormat.TwosComplement)]
        public int item_id { get; set; } = default(int);
        [ProtoMember(7, IsRequired = true, Name = @"item_num", DataFormat = DataFormat.TwosComplement)]
        public int item_num { get; set; } = default(int);
        [ProtoMember(8, IsRequired = true, Name = @"require_count", DataFormat = DataFormat.TwosComplement)]
        public int require_count { get; set; } = default(int);
        [ProtoMember(9, IsRequired = true, Name = @"require_type", DataFormat = DataFormat.TwosComplement)]
        public int require_type { get; set; } = default(int);
        [ProtoMember(10, IsRequired = true, Name= @"r_guid", DataFormat = DataFormat.TwosComplement)]
        public long r_guid { get; set; } = default(long);
        /// <summary>
        /// level, menpai and avatar are unsigned and use the default varint format, so they cannot
        /// hold negative values, unlike the TwosComplement fields around them.
        /// </summary>
        [ProtoMember(11, IsRequired = true, Name= @"level")]
        public uint level { get; set; } = default(uint);
        [ProtoMember(12, IsRequired = true, Name= @"menpai")]
        public uint menpai { get; set; } = default(uint);
        [ProtoMember(13, IsRequired = true, Name= @"avatar")]
        public uint avatar { get; set; } = default(uint);
        [ProtoMember(14, IsRequired = true, Name= @"time", DataFormat = DataFormat.TwosComplement)]
        public long time { get; set; } = default(long);
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// 好友离线消息
    /// </summary>
    [ProtoContract]
    public class SMDFriendOfflineMsg : IExtensible
    {
        /// <summary>
        /// The message's only field is this list. Like the lists in SMDFriend it is get-only and
        /// never null, and an empty list writes no entries.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name= @"OfflineMsgUnits", DataFormat = DataFormat.Default)]
        public List<Shark.SMDFriendOfflineMsgUnit> OfflineMsgUnits { get; } = new ();
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
