/*
 * Defines a protobuf-net message that carries two session strings: GuestSession as field 1 and
 * HostSession as field 2. Both fields are marked required, so other endpoints depend on these two
 * field numbers staying fixed.
 */
using System;
using ProtoBuf;
using System.Xml.Serialization;


namespace Shark
{
    /// <summary>切换六人图Session</summary>
    [global::System.Serializable, ProtoContract(Name = @"CG_SwitchServer")]
    public partial class CG_SwitchServer : global::ProtoBuf.IExtensible
    {
        public CG_SwitchServer() { }

        private string _GuestSession;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"GuestSession", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string GuestSession
        {
            get { return _GuestSession; }
            set { _GuestSession = value; }
        }

        private string _HostSession;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"HostSession", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string HostSession
        {
            get { return _HostSession; }
            set { _HostSession = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// protobuf-net calls this to store or fetch fields that this contract does not declare,
        /// and creates the holder in extensionObject only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
