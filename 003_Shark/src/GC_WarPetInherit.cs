/*
 * Holds a protobuf message named GC_WarPetInherit that pairs two sides, Own and Other, each with
 * an optional 64-bit id and two repeated lists of nested messages. OwnGuid and OtherGuid sit at
 * fields 1 and 2 in nullable backing fields, so each is written only when set. The talent lists
 * take fields 3 and 4, and the skill lists take fields 5 and 6. Nothing in the class ties a list
 * to its id, so keeping the Own and Other data matched is up to the code that fills it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace Shark
{
    // gc_warpetinherit
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_WarPetInherit")]
    public partial class GC_WarPetInherit : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// An unset OwnGuid reads as 0L; OwnGuidSpecified is the only way to tell it from an id
        /// that was sent as 0.
        /// </summary>
        private long? _OwnGuid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"OwnGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long OwnGuid
        {
            get { return _OwnGuid ?? default(long); }
            set { _OwnGuid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool OwnGuidSpecified
        {
            get { return _OwnGuid != null; }
            // Sets presence only on a mismatch: marking an absent id specified stores 0, and
            // clearing a set id nulls it.
            set { if (value == (_OwnGuid == null)) _OwnGuid = value ? this.OwnGuid : (long?)null; }
        }
        private bool ShouldSerializeOwnGuid() { return OwnGuidSpecified; }
        private void ResetOwnGuid() { OwnGuidSpecified = false; }

        private long? _OtherGuid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"OtherGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            // With OtherGuid absent, setting true stores 0L; with it set, setting false drops
            // field 2 from the next write.
            set { if (value == (_OtherGuid == null)) _OtherGuid = value ? this.OtherGuid : (long?)null; }
        }
        private bool ShouldSerializeOtherGuid() { return OtherGuidSpecified; }
        private void ResetOtherGuid() { OtherGuidSpecified = false; }

        /// <summary>
        /// Readonly and never null. Each SMDWarPetTalentData element is written as its own
        /// length-prefixed nested message under field 3, and decoded elements are appended on read,
        /// so an empty list sends nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Shark.SMDWarPetTalentData> _OwnWarPetTalentData = new global::System.Collections.Generic.List<Shark.SMDWarPetTalentData>();
        [global::ProtoBuf.ProtoMember(3, Name = @"OwnWarPetTalentData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Shark.SMDWarPetTalentData> OwnWarPetTalentData
        {
            get { return _OwnWarPetTalentData; }
        }

        /// <summary>
        /// Same shape as the own talent list but under field 4, so the two lists stay apart on the
        /// wire even when their elements look alike.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Shark.SMDWarPetTalentData> _OtherWarPetTalentData = new global::System.Collections.Generic.List<Shark.SMDWarPetTalentData>();
        [global::ProtoBuf.ProtoMember(4, Name = @"OtherWarPetTalentData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Shark.SMDWarPetTalentData> OtherWarPetTalentData
        {
            get { return _OtherWarPetTalentData; }
        }

        /// <summary>
        /// Holds SMDWarPetSkillData items at field 5; each is written as a separate nested message,
        /// in list order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Shark.SMDWarPetSkillData> _OwnWarPetSkillData = new global::System.Collections.Generic.List<Shark.SMDWarPetSkillData>();
        [global::ProtoBuf.ProtoMember(5, Name = @"OwnWarPetSkillData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Shark.SMDWarPetSkillData> OwnWarPetSkillData
        {
            get { return _OwnWarPetSkillData; }
        }

        /// <summary>
        /// Field 6 mirrors field 5 for the other side; the getter returns the same list instance,
        /// so callers edit it in place.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Shark.SMDWarPetSkillData> _OtherWarPetSkillData = new global::System.Collections.Generic.List<Shark.SMDWarPetSkillData>();
        [global::ProtoBuf.ProtoMember(6, Name = @"OtherWarPetSkillData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Shark.SMDWarPetSkillData> OtherWarPetSkillData
        {
            get { return _OtherWarPetSkillData; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
