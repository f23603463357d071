/*
 * Defines a protobuf-net message describing both sides of a finished match. The host and the guest
 * each get an internal IP string and a 64-bit guid, followed by Result, CurSeason and EndState
 * ints. Every field is required and none has a presence flag, so a reader that finds a field
 * missing sees 0 or null and cannot tell that from a sent value. Host fields take numbers 1 and 2,
 * guest fields 3 and 4, and the three ints 5 to 7.
 */
using System;
using ProtoBuf;
using System.Xml.Serialization;


namespace Shark
{
    /// <summary>天梯赛结束</summary>
    [global::System.Serializable, ProtoContract(Name = @"GLG_SoloMatchEnd")]
    public partial class GLG_SoloMatchEnd : global::ProtoBuf.IExtensible
    {
        public GLG_SoloMatchEnd() { }

        /// <summary>
        /// DataFormat.Default for a string means a length-prefixed UTF-8 value on the wire.
        /// </summary>
        private string _HostInternalIp;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"HostInternalIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string HostInternalIp
        {
            get { return _HostInternalIp; }
            set { _HostInternalIp = value; }
        }

        private long _HostGuid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"HostGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long HostGuid
        {
            get { return _HostGuid; }
            set { _HostGuid = value; }
        }

        private string _GuestInternalIp;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"GuestInternalIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string GuestInternalIp
        {
            get { return _GuestInternalIp; }
            set { _GuestInternalIp = value; }
        }

        private long _GuestGuid;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"GuestGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long GuestGuid
        {
            get { return _GuestGuid; }
            set { _GuestGuid = value; }
        }

        /// <summary>
        /// Result, CurSeason and EndState are plain ints with no range or enumeration enforced
        /// here, so both ends must share their meaning.
        /// </summary>
        private int _Result;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        private int _CurSeason;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"CurSeason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CurSeason
        {
            get { return _CurSeason; }
            set { _CurSeason = value; }
        }

        private int _EndState;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"EndState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int EndState
        {
            get { return _EndState; }
            set { _EndState = value; }
        }
        /// <summary>
        /// Holds undeclared fields from incoming data so that a read-and-rewrite keeps them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
