/*
 * Contract for a set of four optional long timestamps, each stored with presence tracking. Every
 * field uses a nullable backing value, a Specified flag and ShouldSerialize and Reset methods. An
 * unset field is skipped on output and reads as 0, while an explicitly assigned 0 is still
 * written. None of the fields is required, so a fresh instance with no extension data serializes
 * to an empty message.
 */
using System;
namespace Shark
{
    using global::System;
    using global::System.Collections.Generic;
    using global::ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDLongTimeTickStruct")]
    public class SMDLongTimeTickStruct : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null means not set. The public getter maps that to 0, so callers check
        /// NewTreasureFreeTimeSpecified when the difference matters.
        /// </summary>
        private long? _NewTreasureFreeTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"NewTreasureFreeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long NewTreasureFreeTime
        {
            get { return _NewTreasureFreeTime ?? default(long); }
            // Assigning any value, including 0, marks tag 1 as present.
            set { _NewTreasureFreeTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool NewTreasureFreeTimeSpecified
        {
            get { return _NewTreasureFreeTime != null; }
            // Changes state only when it differs: true on an unset field stores 0, false clears
            // it, and true on a set field keeps the stored value.
            set { if (value == (_NewTreasureFreeTime == null)) _NewTreasureFreeTime = value ? this.NewTreasureFreeTime : (long?)null; }
        }
        /// <summary>
        /// Looked up by name through reflection, so tag 1 is written only when a value was
        /// assigned.
        /// </summary>
        private bool ShouldSerializeNewTreasureFreeTime() { return NewTreasureFreeTimeSpecified; }
        /// <summary>
        /// Clears the field back to not set, the same as assigning false to the Specified flag.
        /// </summary>
        private void ResetNewTreasureFreeTime() { NewTreasureFreeTimeSpecified = false; }
  
        /// <summary>
        /// Same pattern on tag 2. Its presence flag is separate from the one on tag 1.
        /// </summary>
        private long? _NewTreasureHuaShenFreeTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"NewTreasureHuaShenFreeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long NewTreasureHuaShenFreeTime
        {
            get { return _NewTreasureHuaShenFreeTime ?? default(long); }
            set { _NewTreasureHuaShenFreeTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool NewTreasureHuaShenFreeTimeSpecified
        {
            get { return _NewTreasureHuaShenFreeTime != null; }
            set { if (value == (_NewTreasureHuaShenFreeTime == null)) _NewTreasureHuaShenFreeTime = value ? this.NewTreasureHuaShenFreeTime : (long?)null; }
        }
        private bool ShouldSerializeNewTreasureHuaShenFreeTime() { return NewTreasureHuaShenFreeTimeSpecified; }
        private void ResetNewTreasureHuaShenFreeTime() { NewTreasureHuaShenFreeTimeSpecified = false; }

        private long? _NewTreasureFreeTimeNew;
        /// <summary>
        /// Tag 3. It is tracked separately from NewTreasureFreeTime, and setting one does not
        /// affect the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"NewTreasureFreeTimeNew", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long NewTreasureFreeTimeNew
        {
            get { return _NewTreasureFreeTimeNew ?? default(long); }
            set { _NewTreasureFreeTimeNew = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool NewTreasureFreeTimeNewSpecified
        {
            get { return _NewTreasureFreeTimeNew != null; }
            set { if (value == (_NewTreasureFreeTimeNew == null)) _NewTreasureFreeTimeNew = value ? this.NewTreasureFreeTimeNew : (long?)null; }
        }
        private bool ShouldSerializeNewTreasureFreeTimeNew() { return NewTreasureFreeTimeNewSpecified; }
        private void ResetNewTreasureFreeTimeNew() { NewTreasureFreeTimeNewSpecified = false; }

        private long? _NewTreasureHuaShenFreeTimeNew;
        /// <summary>
        /// Tag 4, with the same nullable, Specified and ShouldSerialize pattern as the three fields
        /// above.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"NewTreasureHuaShenFreeTimeNew", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long NewTreasureHuaShenFreeTimeNew
        {
            get { return _NewTreasureHuaShenFreeTimeNew ?? default(long); }
            set { _NewTreasureHuaShenFreeTimeNew = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool NewTreasureHuaShenFreeTimeNewSpecified
        {
            get { return _NewTreasureHuaShenFreeTimeNew != null; }
            set { if (value == (_NewTreasureHuaShenFreeTimeNew == null)) _NewTreasureHuaShenFreeTimeNew = value ? this.NewTreasureHuaShenFreeTimeNew : (long?)null; }
        }
        private bool ShouldSerializeNewTreasureHuaShenFreeTimeNew() { return NewTreasureHuaShenFreeTimeNewSpecified; }
        private void ResetNewTreasureHuaShenFreeTimeNew() { NewTreasureHuaShenFreeTimeNewSpecified = false; }

        /// <summary>
        /// Unknown tags from incoming data are kept here and written back.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
