/*
 * Defines a protobuf-net message that gathers what is needed to start a 1v1 match: host and guest
 * addresses, optional scene ids, optional guids and ports, a required CopySceneId and a required
 * host internal IP. The required fields (1, 2, 9, 10) are plain backed properties. The six
 * optional fields (3 to 8) each have a nullable backing field, a getter that falls back to zero,
 * an *Specified flag and a ShouldSerialize hook that protobuf-net consults. Readers should test
 * the *Specified flags before trusting a zero port or guid, because an absent field and a sent
 * zero read the same through the getter.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;


namespace Shark
{
    /// <summary>天梯赛开始 1v1</summary>
    [global::System.Serializable, ProtoContract(Name = @"GLG_SoloMatchReady")]
    public partial class GLG_SoloMatchReady : global::ProtoBuf.IExtensible
    {
        public GLG_SoloMatchReady() { }

        /// <summary>
        /// Required and without a null fallback, unlike the optional members below it.
        /// </summary>
        private string _HostIp;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"HostIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string HostIp
        {
            get { return _HostIp; }
            set { _HostIp = value; }
        }
        private string _GuestInternalIp;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"GuestInternalIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string GuestInternalIp
        {
            get { return _GuestInternalIp; }
            set { _GuestInternalIp = value; }
        }
        /// <summary>
        /// Null marks SceneClassId as not sent. Assigning any value, including 0, makes it present
        /// and serialized.
        /// </summary>
        private int? _SceneClassId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"SceneClassId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SceneClassId
        {
            get { return _SceneClassId ?? default(int); }
            set { _SceneClassId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SceneClassIdSpecified
        {
            get { return _SceneClassId != null; }
            // Changes presence only when the requested state differs. True on an unset id stores
            // 0, and false discards the value. For example, SceneClassId = 7 followed by
            // SceneClassIdSpecified = false makes the getter return 0 and leaves field 3 out of
            // the output.
            set { if (value == (_SceneClassId == null)) _SceneClassId = value ? this.SceneClassId : (int?)null; }
        }
        private bool ShouldSerializeSceneClassId() { return SceneClassIdSpecified; }
        private void ResetSceneClassId() { SceneClassIdSpecified = false; }

        /// <summary>
        /// Follows the same nullable pattern as SceneClassId, as field 4.
        /// </summary>
        private int? _SceneInstId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"SceneInstId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SceneInstId
        {
            get { return _SceneInstId ?? default(int); }
            set { _SceneInstId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SceneInstIdSpecified
        {
            get { return _SceneInstId != null; }
            set { if (value == (_SceneInstId == null)) _SceneInstId = value ? this.SceneInstId : (int?)null; }
        }
        private bool ShouldSerializeSceneInstId() { return SceneInstIdSpecified; }
        private void ResetSceneInstId() { SceneInstIdSpecified = false; }

        /// <summary>
        /// Optional here, whereas HostGuid is required in GLG_SoloMatchEnd. An unset guid reads as
        /// 0, so check HostGuidSpecified.
        /// </summary>
        private long? _HostGuid;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"HostGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long HostGuid
        {
            get { return _HostGuid ?? default(long); }
            set { _HostGuid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool HostGuidSpecified
        {
            get { return _HostGuid != null; }
            // Setting true on an unset guid stores 0L, so the message then carries an explicit
            // zero guid.
            set { if (value == (_HostGuid == null)) _HostGuid = value ? this.HostGuid : (long?)null; }
        }
        private bool ShouldSerializeHostGuid() { return HostGuidSpecified; }
        private void ResetHostGuid() { HostGuidSpecified = false; }

        private long? _GuestGuid;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"GuestGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long GuestGuid
        {
            get { return _GuestGuid ?? default(long); }
            set { _GuestGuid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GuestGuidSpecified
        {
            get { return _GuestGuid != null; }
            set { if (value == (_GuestGuid == null)) _GuestGuid = value ? this.GuestGuid : (long?)null; }
        }
        private bool ShouldSerializeGuestGuid() { return GuestGuidSpecified; }
        private void ResetGuestGuid() { GuestGuidSpecified = false; }

        /// <summary>
        /// An optional int with no range check. An unset port reads as 0 through the getter.
        /// </summary>
        private int? _HostPort;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"HostPort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int HostPort
        {
            get { return _HostPort ?? default(int); }
            set { _HostPort = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool HostPortSpecified
        {
            get { return _HostPort != null; }
            // Setting true on an unset port makes 0 a sent value, which a reader can tell apart
            // from a missing port only through HostPortSpecified.
            set { if (value == (_HostPort == null)) _HostPort = value ? this.HostPort : (int?)null; }
        }
        private bool ShouldSerializeHostPort() { return HostPortSpecified; }
        private void ResetHostPort() { HostPortSpecified = false; }

        private int? _GuestPort;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"GuestPort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GuestPort
        {
            get { return _GuestPort ?? default(int); }
            set { _GuestPort = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GuestPortSpecified
        {
            get { return _GuestPort != null; }
            set { if (value == (_GuestPort == null)) _GuestPort = value ? this.GuestPort : (int?)null; }
        }
        private bool ShouldSerializeGuestPort() { return GuestPortSpecified; }
        private void ResetGuestPort() { GuestPortSpecified = false; }

        /// <summary>
        /// Required as field 9, placed after the optional block. It has no presence flag, so 0 is
        /// sent as an ordinary value.
        /// </summary>
        private int _CopySceneId;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"CopySceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CopySceneId
        {
            get { return _CopySceneId; }
            set { _CopySceneId = value; }
        }

        /// <summary>
        /// Required as field 10 and carried separately from the HostIp of field 1.
        /// </summary>
        private string _HostInternalIp;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"HostInternalIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string HostInternalIp
        {
            get { return _HostInternalIp; }
            set { _HostInternalIp = value; }
        }
        /// <summary>
        /// Stores undeclared fields met during deserialization so they are written back out
        /// unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
