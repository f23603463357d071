using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"SMDGuildAnnouncement")]
    public class SMDGuildAnnouncement : IExtensible
    {
        public SMDGuildAnnouncement() {}

        private int _EventType;
        [ProtoMember(1, IsRequired = true, Name=@"EventType", DataFormat = DataFormat.TwosComplement)]
        public int EventType
        {
            get { return _EventType; }
            set { _EventType = value; }
        }

        /// <summary>
        /// MemberNameOne, MemberNameTwo and Reason are required strings, written on every
        /// announcement whatever the EventType.
        /// </summary>
        private string _MemberNameOne;
        [ProtoMember(2, IsRequired = true, Name=@"MemberNameOne", DataFormat = DataFormat.Default)]
        public string MemberNameOne
        {
            get { return _MemberNameOne; }
            set { _MemberNameOne = value; }
        }

        private string _MemberNameTwo;
        [ProtoMember(3, IsRequired = true, Name=@"MemberNameTwo", DataFormat = DataFormat.Default)]
        public string MemberNameTwo
        {
            get { return _MemberNameTwo; }
            set { _MemberNameTwo = value; }
        }

        /// <summary>
        /// Time is a 64-bit varint.
        /// </summary>
        private long _Time;
        [ProtoMember(4, IsRequired = true, Name=@"Time", DataFormat = DataFormat.TwosComplement)]
        public long Time
        {
            get { return _Time; }
            set { _Time = value; }
        }

        private string _Reason;
        [ProtoMember(5, IsRequired = true, Name=@"Reason", DataFormat = DataFormat.Default)]
        public string Reason
        {
            get { return _Reason; }
            set { _Reason = value; }
        }

        /// <summary>
        /// Content is optional, while Reason is required. The setter sets ContentSpecified, so
        /// assigning "" still writes tag 6. Set ContentSpecified to false to leave it out.
        /// </summary>
        private string _Content = "";
        [ProtoMember(6, IsRequired = false, Name=@"Content", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string Content
        {
            get { return _Content; }
            set { _Content = value; _ContentSpecified = true; }
        }
        private bool _ContentSpecified;
        public bool ContentSpecified
        {
            get { return _ContentSpecified; }
            set { _ContentSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
