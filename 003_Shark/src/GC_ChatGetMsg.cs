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
    [Serializable, ProtoContract(Name=@"GC_ChatGetMsg")]
    public class GC_ChatGetMsg : IExtensible
    {
        public GC_ChatGetMsg() {}

        /// <summary>
        /// Tags 1 to 21 are fixed per member; renumbering any of them breaks decoding of messages
        /// sent with the old numbers.
        /// </summary>
        private string _Message;
        /// <summary>
        /// Required, so it is always written as a length-prefixed UTF-8 string.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"Message", DataFormat = DataFormat.Default)]
        public string Message
        {
            get { return _Message; }
            set { _Message = value; }
        }

        private long _SenderId;
        /// <summary>
        /// Plain varint: a negative SenderId costs ten bytes, while 1 costs one.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"SenderId", DataFormat = DataFormat.TwosComplement)]
        public long SenderId
        {
            get { return _SenderId; }
            set { _SenderId = value; }
        }

        private int _MsgType;
        [ProtoMember(3, IsRequired = true, Name=@"MsgType", DataFormat = DataFormat.TwosComplement)]
        public int MsgType
        {
            get { return _MsgType; }
            set { _MsgType = value; }
        }

        private string _SenderName;
        [ProtoMember(4, IsRequired = true, Name=@"SenderName", DataFormat = DataFormat.Default)]
        public string SenderName
        {
            get { return _SenderName; }
            set { _SenderName = value; }
        }

        private int _MenPai;
        [ProtoMember(5, IsRequired = true, Name=@"MenPai", DataFormat = DataFormat.TwosComplement)]
        public int MenPai
        {
            get { return _MenPai; }
            set { _MenPai = value; }
        }

        private int _Level;
        [ProtoMember(6, IsRequired = true, Name=@"Level", DataFormat = DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        private int _Result;
        [ProtoMember(7, IsRequired = true, Name=@"Result", DataFormat = DataFormat.TwosComplement)]
        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        private int _Vip;
        [ProtoMember(8, IsRequired = true, Name=@"Vip", DataFormat = DataFormat.TwosComplement)]
        public int Vip
        {
            get { return _Vip; }
            set { _Vip = value; }
        }

        private List<UrlData> _url = new List<UrlData>();
        /// <summary>
        /// Starts empty so decoding can append to it; an empty list sends nothing.
        /// </summary>
        [ProtoMember(9, Name=@"url", DataFormat = DataFormat.Default)]
        public List<UrlData> url
        {
            get { return _url; }
            set { _url = value; }
        }

        private int _HeadPeiShiId;
        [ProtoMember(10, IsRequired = true, Name=@"HeadPeiShiId", DataFormat = DataFormat.TwosComplement)]
        public int HeadPeiShiId
        {
            get { return _HeadPeiShiId; }
            set { _HeadPeiShiId = value; }
        }

        private int _ChatPeiShiId;
        [ProtoMember(11, IsRequired = true, Name=@"ChatPeiShiId", DataFormat = DataFormat.TwosComplement)]
        public int ChatPeiShiId
        {
            get { return _ChatPeiShiId; }
            set { _ChatPeiShiId = value; }
        }

        private string _ServerName;
        [ProtoMember(12, IsRequired = true, Name=@"ServerName", DataFormat = DataFormat.Default)]
        public string ServerName
        {
            get { return _ServerName; }
            set { _ServerName = value; }
        }

        private int _EmotionId;
        [ProtoMember(13, IsRequired = true, Name=@"EmotionId", DataFormat = DataFormat.TwosComplement)]
        public int EmotionId
        {
            get { return _EmotionId; }
            set { _EmotionId = value; }
        }

        private long _SendTime;
        /// <summary>
        /// Required, so a zero SendTime is still written.
        /// </summary>
        [ProtoMember(14, IsRequired = true, Name=@"SendTime", DataFormat = DataFormat.TwosComplement)]
        public long SendTime
        {
            get { return _SendTime; }
            set { _SendTime = value; }
        }

        private int _Sex;
        [ProtoMember(15, IsRequired = true, Name=@"Sex", DataFormat = DataFormat.TwosComplement)]
        public int Sex
        {
            get { return _Sex; }
            set { _Sex = value; }
        }

        private int _YuanShenLevel;
        [ProtoMember(16, IsRequired = true, Name=@"YuanShenLevel", DataFormat = DataFormat.TwosComplement)]
        public int YuanShenLevel
        {
            get { return _YuanShenLevel; }
            set { _YuanShenLevel = value; }
        }

        private ulong _SoundDataGuid;
        /// <summary>
        /// Unsigned plain varint: values at or above 2^63 take ten bytes.
        /// </summary>
        [ProtoMember(17, IsRequired = true, Name=@"SoundDataGuid", DataFormat = DataFormat.TwosComplement)]
        public ulong SoundDataGuid
        {
            get { return _SoundDataGuid; }
            set { _SoundDataGuid = value; }
        }

        private float _SoundDataLength;
        /// <summary>
        /// FixedSize: always four bytes, whatever the length.
        /// </summary>
        [ProtoMember(18, IsRequired = true, Name=@"SoundDataLength", DataFormat = DataFormat.FixedSize)]
        public float SoundDataLength
        {
            get { return _SoundDataLength; }
            set { _SoundDataLength = value; }
        }

        private byte[] _SoundData;
        /// <summary>
        /// The only optional field here. The setter marks it present, so assigning null still sets
        /// SoundDataSpecified to true.
        /// </summary>
        [ProtoMember(19, IsRequired = false, Name=@"SoundData", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public byte[] SoundData
        {
            get { return _SoundData; }
            set { _SoundData = value; _SoundDataSpecified = true; }
        }
        private bool _SoundDataSpecified;
        /// <summary>
        /// Clear this to leave SoundData off the wire. Decoding a SoundData field sets it.
        /// </summary>
        public bool SoundDataSpecified
        {
            get { return _SoundDataSpecified; }
            set { _SoundDataSpecified = value; }
        }

        private long _RecId;
        /// <summary>
        /// RecId is required, so a zero id is still sent.
        /// </summary>
        [ProtoMember(20, IsRequired = true, Name=@"RecId", DataFormat = DataFormat.TwosComplement)]
        public long RecId
        {
            get { return _RecId; }
            set { _RecId = value; }
        }

        private int _WorldId;
        [ProtoMember(21, IsRequired = true, Name=@"WorldId", DataFormat = DataFormat.TwosComplement)]
        public int WorldId
        {
            get { return _WorldId; }
            set { _WorldId = value; }
        }

        /// <summary>
        /// Fields with tags not declared here are kept and written back out on re-encode.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
