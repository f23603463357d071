/*
 * Declares several protobuf-net message contracts: a boss death broadcast, an id-only
 * SS_WorldBossDateDel, a count refresh, a cross-server boss state sync with time lists, a request
 * to view another world's player by Guid, and FuLiDaTing reward data, request and reply. Each
 * class is a property bag with no logic beyond serialization plumbing. Required members sit in
 * non-nullable fields and are always written. Optional ones use a nullable field with Specified,
 * ShouldSerialize and Reset members that decide whether the field is emitted. Repeated members are
 * getter-only lists that deserialization appends to.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Shark
{
    /// <summary>
    /// boss死亡广播
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"SS_WorldBossDie")]
    public class SS_WorldBossDie : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Fields 1–6 are required. Because they are not nullable, protobuf-net writes the value
        /// members even when they hold 0.
        /// </summary>
        private int _Id;
        private long _RespawnTime;
        /// <summary>
        /// Required but with no fallback: the KillName getter returns null until assigned, unlike
        /// KillWorld, which reads "" when absent.
        /// </summary>
        private string _KillName;
        private int _KillTime;
        private int _Data;
        private int _WorldServerType;
        private string _KillWorld;
        /// <summary>
        /// Camp is the only nullable value member because field 8 is optional. Null means the
        /// message carries no camp.
        /// </summary>
        private int? _Camp;
        private IExtension extensionObject;

        public SS_WorldBossDie() { }

        [ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"RespawnTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long RespawnTime
        {
            get { return _RespawnTime; }
            set { _RespawnTime = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"KillName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string KillName
        {
            // Returns the raw field, so callers that format the name must allow for null.
            get { return _KillName; }
            set { _KillName = value; }
        }

        [ProtoMember(4, IsRequired = true, Name = @"KillTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int KillTime
        {
            get { return _KillTime; }
            set { _KillTime = value; }
        }

        [ProtoMember(5, IsRequired = true, Name = @"Data", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        [ProtoMember(6, IsRequired = true, Name = @"WorldServerType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int WorldServerType
        {
            get { return _WorldServerType; }
            set { _WorldServerType = value; }
        }

        [ProtoMember(7, IsRequired = false, Name = @"KillWorld", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string KillWorld
        {
            // An absent KillWorld reads as "". Assigning null through the setter clears presence.
            get { return _KillWorld ?? ""; }
            set { _KillWorld = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool KillWorldSpecified
        {
            get { return _KillWorld != null; }
            set
            {
                // Setting true on an absent value stores "", so an empty field 7 is written.
                // Setting false on a present value drops it. Any other request is a no-op.
                if (value == (_KillWorld == null))
                    _KillWorld = value ? this.KillWorld : (string)null;
            }
        }

        /// <summary>
        /// protobuf-net checks this before writing field 7. ResetKillWorld clears the field via the
        /// same flag.
        /// </summary>
        private bool ShouldSerializeKillWorld() { return KillWorldSpecified; }
        private void ResetKillWorld() { KillWorldSpecified = false; }

        [ProtoMember(8, IsRequired = false, Name = @"Camp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Camp
        {
            // An absent camp reads as 0, so it cannot be told apart from camp 0 unless
            // CampSpecified is checked.
            get { return _Camp ?? default(int); }
            set { _Camp = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool CampSpecified
        {
            get { return _Camp != null; }
            set
            {
                // Example: with _Camp null, CampSpecified = true stores 0 and field 8 is written
                // as 0. A later CampSpecified = false nulls it again.
                if (value == (_Camp == null))
                    _Camp = value ? this.Camp : (int?)null;
            }
        }

        private bool ShouldSerializeCamp() { return CampSpecified; }
        private void ResetCamp() { CampSpecified = false; }

        #region Implementation of IExtensible
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    /// <summary>
    /// Carries only a required Id in field 1, so an Id of 0 is still written.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"SS_WorldBossDateDel")]
    public class SS_WorldBossDateDel : global::ProtoBuf.IExtensible
    {
        private int _Id;
        private IExtension extensionObject;

        public SS_WorldBossDateDel() { }

        [ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        #region Implementation of IExtensible
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    /// <summary>
    /// 刷新日活跃数
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"SS_RefreshWorldBossDAU")]
    public class SS_RefreshWorldBossDAU : global::ProtoBuf.IExtensible
    {
        private int _Count;
        private IExtension extensionObject;

        public SS_RefreshWorldBossDAU() { }

        /// <summary>
        /// A required count, so 0 is still sent. Being an int, values above 2,147,483,647 cannot be
        /// carried.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }

        #region Implementation of IExtensible
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    /// <summary>
    /// 同步跨服的boss野怪状态
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"SS_SyncWorldBossRefresh")]
    public class SS_SyncWorldBossRefresh : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Getter-only list: protobuf-net adds each decoded SMDBossData to it, and senders must
        /// call Add rather than assign. An empty list writes nothing for field 1.
        /// </summary>
        private readonly List<SMDBossData> _BossDataList = new List<SMDBossData>();
        private long? _RefreshTime;
        private long? _LifeTime;
        /// <summary>
        /// Repeated fields 4 and 5 are declared without packing, so each element is written with
        /// its own tag. Element order is preserved.
        /// </summary>
        private readonly List<long> _ShenShiTuTengTime = new List<long>();
        private readonly List<long> _ShenShiBossTime = new List<long>();
        private IExtension extensionObject;

        public SS_SyncWorldBossRefresh() { }

        [ProtoMember(1, Name = @"BossDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<SMDBossData> BossDataList
        {
            get { return _BossDataList; }
        }

        [ProtoMember(2, IsRequired = false, Name = @"RefreshTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long RefreshTime
        {
            // Absent reads as 0. Any assignment, including 0, marks field 2 present.
            get { return _RefreshTime ?? default(long); }
            set { _RefreshTime = value; }
        }

        [Browsable(false)]
        [XmlIgnore]
        public bool RefreshTimeSpecified
        {
            get { return _RefreshTime != null; }
            set
            {
                // Example: with _RefreshTime null, RefreshTimeSpecified = true stores 0L and field
                // 2 is written. Setting it false clears it. Other requests change nothing.
                if (value == (_RefreshTime == null))
                    _RefreshTime = value ? this.RefreshTime : (long?)null;
            }
        }

        private bool ShouldSerializeRefreshTime() { return RefreshTimeSpecified; }
        private void ResetRefreshTime() { RefreshTimeSpecified = false; }

        [ProtoMember(3, IsRequired = false, Name = @"LifeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long LifeTime
        {
            // Same presence scheme as RefreshTime, for field 3.
            get { return _LifeTime ?? default(long); }
            set { _LifeTime = value; }
        }

        [Browsable(false)]
        [XmlIgnore]
        public bool LifeTimeSpecified
        {
            get { return _LifeTime != null; }
            set
            {
                if (value == (_LifeTime == null))
                    _LifeTime = value ? this.LifeTime : (long?)null;
            }
        }

        /// <summary>
        /// protobuf-net consults this before writing field 3. ResetLifeTime drops the field.
        /// </summary>
        private bool ShouldSerializeLifeTime() { return LifeTimeSpecified; }
        private void ResetLifeTime() { LifeTimeSpecified = false; }

        [ProtoMember(4, Name = @"ShenShiTuTengTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<long> ShenShiTuTengTime
        {
            get { return _ShenShiTuTengTime; }
        }

        [ProtoMember(5, Name = @"ShenShiBossTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<long> ShenShiBossTime
        {
            get { return _ShenShiBossTime; }
        }

        #region Implementation of IExtensible
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    /// <summary>
    /// 让场景查看另一个玩家信息(跨服)
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"CG_LookOtherWorldPlayer")]
    public class CG_LookOtherWorldPlayer : global::ProtoBuf.IExtensible
    {
        private long _Guid;
        private IExtension extensionObject;

        public CG_LookOtherWorldPlayer() { }

        /// <summary>
        /// This member is a long, not System.Guid, and it is written as a required varint in field
        /// 1.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }

        #region Implementation of IExtensible
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    [Serializable]
    [ProtoContract(Name = @"GC_FuLiDaTingData")]
    public class GC_FuLiDaTingData : global::ProtoBuf.IExtensible
    {

        public GC_FuLiDaTingData() { }

        /// <summary>
        /// This list is declared after the constructor, but field initializers run before the
        /// constructor body, so List is never null. Its ints go out as repeated field 1, one tag
        /// per element.
        /// </summary>
        private readonly List<int> _List = new List<int>();
        [ProtoMember(1, Name = @"List", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> List
        {
            get { return _List; }
        }


        private IExtension extensionObject;

        #region Implementation of IExtensible
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    [Serializable]
    [ProtoContract(Name = @"CG_RequestFuLiDaTingReward")]
    public class CG_RequestFuLiDaTingReward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Nullable so that field 2 can be absent. Reading isUseBindYuanBao then yields false.
        /// </summary>
        private bool? _isUseBindYuanBao;
        private int _Id;
        private IExtension extensionObject;

        public CG_RequestFuLiDaTingReward() { }

        [ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [ProtoMember(2, IsRequired = false, Name = @"isUseBindYuanBao", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isUseBindYuanBao
        {
            // Assigning false here still marks the field present, so false is sent explicitly
            // rather than omitted.
            get { return _isUseBindYuanBao ?? default(bool); }
            set { _isUseBindYuanBao = value; }
        }

        [Browsable(false)]
        [XmlIgnore]
        public bool isUseBindYuanBaoSpecified
        {
            get { return _isUseBindYuanBao != null; }
            set
            {
                // Setting true on an absent flag stores false and makes field 2 present. Setting
                // false on a present flag nulls it.
                if (value == (_isUseBindYuanBao == null))
                    _isUseBindYuanBao = value ? this.isUseBindYuanBao : (bool?)null;
            }
        }

        /// <summary>
        /// Follows the ShouldSerialize&lt;Name&gt;/Reset&lt;Name&gt; convention using the
        /// lower-case member name exactly as declared.
        /// </summary>
        private bool ShouldSerializeisUseBindYuanBao() { return isUseBindYuanBaoSpecified; }
        private void ResetisUseBindYuanBao() { isUseBindYuanBaoSpecified = false; }

        #region Implementation of IExtensible
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    [Serializable]
    [ProtoContract(Name = @"GC_ReceiveFuLiDaTingReward")]
    public class GC_ReceiveFuLiDaTingReward : global::ProtoBuf.IExtensible
    {
        private int _Id;
        private IExtension extensionObject;

        public GC_ReceiveFuLiDaTingReward() { }

        /// <summary>
        /// Echoes a reward Id as required field 1, so Id 0 is still written.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        #region Implementation of IExtensible
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }



}
