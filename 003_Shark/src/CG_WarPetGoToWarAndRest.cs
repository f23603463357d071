/*
 * A protobuf-net message holding one optional 64-bit Guid as field 1. Its nullable backing field
 * records whether a value was assigned, so an explicit 0 is written while an unassigned field is
 * skipped.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Shark
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_WarPetGoToWarAndRest")]
    public class CG_WarPetGoToWarAndRest : global::ProtoBuf.IExtensible
    {
        public CG_WarPetGoToWarAndRest() {}
        private long? _Guid;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid ?? default(long); }
            set { _Guid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GuidSpecified
        {
            get { return _Guid != null; }
            // Acts only when the request changes presence: true on an unset field stores the
            // getter's fallback 0, false clears it, and true on a field already holding 42 leaves
            // 42.
            set { if (value == (_Guid == null)) _Guid = value ? this.Guid : (long?)null; }
        }
        private bool ShouldSerializeGuid() { return GuidSpecified; }
        private void ResetGuid() { GuidSpecified = false; }
    
      
        private pb::IExtension extensionObject;
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
          { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

#endregion
