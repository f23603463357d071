/*
 * Defines the WorldServerInfo record and the messages that request it, return a list of it, update
 * one entry and sync a list. WorldServerInfo holds twelve required fields: ids, names, addresses,
 * port, match time and camp. Records travel singly inside SS_UpdateWorldInfo with a
 * WorldServerType, or as list elements in GC_WorldServerList_Ret and SS_SyncWorldInfo.
 * CG_WorldServerList_Ask has no fields, so its message type alone carries the request. All
 * non-list members are required, and the lists are getter-only and filled by appending.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.Xml.Serialization;

namespace Shark
{
    /// <summary>
    /// 同步的世界关卡信息，target = cg
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"WorldServerInfo")]
    public class WorldServerInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Every field is required and none is nullable, so there is no presence tracking. Value
        /// fields are always written, and the string getters return null until assigned.
        /// </summary>
        private int _WorldId;
        private string _TopGuildName;
        private string _TopPlayerName;
        private long _FanRongPoint;
        private int _RankNum;
        private string _ServerName;
        private string _PlatformName;
        /// <summary>
        /// Addresses are plain strings and the port a plain int. Nothing here parses or
        /// range-checks them, so any value passes through unchanged.
        /// </summary>
        private string _InternalIp;
        private string _ExternalIp;
        private int _ClientPort;
        /// <summary>
        /// NextMatchTime is an int while FanRongPoint is a long. Both use plain varint encoding, so
        /// negative values cost ten bytes.
        /// </summary>
        private int _NextMatchTime;
        private int _Camp;
        private IExtension extensionObject;

        public WorldServerInfo() { }

        [ProtoMember(1, IsRequired = true, Name = @"WorldId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int WorldId
        {
            get { return _WorldId; }
            set { _WorldId = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"TopGuildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string TopGuildName
        {
            get { return _TopGuildName; }
            set { _TopGuildName = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"TopPlayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string TopPlayerName
        {
            get { return _TopPlayerName; }
            set { _TopPlayerName = value; }
        }

        [ProtoMember(4, IsRequired = true, Name = @"FanRongPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long FanRongPoint
        {
            get { return _FanRongPoint; }
            set { _FanRongPoint = value; }
        }

        [ProtoMember(5, IsRequired = true, Name = @"RankNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RankNum
        {
            get { return _RankNum; }
            set { _RankNum = value; }
        }

        [ProtoMember(6, IsRequired = true, Name = @"ServerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ServerName
        {
            get { return _ServerName; }
            set { _ServerName = value; }
        }

        [ProtoMember(7, IsRequired = true, Name = @"PlatformName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string PlatformName
        {
            get { return _PlatformName; }
            set { _PlatformName = value; }
        }

        [ProtoMember(8, IsRequired = true, Name = @"InternalIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string InternalIp
        {
            get { return _InternalIp; }
            set { _InternalIp = value; }
        }

        [ProtoMember(9, IsRequired = true, Name = @"ExternalIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ExternalIp
        {
            get { return _ExternalIp; }
            set { _ExternalIp = value; }
        }

        [ProtoMember(10, IsRequired = true, Name = @"ClientPort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ClientPort
        {
            get { return _ClientPort; }
            set { _ClientPort = value; }
        }

        [ProtoMember(11, IsRequired = true, Name = @"NextMatchTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int NextMatchTime
        {
            get { return _NextMatchTime; }
            set { _NextMatchTime = value; }
        }

        [ProtoMember(12, IsRequired = true, Name = @"Camp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Camp
        {
            get { return _Camp; }
            set { _Camp = value; }
        }

        #region Implementation of IExtensible
        /// <summary>
        /// Extension store for fields not in this contract. It is created only when protobuf-net
        /// asks with createIfMissing true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    /// <summary>
    /// CG请求ss跨服关卡数据
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"CG_WorldServerList_Ask")]
    public class CG_WorldServerList_Ask : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds only the extension store, so serializing this message yields an empty body.
        /// </summary>
        private IExtension extensionObject;

        public CG_WorldServerList_Ask() { }

        #region Implementation of IExtensible
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    /// <summary>
    /// ss返回cg跨服关卡数据
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"GC_WorldServerList_Ret")]
    public class GC_WorldServerList_Ret : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Getter-only list: deserialization appends each WorldServerInfo, so merging into an
        /// instance that already has entries adds to them rather than replacing them.
        /// </summary>
        private readonly List<WorldServerInfo> _WorldServerList = new List<WorldServerInfo>();
        private IExtension extensionObject;

        public GC_WorldServerList_Ret() { }

        [ProtoMember(1, Name = @"WorldServerList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<WorldServerInfo> WorldServerList
        {
            get { return _WorldServerList; }
        }

        #region Implementation of IExtensible
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    /// <summary>
    /// 返回cg跨服关卡数据
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"SS_UpdateWorldInfo")]
    public class SS_UpdateWorldInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A nested WorldServerInfo written as sub-message field 1, paired with the required
        /// WorldServerType int in field 2.
        /// </summary>
        private WorldServerInfo _Info;
        private int _WorldServerType;
        private IExtension extensionObject;

        public SS_UpdateWorldInfo() { }

        [ProtoMember(1, IsRequired = true, Name = @"Info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public WorldServerInfo Info
        {
            get { return _Info; }
            set { _Info = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"WorldServerType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int WorldServerType
        {
            get { return _WorldServerType; }
            set { _WorldServerType = value; }
        }

        #region Implementation of IExtensible
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    /// <summary>
    /// ss同步关卡数据
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"SS_SyncWorldInfo")]
    public class SS_SyncWorldInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same list shape as GC_WorldServerList_Ret, but with one required WorldServerType that
        /// applies to the whole list.
        /// </summary>
        private readonly List<WorldServerInfo> _WorldServerList = new List<WorldServerInfo>();
        private int _WorldServerType;
        private IExtension extensionObject;

        public SS_SyncWorldInfo() { }

        [ProtoMember(1, Name = @"WorldServerList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<WorldServerInfo> WorldServerList
        {
            get { return _WorldServerList; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"WorldServerType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int WorldServerType
        {
            get { return _WorldServerType; }
            set { _WorldServerType = value; }
        }

        #region Implementation of IExtensible
        /// <summary>
        /// Same lazy extension store as the other contracts in this file.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
}
