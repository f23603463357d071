using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// A single mail; tags 1 to 11 are required and always written, while 12 to 15 are optional and
    /// tracked by their Specified flags.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDMailData")]
    public class SMDMailData : IExtensible
    {
        public SMDMailData() {}

        private long _ReceiverGuid;
        [ProtoMember(1, IsRequired = true, Name=@"ReceiverGuid", DataFormat = DataFormat.TwosComplement)]
        public long ReceiverGuid
        {
            get { return _ReceiverGuid; }
            set { _ReceiverGuid = value; }
        }

        private long _SendTime;
        [ProtoMember(2, IsRequired = true, Name=@"SendTime", DataFormat = DataFormat.TwosComplement)]
        public long SendTime
        {
            get { return _SendTime; }
            set { _SendTime = value; }
        }

        private string _Desc;
        [ProtoMember(3, IsRequired = true, Name=@"Desc", DataFormat = DataFormat.Default)]
        public string Desc
        {
            get { return _Desc; }
            set { _Desc = value; }
        }

        private string _Title;
        [ProtoMember(4, IsRequired = true, Name=@"Title", DataFormat = DataFormat.Default)]
        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }

        private string _Content;
        [ProtoMember(5, IsRequired = true, Name=@"Content", DataFormat = DataFormat.Default)]
        public string Content
        {
            get { return _Content; }
            set { _Content = value; }
        }

        private int _NpcId;
        [ProtoMember(6, IsRequired = true, Name=@"NpcId", DataFormat = DataFormat.TwosComplement)]
        public int NpcId
        {
            get { return _NpcId; }
            set { _NpcId = value; }
        }

        /// <summary>
        /// Stored separately from Attachments; nothing here keeps it equal to Attachments.Count, so
        /// code that changes the list must update it too.
        /// </summary>
        private int _AttachmentNum;
        [ProtoMember(7, IsRequired = true, Name=@"AttachmentNum", DataFormat = DataFormat.TwosComplement)]
        public int AttachmentNum
        {
            get { return _AttachmentNum; }
            set { _AttachmentNum = value; }
        }

        /// <summary>
        /// Starts empty; on decode, attachments are appended in wire order, so list order is the
        /// order they were written.
        /// </summary>
        private List<SMDMailAttachment> _Attachments = new List<SMDMailAttachment>();
        [ProtoMember(8, Name=@"Attachments", DataFormat = DataFormat.Default)]
        public List<SMDMailAttachment> Attachments
        {
            get { return _Attachments; }
            set { _Attachments = value; }
        }

        private int _MailState;
        [ProtoMember(9, IsRequired = true, Name=@"MailState", DataFormat = DataFormat.TwosComplement)]
        public int MailState
        {
            get { return _MailState; }
            set { _MailState = value; }
        }

        private int _MailType;
        [ProtoMember(10, IsRequired = true, Name=@"MailType", DataFormat = DataFormat.TwosComplement)]
        public int MailType
        {
            get { return _MailType; }
            set { _MailType = value; }
        }

        private long _MailGuid;
        [ProtoMember(11, IsRequired = true, Name=@"MailGuid", DataFormat = DataFormat.TwosComplement)]
        public long MailGuid
        {
            get { return _MailGuid; }
            set { _MailGuid = value; }
        }

        /// <summary>
        /// A mail decoded without tag 12 has ValidateTime 0 and ValidateTimeSpecified false, which
        /// tells absent from an explicit value.
        /// </summary>
        private long _ValidateTime = default(long);
        [ProtoMember(12, IsRequired = false, Name=@"ValidateTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long ValidateTime
        {
            get { return _ValidateTime; }
            set { _ValidateTime = value; _ValidateTimeSpecified = true; }
        }
        /// <summary>
        /// Any assignment to ValidateTime marks it specified; to drop the field from output, set
        /// this flag false rather than assigning 0.
        /// </summary>
        private bool _ValidateTimeSpecified;
        public bool ValidateTimeSpecified
        {
            get { return _ValidateTimeSpecified; }
            set { _ValidateTimeSpecified = value; }
        }

        /// <summary>
        /// LevelStart and LevelEnd are independent optionals; either may be specified without the
        /// other, and nothing here checks LevelStart &lt;= LevelEnd.
        /// </summary>
        private int _LevelStart = default(int);
        [ProtoMember(13, IsRequired = false, Name=@"LevelStart", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int LevelStart
        {
            get { return _LevelStart; }
            set { _LevelStart = value; _LevelStartSpecified = true; }
        }
        private bool _LevelStartSpecified;
        public bool LevelStartSpecified
        {
            get { return _LevelStartSpecified; }
            set { _LevelStartSpecified = value; }
        }

        private int _LevelEnd = default(int);
        [ProtoMember(14, IsRequired = false, Name=@"LevelEnd", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int LevelEnd
        {
            get { return _LevelEnd; }
            set { _LevelEnd = value; _LevelEndSpecified = true; }
        }
        private bool _LevelEndSpecified;
        public bool LevelEndSpecified
        {
            get { return _LevelEndSpecified; }
            set { _LevelEndSpecified = value; }
        }

        /// <summary>
        /// Tag 15 identifies this field on the wire; the Name strings only affect schema output, so
        /// renaming keeps stored data readable while renumbering does not.
        /// </summary>
        private int _StarCarftScoreLimit = default(int);
        [ProtoMember(15, IsRequired = false, Name=@"StarCarftScoreLimit", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int StarCarftScoreLimit
        {
            get { return _StarCarftScoreLimit; }
            set { _StarCarftScoreLimit = value; _StarCarftScoreLimitSpecified = true; }
        }
        private bool _StarCarftScoreLimitSpecified;
        public bool StarCarftScoreLimitSpecified
        {
            get { return _StarCarftScoreLimitSpecified; }
            set { _StarCarftScoreLimitSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
