/*
 * Defines two protobuf-net message contracts. The first carries an object id and a finish type as
 * required varint ints. The second carries a list of cooldown units and an optional int whose
 * presence is tracked through a nullable backing field, so it is written only when set. Both keep
 * unrecognized fields in a lazily created extension object.
 */
namespace Shark
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_Skill_Finish")]
    public class GC_Skill_Finish : global::ProtoBuf.IExtensible
    {
        private int _ObjId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ObjId
        {
            get { return _ObjId; }
            set { _ObjId = value; }
        }
        private int _FininshType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"FininshType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FininshType
        {
            get { return _FininshType; }
            set { _FininshType = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Unknown fields read from the wire are kept here, and the holder is only allocated when
        /// createIfMissing asks for it.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_UpdateCoolDown")]
    public class GC_UpdateCoolDown : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// There is no setter, so deserialization adds the repeated field 1 items into this same
        /// list instance.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SMDCoolDownUnit> _m_CdData = new global::System.Collections.Generic.List<SMDCoolDownUnit>();

        [global::ProtoBuf.ProtoMember(1, Name = @"m_CdData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SMDCoolDownUnit> m_CdData
        {
            get { return _m_CdData; }
        }

        private int? _AutomaticStatu;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"AutomaticStatu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AutomaticStatu
        {
            // An unset field reads as 0, which can only be told apart from an explicit 0 through
            // AutomaticStatuSpecified.
            get { return _AutomaticStatu ?? default(int); }
            set { _AutomaticStatu = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool AutomaticStatuSpecified
        {
            get { return _AutomaticStatu != null; }
            // This only acts when the requested presence differs from the current one. For
            // example, setting true while the field is null stores 0, and setting false clears the
            // field back to null.
            set { if (value == (_AutomaticStatu== null)) _AutomaticStatu = value ? this.AutomaticStatu : (int?)null; }
        }
        /// <summary>
        /// protobuf-net finds these two members by name to decide whether to write field 2 and how
        /// to reset it.
        /// </summary>
        private bool ShouldSerializeAutomaticStatu() => AutomaticStatuSpecified;
        private void ResetAutomaticStatu() => AutomaticStatuSpecified = false;
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
