/*
 * A protobuf-net message with an optional Guid (field 1), an optional int SkillId (field 2) and an
 * optional IsForgetAllSkill flag (field 3). The fields share no state: each keeps its own nullable
 * backing field, and the matching ShouldSerialize method lets protobuf-net skip fields that were
 * never assigned. The tag numbers differ from CG_WarPetSkillForget, where IsForgetAllSkill is
 * field 4 and field 3 is IsBindYuanBao. The two types therefore cannot read each other's bytes
 * interchangeably.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Shark
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_WarPetSkillForget")]
    public class GC_WarPetSkillForget : global::ProtoBuf.IExtensible
    {
        public GC_WarPetSkillForget() {}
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
            get { return _SkillId ?? default(int); }
            set { _SkillId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SkillIdSpecified
        {
            get { return _SkillId != null; }
            set { if (value == (_SkillId == null)) _SkillId = value ? this.SkillId : (int?)null; }
        }
        private bool ShouldSerializeSkillId() { return SkillIdSpecified; }
        private void ResetSkillId() { SkillIdSpecified = false; }
      
        private bool? _IsForgetAllSkill;
        /// <summary>
        /// A bool written as varint 0 or 1 under tag 3; an explicit false is still sent because
        /// presence comes from the nullable field, not the value.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"IsForgetAllSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsForgetAllSkill
        {
            // Reads false both when unset and when false was sent.
            get { return _IsForgetAllSkill ?? default(bool); }
            set { _IsForgetAllSkill = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool IsForgetAllSkillSpecified
        {
            get { return _IsForgetAllSkill != null; }
            // Setting true on an unset flag stores false, the getter's fallback; assign
            // IsForgetAllSkill to store true.
            set { if (value == (_IsForgetAllSkill == null)) _IsForgetAllSkill = value ? this.IsForgetAllSkill : (bool?)null; }
        }
        private bool ShouldSerializeIsForgetAllSkill() { return IsForgetAllSkillSpecified; }
        private void ResetIsForgetAllSkill() { IsForgetAllSkillSpecified = false; }
    
      
        /// <summary>
        /// Holds unknown fields so they survive a read and rewrite.
        /// </summary>
        private pb::IExtension extensionObject;
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
          { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

#endregion
