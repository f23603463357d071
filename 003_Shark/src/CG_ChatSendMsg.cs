using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_ChatSendMsg")]
    public class CG_ChatSendMsg : IExtensible
    {
        public CG_ChatSendMsg() {}

        /// <summary>
        /// MsgType is required, so a MsgType of 0 is still written.
        /// </summary>
        private int _MsgType;
        [ProtoMember(1, IsRequired = true, Name=@"MsgType", DataFormat = DataFormat.TwosComplement)]
        public int MsgType
        {
            get { return _MsgType; }
            set { _MsgType = value; }
        }

        /// <summary>
        /// EmotionId is optional and is sent only once assigned, because the setter sets
        /// EmotionIdSpecified, even for 0.
        /// </summary>
        private int _EmotionId = default(int);
        [ProtoMember(2, IsRequired = false, Name=@"EmotionId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int EmotionId
        {
            get { return _EmotionId; }
            set { _EmotionId = value; _EmotionIdSpecified = true; }
        }
        private bool _EmotionIdSpecified;
        public bool EmotionIdSpecified
        {
            get { return _EmotionIdSpecified; }
            set { _EmotionIdSpecified = value; }
        }

        /// <summary>
        /// The list starts empty; each UrlData is written as its own length-delimited entry under
        /// field 3, and nothing is written when the list is empty.
        /// </summary>
        private List<UrlData> _UrlData = new List<UrlData>();
        [ProtoMember(3, Name=@"UrlData", DataFormat = DataFormat.Default)]
        public List<UrlData> UrlData
        {
            get { return _UrlData; }
            set { _UrlData = value; }
        }

        /// <summary>
        /// TargetId is required, so it is sent even when 0.
        /// </summary>
        private long _TargetId;
        [ProtoMember(4, IsRequired = true, Name=@"TargetId", DataFormat = DataFormat.TwosComplement)]
        public long TargetId
        {
            get { return _TargetId; }
            set { _TargetId = value; }
        }

        /// <summary>
        /// Message starts null; this class assigns it no default text.
        /// </summary>
        private string _Message;
        [ProtoMember(5, IsRequired = true, Name=@"Message", DataFormat = DataFormat.Default)]
        public string Message
        {
            get { return _Message; }
            set { _Message = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
