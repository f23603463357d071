/*
 * Defines a protobuf-net message with a required int result and two optional ints, score and
 * honor. Each optional value sits in a nullable backing field, so "not sent" and "sent as 0" stay
 * distinct. The getters hide that difference by returning 0, the *Specified flags report whether a
 * value is present, and protobuf-net consults ShouldSerialize* to leave out absent values.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;


namespace Shark
{
    /// <summary>天梯赛结果</summary>
    [global::System.Serializable, ProtoContract(Name = @"GC_Ladder_Round_Result")]
    public partial class GC_Ladder_Round_Result : global::ProtoBuf.IExtensible
    {
        public GC_Ladder_Round_Result() { }

        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Null means score was not sent. Assigning any value, even 0, marks it present so that it
        /// is serialized.
        /// </summary>
        private int? _score;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int score
        {
            get { return _score ?? default(int); }
            set { _score = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool scoreSpecified
        {
            get { return _score != null; }
            // Acts only when the requested state differs from the current one. Setting true on an
            // unset score stores 0, the getter's fallback, and setting false clears the value to
            // null. For example, scoreSpecified = true on a fresh message leaves score at 0 but
            // now writes field 2.
            set { if (value == (_score == null)) _score = value ? this.score : (int?)null; }
        }
        private bool ShouldSerializescore() { return scoreSpecified; }
        /// <summary>
        /// Follows the component-model Reset convention by clearing presence rather than writing 0.
        /// </summary>
        private void Resetscore() { scoreSpecified = false; }

        private int? _honor;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"honor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int honor
        {
            get { return _honor ?? default(int); }
            set { _honor = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool honorSpecified
        {
            get { return _honor != null; }
            // Uses the same state-change toggle as scoreSpecified, applied to field 3.
            set { if (value == (_honor == null)) _honor = value ? this.honor : (int?)null; }
        }
        private bool ShouldSerializehonor() { return honorSpecified; }
        private void Resethonor() { honorSpecified = false; }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
