/*
 * Holds a protobuf message named GC_UseWarPetSkill with one optional 64-bit integer,
 * SkillCdEndTime, at field 1. The value is kept nullable so SkillCdEndTimeSpecified can tell an
 * absent value from 0. ShouldSerializeSkillCdEndTime uses that flag to keep an unset value off the
 * wire.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace Shark
{
    // gc_usewarpetskill
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"GC_UseWarPetSkill")]
    public partial class GC_UseWarPetSkill : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Read through SkillCdEndTime, an absent value returns 0L, so check
        /// SkillCdEndTimeSpecified before relying on it.
        /// </summary>
        private long? _SkillCdEndTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"SkillCdEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long SkillCdEndTime
        {
            get { return _SkillCdEndTime ?? default(long); }
            set { _SkillCdEndTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SkillCdEndTimeSpecified
        {
            get { return _SkillCdEndTime != null; }
            // With the value absent, setting true stores 0L and makes field 1 appear on write;
            // with it set, setting false nulls it.
            set { if (value == (_SkillCdEndTime == null)) _SkillCdEndTime = value ? this.SkillCdEndTime : (long?)null; }
        }
        private bool ShouldSerializeSkillCdEndTime() { return SkillCdEndTimeSpecified; }
        private void ResetSkillCdEndTime() { SkillCdEndTimeSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
