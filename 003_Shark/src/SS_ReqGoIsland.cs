/*
 * Defines a server-to-server protobuf-net message holding a player's guild name and position, full
 * user data, scene, session, world, battle camp and world server type, as fields 1 to 8. Every
 * scalar member is optional. Each one lives in a nullable backing field where null means "absent".
 * The public getter turns absence into "" or 0, and a paired Specified property with
 * ShouldSerialize/Reset methods reads and controls that presence. Setting any value property, even
 * to 0 or "", marks it present, so it gets written. Fields that the contract does not declare are
 * kept in the extension object.
 */
using System;
using ProtoBuf;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Shark
{
    /// <summary>
    /// 回到原服request，target = ss2
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"SS_ReqGoIsland")]
    public class SS_ReqGoIsland : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null means never set or cleared. GuildNameSpecified tests this field directly, so the
        /// getter's "" fallback never counts as present.
        /// </summary>
        private string _GuildName;
        private int? _GuildPosition;
        /// <summary>
        /// A reference member with no Specified flag: when it is null it is simply not written,
        /// which matches the null DefaultValue below.
        /// </summary>
        private SMDFullUserData _PlayerData = null;
        private int? _SceneId;
        private string _PlayerSession;
        private int? _WorldId;
        private int? _BattleCamp;
        private int? _WorldServerType;
        /// <summary>
        /// Stores fields that are not in this contract. It is allocated lazily through the
        /// IExtensible hook at the end of the class.
        /// </summary>
        private IExtension extensionObject;

        public SS_ReqGoIsland() { }

        [ProtoMember(1, IsRequired = false, Name = @"GuildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string GuildName
        {
            // Returns "" when absent, so an unset name and a name set to "" look the same unless
            // GuildNameSpecified is checked.
            get { return _GuildName ?? ""; }
            set { _GuildName = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool GuildNameSpecified
        {
            get { return _GuildName != null; }
            set
            {
                // Acts only when the request changes presence. Setting true on an absent field
                // stores the getter's fallback "", so the field becomes present but empty. Setting
                // false on a present field nulls it. Every other combination leaves the value
                // untouched.
                if (value == (_GuildName == null))
                    _GuildName = value ? this.GuildName : (string)null;
            }
        }

        /// <summary>
        /// protobuf-net calls this before writing field 1 and skips the field when it returns
        /// false. ResetGuildName clears the field through the same flag.
        /// </summary>
        private bool ShouldSerializeGuildName() { return GuildNameSpecified; }
        private void ResetGuildName() { GuildNameSpecified = false; }

        [ProtoMember(2, IsRequired = false, Name = @"GuildPosition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GuildPosition
        {
            // Reads 0 when absent. With TwosComplement, a negative position is written as a plain
            // varint of ten bytes.
            get { return _GuildPosition ?? default(int); }
            set { _GuildPosition = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool GuildPositionSpecified
        {
            get { return _GuildPosition != null; }
            set
            {
                // Example: with _GuildPosition null, setting GuildPositionSpecified = true stores
                // 0, so field 2 will be written as 0. Setting it to false afterwards restores null
                // and the field is omitted.
                if (value == (_GuildPosition == null))
                    _GuildPosition = value ? this.GuildPosition : (int?)null;
            }
        }

        private bool ShouldSerializeGuildPosition() { return GuildPositionSpecified; }
        private void ResetGuildPosition() { GuildPositionSpecified = false; }

        [DefaultValue(default(SMDFullUserData))]
        [ProtoMember(3, IsRequired = false, Name = @"PlayerData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public SMDFullUserData PlayerData
        {
            get { return _PlayerData; }
            set { _PlayerData = value; }
        }
        [ProtoMember(4, IsRequired = false, Name = @"SceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SceneId
        {
            // Field 4 uses the same nullable-plus-Specified scheme as GuildPosition: absent reads
            // as 0, and any assignment marks it present.
            get { return _SceneId ?? default(int); }
            set { _SceneId = value; }
        }

        [Browsable(false)]
        [XmlIgnore]
        public bool SceneIdSpecified
        {
            get { return _SceneId != null; }
            set
            {
                if (value == (_SceneId == null))
                    _SceneId = value ? this.SceneId : (int?)null;
            }
        }

        private bool ShouldSerializeSceneId() { return SceneIdSpecified; }
        private void ResetSceneId() { SceneIdSpecified = false; }

        [ProtoMember(5, IsRequired = false, Name = @"PlayerSession", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string PlayerSession
        {
            // A null session reads as "". Assigning null through this setter clears presence just
            // as PlayerSessionSpecified = false does.
            get { return _PlayerSession ?? ""; }
            set { _PlayerSession = value; }
        }

        [Browsable(false)]
        [XmlIgnore]
        public bool PlayerSessionSpecified
        {
            get { return _PlayerSession != null; }
            set
            {
                if (value == (_PlayerSession == null))
                    _PlayerSession = value ? this.PlayerSession : (string)null;
            }
        }

        private bool ShouldSerializePlayerSession() { return PlayerSessionSpecified; }
        private void ResetPlayerSession() { PlayerSessionSpecified = false; }

        [ProtoMember(6, IsRequired = false, Name = @"WorldId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int WorldId
        {
            // Absent reads as 0, so world 0 and "no world" differ only through WorldIdSpecified.
            get { return _WorldId ?? default(int); }
            set { _WorldId = value; }
        }

        [Browsable(false)]
        [XmlIgnore]
        public bool WorldIdSpecified
        {
            get { return _WorldId != null; }
            set
            {
                if (value == (_WorldId == null))
                    _WorldId = value ? this.WorldId : (int?)null;
            }
        }

        private bool ShouldSerializeWorldId() { return WorldIdSpecified; }
        private void ResetWorldId() { WorldIdSpecified = false; }

        [ProtoMember(7, IsRequired = false, Name = @"BattleCamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BattleCamp
        {
            get { return _BattleCamp ?? default(int); }
            set { _BattleCamp = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool BattleCampSpecified
        {
            get { return _BattleCamp != null; }
            set
            {
                if (value == (_BattleCamp == null))
                    _BattleCamp = value ? this.BattleCamp : (int?)null;
            }
        }

        private bool ShouldSerializeBattleCamp() { return BattleCampSpecified; }
        private void ResetBattleCamp() { BattleCampSpecified = false; }

        [ProtoMember(8, IsRequired = false, Name = @"WorldServerType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int WorldServerType
        {
            get { return _WorldServerType ?? default(int); }
            set { _WorldServerType = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool WorldServerTypeSpecified
        {
            get { return _WorldServerType != null; }
            set
            {
                if (value == (_WorldServerType == null))
                    _WorldServerType = value ? this.WorldServerType : (int?)null;
            }
        }

        private bool ShouldSerializeWorldServerType() { return WorldServerTypeSpecified; }
        private void ResetWorldServerType() { WorldServerTypeSpecified = false; }

        #region Implementation of IExtensible
        /// <summary>
        /// Explicit IExtensible implementation. protobuf-net fetches the extension store here, and
        /// extensionObject is created only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
}
