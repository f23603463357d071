/*
 * A protobuf-net message with an optional Guid (field 1) and one nested SMDWarPetSkillData object
 * (field 2). The Guid uses a nullable presence field, whereas the nested object uses its
 * reference: null means not sent.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Shark
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_WarPetSkillLevelUp")]
    public class GC_WarPetSkillLevelUp : global::ProtoBuf.IExtensible
    {
        public GC_WarPetSkillLevelUp() {}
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
            set { if (value == (_Guid == null)) _Guid = value ? this.Guid : (long?)null; }
        }
        private bool ShouldSerializeGuid() { return GuidSpecified; }
        private void ResetGuid() { GuidSpecified = false; }
      
        /// <summary>
        /// Starts null and has no Specified pair. protobuf-net writes tag 2 only when a non-null
        /// object is assigned, and a message without tag 2 reads back with null here.
        /// </summary>
        private SMDWarPetSkillData _WarPetSkillData = null;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"WarPetSkillData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SMDWarPetSkillData WarPetSkillData
        {
            // Callers must null-check the result, since a message without field 2 leaves it null.
            get { return _WarPetSkillData; }
            set { _WarPetSkillData = value; }
        }
    
      
        private pb::IExtension extensionObject;
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
          { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

#endregion
