/*
 * A protobuf-net message naming a Guid (field 1), an int SkillId (field 2) and two optional flags,
 * IsBindYuanBao (field 3) and IsForgetAllSkill (field 4). Every scalar keeps a nullable backing
 * field so presence survives a round trip. A flag set to false is still written and reads back as
 * specified, which a receiver can tell apart from a flag never sent. Each field's Specified,
 * ShouldSerialize and Reset members all read or write that one backing field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Shark
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_WarPetSkillForget")]
    public class CG_WarPetSkillForget : global::ProtoBuf.IExtensible
    {
        public CG_WarPetSkillForget() {}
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
        /// <summary>
        /// TwosComplement writes the int as a plain varint: 5 takes one byte, but a negative id is
        /// sign-extended and takes ten bytes.
        /// </summary>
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
      
        private bool? _IsBindYuanBao;
        /// <summary>
        /// DataFormat.Default encodes the bool as a varint 0 or 1 under tag 3.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"IsBindYuanBao", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsBindYuanBao
        {
            // An unset flag reads as false, the same as an explicit false, so only
            // IsBindYuanBaoSpecified separates the two.
            get { return _IsBindYuanBao ?? default(bool); }
            set { _IsBindYuanBao = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool IsBindYuanBaoSpecified
        {
            get { return _IsBindYuanBao != null; }
            // Turning this on for an unset field stores false, the getter's fallback, not true;
            // assign IsBindYuanBao itself to store true.
            set { if (value == (_IsBindYuanBao == null)) _IsBindYuanBao = value ? this.IsBindYuanBao : (bool?)null; }
        }
        private bool ShouldSerializeIsBindYuanBao() { return IsBindYuanBaoSpecified; }
        /// <summary>
        /// Clears the flag back to unsent by routing false through the Specified setter, which
        /// nulls the backing field.
        /// </summary>
        private void ResetIsBindYuanBao() { IsBindYuanBaoSpecified = false; }
      
        private bool? _IsForgetAllSkill;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"IsForgetAllSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsForgetAllSkill
        {
            get { return _IsForgetAllSkill ?? default(bool); }
            set { _IsForgetAllSkill = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool IsForgetAllSkillSpecified
        {
            get { return _IsForgetAllSkill != null; }
            set { if (value == (_IsForgetAllSkill == null)) _IsForgetAllSkill = value ? this.IsForgetAllSkill : (bool?)null; }
        }
        private bool ShouldSerializeIsForgetAllSkill() { return IsForgetAllSkillSpecified; }
        private void ResetIsForgetAllSkill() { IsForgetAllSkillSpecified = false; }
    
      
        /// <summary>
        /// The same store for unknown wire fields as in the other messages, kept so a
        /// read-then-write round trip does not drop them.
        /// </summary>
        private pb::IExtension extensionObject;
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
          { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

#endregion
