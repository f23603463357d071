/*
 * A protobuf-net message with two optional 64-bit ids, OwnGuid at field 1 and OtherGuid at field
 * 2. Each follows the same presence pattern: a nullable backing field, a getter that falls back to
 * 0, a Specified flag, and ShouldSerialize/Reset members working on that field. Setting one id
 * never touches the other, so a message can carry either, both or neither.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Shark
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_WarPetInherit")]
    public class CG_WarPetInherit : global::ProtoBuf.IExtensible
    {
        public CG_WarPetInherit() {}
        private long? _OwnGuid;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"OwnGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long OwnGuid
        {
            // Returns 0 when unset, so a caller that must tell a missing id from id 0 checks
            // OwnGuidSpecified instead.
            get { return _OwnGuid ?? default(long); }
            set { _OwnGuid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool OwnGuidSpecified
        {
            get { return _OwnGuid != null; }
            set { if (value == (_OwnGuid == null)) _OwnGuid = value ? this.OwnGuid : (long?)null; }
        }
        private bool ShouldSerializeOwnGuid() { return OwnGuidSpecified; }
        private void ResetOwnGuid() { OwnGuidSpecified = false; }
      
        private long? _OtherGuid;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"OtherGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long OtherGuid
        {
            get { return _OtherGuid ?? default(long); }
            set { _OtherGuid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool OtherGuidSpecified
        {
            get { return _OtherGuid != null; }
            set { if (value == (_OtherGuid == null)) _OtherGuid = value ? this.OtherGuid : (long?)null; }
        }
        private bool ShouldSerializeOtherGuid() { return OtherGuidSpecified; }
        private void ResetOtherGuid() { OtherGuidSpecified = false; }
    
      
        /// <summary>
        /// Holds fields read from the wire that this contract has no member for, so they are
        /// written back out when the message is serialized again; it is created only when requested
        /// with createIfMissing true.
        /// </summary>
        private pb::IExtension extensionObject;
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
          { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

#endregion
