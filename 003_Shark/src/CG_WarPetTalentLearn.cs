/*
 * A protobuf-net message with an optional Guid (field 1), an optional TalentId (field 2) and a
 * repeated list of ints, TalentLockList (field 3). The scalars use the nullable presence pattern.
 * The list has no presence flag: an empty list writes nothing, so empty and absent look the same
 * on the wire.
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
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_WarPetTalentLearn")]
    public class CG_WarPetTalentLearn : global::ProtoBuf.IExtensible
    {
        public CG_WarPetTalentLearn() {}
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
      
        private int? _TalentId;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"TalentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TalentId
        {
            get { return _TalentId ?? default(int); }
            set { _TalentId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TalentIdSpecified
        {
            get { return _TalentId != null; }
            set { if (value == (_TalentId == null)) _TalentId = value ? this.TalentId : (int?)null; }
        }
        private bool ShouldSerializeTalentId() { return TalentIdSpecified; }
        private void ResetTalentId() { TalentIdSpecified = false; }
      
        /// <summary>
        /// Readonly and created with the object, so the list is never null. Callers fill it with
        /// Add, and deserialization appends to this same instance rather than replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _TalentLockList = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// No IsPacked is set, so each element is written as its own tag-3 varint; the entries 1,
        /// 2, 3 produce three tag-value pairs.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"TalentLockList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> TalentLockList
        {
            get { return _TalentLockList; }
        }
    
      
        /// <summary>
        /// Keeps unknown wire fields so they survive a read and rewrite.
        /// </summary>
        private pb::IExtension extensionObject;
        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
          { return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

#endregion
