using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_ChatSoundMsg_Ask")]
    public class CG_ChatSoundMsg_Ask : IExtensible
    {
        public CG_ChatSoundMsg_Ask() {}

        private int _Channal;
        [ProtoMember(1, IsRequired = true, Name=@"Channal", DataFormat = DataFormat.TwosComplement)]
        public int Channal
        {
            get { return _Channal; }
            set { _Channal = value; }
        }

        /// <summary>
        /// Message starts null and is written as length-prefixed UTF-8.
        /// </summary>
        private string _Message;
        [ProtoMember(2, IsRequired = true, Name=@"Message", DataFormat = DataFormat.Default)]
        public string Message
        {
            get { return _Message; }
            set { _Message = value; }
        }

        /// <summary>
        /// Sound starts null and is written length-prefixed as it is.
        /// </summary>
        private byte[] _Sound;
        [ProtoMember(3, IsRequired = true, Name=@"Sound", DataFormat = DataFormat.Default)]
        public byte[] Sound
        {
            get { return _Sound; }
            set { _Sound = value; }
        }

        /// <summary>
        /// This is a byte, so its range is 0 to 255, and nothing here ties it to the length of
        /// Sound; it is written as a varint, so values above 127 take 2 bytes.
        /// </summary>
        private byte _SoundDataLength;
        [ProtoMember(4, IsRequired = true, Name=@"SoundDataLength", DataFormat = DataFormat.Default)]
        public byte SoundDataLength
        {
            get { return _SoundDataLength; }
            set { _SoundDataLength = value; }
        }

        /// <summary>
        /// TargetId is field 5 and required, so a TargetId of 0 is still written.
        /// </summary>
        private long _TargetId;
        [ProtoMember(5, IsRequired = true, Name=@"TargetId", DataFormat = DataFormat.TwosComplement)]
        public long TargetId
        {
            get { return _TargetId; }
            set { _TargetId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
