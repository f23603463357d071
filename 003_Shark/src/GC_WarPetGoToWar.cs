/*
 * A protobuf-net message holding one optional 64-bit Guid as field 1. It is stored nullable, so an
 * unassigned Guid is left off the wire while an assigned 0 is written as tag 1 with value 0.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Shark
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_WarPetGoToWar")]
    public class GC_WarPetGoToWar : global::ProtoBuf.IExtensible
    {
        public GC_WarPetGoToWar() {}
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
            // Setting true keeps an existing value and only fills an empty field with 0; setting
            // false nulls it.
            set { if (value == (_Guid == null)) _Guid = value ? this.Guid : (long?)null; }
        }
        /// <summary>
        /// Read by protobuf-net before writing tag 1.
        /// </summary>
        private bool ShouldSerializeGuid() { return GuidSpecified; }
        private void ResetGuid() { GuidSpecified = false; }
    
      
        private pb::IExtension extensionObject;
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
          { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

#endregion
