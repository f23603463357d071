/*
 * A protobuf-net message carrying a Guid (field 1), a SkillId (field 2) and an int named Component
 * (field 3), all optional and all held in nullable fields. The getters hide absence behind 0. A
 * sender who never sets Component and one who sets it to 0 therefore see equal getter values but
 * produce different bytes: only the second writes tag 3.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Shark
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_WarPetSkillLevelUp")]
    public class CG_WarPetSkillLevelUp : global::ProtoBuf.IExtensible
    {
        public CG_WarPetSkillLevelUp() {}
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
      
        private int? _SkillId;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"SkillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SkillId
        {
            // Reads 0 both when SkillId was never set and when 0 was assigned; SkillIdSpecified
            // tells them apart.
            get { return _SkillId ?? default(int); }
            set { _SkillId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SkillIdSpecified
        {
            get { return _SkillId != null; }
            // Clearing with false drops the value so it is not serialized; setting true on an
            // unset field stores 0.
            set { if (value == (_SkillId == null)) _SkillId = value ? this.SkillId : (int?)null; }
        }
        private bool ShouldSerializeSkillId() { return SkillIdSpecified; }
        private void ResetSkillId() { SkillIdSpecified = false; }
      
        private int? _Component;
        /// <summary>
        /// Tagged 3 on the wire; renumbering it would break peers still reading Component from tag
        /// 3.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"Component", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Component
        {
            get { return _Component ?? default(int); }
            set { _Component = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ComponentSpecified
        {
            get { return _Component != null; }
            set { if (value == (_Component == null)) _Component = value ? this.Component : (int?)null; }
        }
        /// <summary>
        /// Checked by protobuf-net before writing Component, so a null backing field leaves tag 3
        /// out entirely.
        /// </summary>
        private bool ShouldSerializeComponent() { return ComponentSpecified; }
        private void ResetComponent() { ComponentSpecified = false; }
    
      
        private pb::IExtension extensionObject;
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
          { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

#endregion
