/*
 * Defines a protobuf-net message that gives a host address and port as required fields and an
 * optional HostSession string. A null HostSession means absent, and the getter masks that by
 * returning an empty string. Callers must therefore check HostSessionSpecified to tell an unsent
 * session from one sent empty.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;


namespace Shark
{
    /// <summary>匹配成功后 切换到正赛服务器</summary>
    [global::System.Serializable, ProtoContract(Name = @"GC_SwitchServer")]
    public partial class GC_SwitchServer : global::ProtoBuf.IExtensible
    {
        public GC_SwitchServer() { }

        private string _HostIp;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"HostIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string HostIp
        {
            get { return _HostIp; }
            set { _HostIp = value; }
        }

        private int _port;
        /// <summary>
        /// A plain int varint with no range check here, so any int value, including a negative one,
        /// is written as given.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int port
        {
            get { return _port; }
            set { _port = value; }
        }

        private string _HostSession;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"HostSession", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string HostSession
        {
            // Returns "" when unset. Assigning null through the setter makes the field absent
            // again.
            get { return _HostSession ?? ""; }
            set { _HostSession = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool HostSessionSpecified
        {
            get { return _HostSession != null; }
            // Setting true on an unset session stores "", so field 3 is then written as an empty
            // string. Setting false drops any value to null. Setting the flag to its current state
            // changes nothing.
            set { if (value == (_HostSession == null)) _HostSession = value ? this.HostSession : (string)null; }
        }
        private bool ShouldSerializeHostSession() { return HostSessionSpecified; }
        private void ResetHostSession() { HostSessionSpecified = false; }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
