/*
 * A protobuf-net message with an optional Guid (field 1), an optional Index (field 2) and two
 * repeated lists of nested objects, WarPetTalentData (field 3) and WarPetSkillData (field 4). The
 * scalars keep nullable presence fields. Each list is readonly, created with the instance and
 * exposed without a setter, so it is never null, and an empty list is simply not written. Nothing
 * in the code ties the lengths or orders of the two lists together.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace Shark
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_WarPetTalentLearn")]
    public class GC_WarPetTalentLearn : global::ProtoBuf.IExtensible
    {
        public GC_WarPetTalentLearn() {}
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
      
        private int? _Index;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Index
        {
            // Reads 0 when Index was never sent; IndexSpecified separates that from an explicit 0.
            get { return _Index ?? default(int); }
            set { _Index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool IndexSpecified
        {
            get { return _Index != null; }
            set { if (value == (_Index == null)) _Index = value ? this.Index : (int?)null; }
        }
        private bool ShouldSerializeIndex() { return IndexSpecified; }
        private void ResetIndex() { IndexSpecified = false; }
      
        /// <summary>
        /// Deserialization appends each tag-3 element to this existing list in wire order, so
        /// reading into an instance that already holds items keeps the old ones in front.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SMDWarPetTalentData> _WarPetTalentData = new global::System.Collections.Generic.List<SMDWarPetTalentData>();
        [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"WarPetTalentData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SMDWarPetTalentData> WarPetTalentData
        {
            get { return _WarPetTalentData; }
        }
      
        private readonly global::System.Collections.Generic.List<SMDWarPetSkillData> _WarPetSkillData = new global::System.Collections.Generic.List<SMDWarPetSkillData>();
        /// <summary>
        /// Each element is written as its own length-prefixed tag-4 entry; a list of three objects
        /// yields three entries.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"WarPetSkillData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SMDWarPetSkillData> WarPetSkillData
        {
            get { return _WarPetSkillData; }
        }
    
      
        private pb::IExtension extensionObject;
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
          { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

#endregion
