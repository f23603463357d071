using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Tags 1 to 12 are required and always written. Tags 13 to 16 are optional and use the
    /// Specified flags, so only those can be left off.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GuildMsg")]
    public class GuildMsg : IExtensible
    {
        public GuildMsg() {}

        private long _GuildId;
        [ProtoMember(1, IsRequired = true, Name=@"GuildId", DataFormat = DataFormat.TwosComplement)]
        public long GuildId
        {
            get { return _GuildId; }
            set { _GuildId = value; }
        }

        /// <summary>
        /// GuildName and SenderName are required but start null; they hold nothing until assigned
        /// or read.
        /// </summary>
        private string _GuildName;
        [ProtoMember(2, IsRequired = true, Name=@"GuildName", DataFormat = DataFormat.Default)]
        public string GuildName
        {
            get { return _GuildName; }
            set { _GuildName = value; }
        }

        private int _GuildPosition;
        [ProtoMember(3, IsRequired = true, Name=@"GuildPosition", DataFormat = DataFormat.TwosComplement)]
        public int GuildPosition
        {
            get { return _GuildPosition; }
            set { _GuildPosition = value; }
        }

        private int _GuildSceneInstId;
        [ProtoMember(4, IsRequired = true, Name=@"GuildSceneInstId", DataFormat = DataFormat.TwosComplement)]
        public int GuildSceneInstId
        {
            get { return _GuildSceneInstId; }
            set { _GuildSceneInstId = value; }
        }

        /// <summary>
        /// ApplyedGuildId is required like GuildId, so 0 is sent explicitly.
        /// </summary>
        private long _ApplyedGuildId;
        [ProtoMember(5, IsRequired = true, Name=@"ApplyedGuildId", DataFormat = DataFormat.TwosComplement)]
        public long ApplyedGuildId
        {
            get { return _ApplyedGuildId; }
            set { _ApplyedGuildId = value; }
        }

        /// <summary>
        /// Nested alert message under tag 6, null until assigned or read.
        /// </summary>
        private SMDGuildAlert _GuildAlert;
        [ProtoMember(6, IsRequired = true, Name=@"GuildAlert", DataFormat = DataFormat.Default)]
        public SMDGuildAlert GuildAlert
        {
            get { return _GuildAlert; }
            set { _GuildAlert = value; }
        }

        private long _SenderGuid;
        [ProtoMember(7, IsRequired = true, Name=@"SenderGuid", DataFormat = DataFormat.TwosComplement)]
        public long SenderGuid
        {
            get { return _SenderGuid; }
            set { _SenderGuid = value; }
        }

        private string _SenderName;
        [ProtoMember(8, IsRequired = true, Name=@"SenderName", DataFormat = DataFormat.Default)]
        public string SenderName
        {
            get { return _SenderName; }
            set { _SenderName = value; }
        }

        private long _ReceiverGuid;
        [ProtoMember(9, IsRequired = true, Name=@"ReceiverGuid", DataFormat = DataFormat.TwosComplement)]
        public long ReceiverGuid
        {
            get { return _ReceiverGuid; }
            set { _ReceiverGuid = value; }
        }

        private long _SendTime;
        [ProtoMember(10, IsRequired = true, Name=@"SendTime", DataFormat = DataFormat.TwosComplement)]
        public long SendTime
        {
            get { return _SendTime; }
            set { _SendTime = value; }
        }

        private int _EventType;
        [ProtoMember(11, IsRequired = true, Name=@"EventType", DataFormat = DataFormat.TwosComplement)]
        public int EventType
        {
            get { return _EventType; }
            set { _EventType = value; }
        }

        private int _DataType;
        [ProtoMember(12, IsRequired = true, Name=@"DataType", DataFormat = DataFormat.TwosComplement)]
        public int DataType
        {
            get { return _DataType; }
            set { _DataType = value; }
        }

        /// <summary>
        /// Assigning GuildLevel sets GuildLevelSpecified, even when the value is 0. Clear the flag
        /// to keep the field unsent.
        /// </summary>
        private int _GuildLevel = default(int);
        [ProtoMember(13, IsRequired = false, Name=@"GuildLevel", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int GuildLevel
        {
            get { return _GuildLevel; }
            set { _GuildLevel = value; _GuildLevelSpecified = true; }
        }
        private bool _GuildLevelSpecified;
        public bool GuildLevelSpecified
        {
            get { return _GuildLevelSpecified; }
            set { _GuildLevelSpecified = value; }
        }

        /// <summary>
        /// Same pattern as GuildLevel: a message read without tag 14 leaves the value at 0 and the
        /// flag false.
        /// </summary>
        private int _GuildFormationLevel = default(int);
        [ProtoMember(14, IsRequired = false, Name=@"GuildFormationLevel", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int GuildFormationLevel
        {
            get { return _GuildFormationLevel; }
            set { _GuildFormationLevel = value; _GuildFormationLevelSpecified = true; }
        }
        private bool _GuildFormationLevelSpecified;
        public bool GuildFormationLevelSpecified
        {
            get { return _GuildFormationLevelSpecified; }
            set { _GuildFormationLevelSpecified = value; }
        }

        /// <summary>
        /// The field starts at its DefaultValue. GuildDescSpecified, not the text, tells whether
        /// tag 15 was set or read.
        /// </summary>
        private string _GuildDesc = "";
        [ProtoMember(15, IsRequired = false, Name=@"GuildDesc", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string GuildDesc
        {
            get { return _GuildDesc; }
            set { _GuildDesc = value; _GuildDescSpecified = true; }
        }
        private bool _GuildDescSpecified;
        public bool GuildDescSpecified
        {
            get { return _GuildDescSpecified; }
            set { _GuildDescSpecified = value; }
        }

        /// <summary>
        /// Tag 16 is the first tag whose key needs two bytes: (16 &lt;&lt; 3) | 0 = 128, which as a
        /// varint is 80 01.
        /// </summary>
        private int _GuildCapital = default(int);
        [ProtoMember(16, IsRequired = false, Name=@"GuildCapital", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int GuildCapital
        {
            get { return _GuildCapital; }
            set { _GuildCapital = value; _GuildCapitalSpecified = true; }
        }
        private bool _GuildCapitalSpecified;
        public bool GuildCapitalSpecified
        {
            get { return _GuildCapitalSpecified; }
            set { _GuildCapitalSpecified = value; }
        }

        /// <summary>
        /// Keeps fields this class does not declare, so a message relayed through it keeps them.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
