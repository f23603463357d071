/*
 * Adds optional 32-bit integer members with protobuf tags 231 to 238 to the GC_DetailAttribute
 * message, each stored in a nullable backing field where null means "not set". Each value property
 * reads 0 while unset, and any assignment, including 0, marks the member present. Each Specified
 * property reports that presence and can clear it or turn it on. protobuf-net calls
 * ShouldSerializeX to decide whether to write a member and ResetX to clear it, so a never-assigned
 * member stays off the wire. The interface method at the end exposes storage for unknown fields
 * kept across a deserialize/serialize round trip.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
namespace Shark
{
    public partial class GC_DetailAttribute : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// XmlIgnore and Browsable(false) keep this presence flag for ExPVPDamageIncPercent out of
        /// XML output and property grids, so only the value itself is shown or serialized there.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ExPVPDamageIncPercentSpecified
        {
            // Presence is exactly "backing field is non-null"; there is no separate flag to keep
            // in sync.
            get => _ExPVPDamageIncPercent != null;
            set
            {
                // Acts only when the requested state differs from the current one. If the field is
                // null and true is set, it stores the getter's value of 0, so the member becomes
                // present with 0. If the field holds 5 and false is set, it becomes null and the
                // getter then reads 0. Setting true on a field already holding 5 leaves 5
                // untouched.
                if (value == (_ExPVPDamageIncPercent == null))
                    _ExPVPDamageIncPercent = value ? ExPVPDamageIncPercent : (int?)null;
            }
        }
        /// <summary>
        /// Because this tests for non-null rather than non-zero, an explicitly assigned 0 is still
        /// written, while a member that was never set is skipped.
        /// </summary>
        private bool ShouldSerializeExPVPDamageIncPercent() => ExPVPDamageIncPercentSpecified;
        /// <summary>
        /// Clearing goes through the Specified setter, which nulls the backing field.
        /// </summary>
        private void ResetExPVPDamageIncPercent() => ExPVPDamageIncPercentSpecified = false;

        /// <summary>
        /// Tag 231 with TwosComplement is the plain int32 varint encoding, so a negative value
        /// takes ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(231, IsRequired = false, Name = @"ExPVPDamageDecPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ExPVPDamageDecPercent
        {
            // Unset and 0 both read as 0 here; use ExPVPDamageDecPercentSpecified to tell them
            // apart.
            get => _ExPVPDamageDecPercent ?? default(int);
            // Any assignment makes the member present, so writing 0 does not clear it; set the
            // Specified flag to false for that.
            set => _ExPVPDamageDecPercent = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ExPVPDamageDecPercentSpecified
        {
            get => _ExPVPDamageDecPercent != null;
            set
            {
                // Same transition rule as the other Specified setters: true on a null field stores
                // 0, false on a set field stores null, and a matching state is left alone.
                if (value == (_ExPVPDamageDecPercent == null))
                    _ExPVPDamageDecPercent = value ? ExPVPDamageDecPercent : (int?)null;
            }
        }
        private bool ShouldSerializeExPVPDamageDecPercent() => ExPVPDamageDecPercentSpecified;
        private void ResetExPVPDamageDecPercent() => ExPVPDamageDecPercentSpecified = false;

        /// <summary>
        /// Tag 232; the getter, setter and presence rules match the members above.
        /// </summary>
        [global::ProtoBuf.ProtoMember(232, IsRequired = false, Name = @"ExPVPDamageIncBuffPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ExPVPDamageIncBuffPercent
        {
            get => _ExPVPDamageIncBuffPercent ?? default(int);
            set => _ExPVPDamageIncBuffPercent = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ExPVPDamageIncBuffPercentSpecified
        {
            get => _ExPVPDamageIncBuffPercent != null;
            set
            {
                if (value == (_ExPVPDamageIncBuffPercent == null))
                    _ExPVPDamageIncBuffPercent = value ? ExPVPDamageIncBuffPercent : (int?)null;
            }
        }
        /// <summary>
        /// Written only while the field is non-null, whatever its value.
        /// </summary>
        private bool ShouldSerializeExPVPDamageIncBuffPercent() => ExPVPDamageIncBuffPercentSpecified;
        private void ResetExPVPDamageIncBuffPercent() => ExPVPDamageIncBuffPercentSpecified = false;

        /// <summary>
        /// Tag 233, encoded as a plain int32 varint like the other members here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(233, IsRequired = false, Name = @"ExPVPDamageDecBuffPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ExPVPDamageDecBuffPercent
        {
            get => _ExPVPDamageDecBuffPercent ?? default(int);
            set => _ExPVPDamageDecBuffPercent = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ExPVPDamageDecBuffPercentSpecified
        {
            get => _ExPVPDamageDecBuffPercent != null;
            set
            {
                if (value == (_ExPVPDamageDecBuffPercent == null))
                    _ExPVPDamageDecBuffPercent = value ? ExPVPDamageDecBuffPercent : (int?)null;
            }
        }
        private bool ShouldSerializeExPVPDamageDecBuffPercent() => ExPVPDamageDecBuffPercentSpecified;
        private void ResetExPVPDamageDecBuffPercent() => ExPVPDamageDecBuffPercentSpecified = false;

        /// <summary>
        /// Tag 234; reads 0 until assigned, and it counts as present from the first assignment on.
        /// </summary>
        [global::ProtoBuf.ProtoMember(234, IsRequired = false, Name = @"ExIgnoreDefPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ExIgnoreDefPercent
        {
            get => _ExIgnoreDefPercent ?? default(int);
            set => _ExIgnoreDefPercent = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ExIgnoreDefPercentSpecified
        {
            get => _ExIgnoreDefPercent != null;
            set
            {
                if (value == (_ExIgnoreDefPercent == null))
                    _ExIgnoreDefPercent = value ? ExIgnoreDefPercent : (int?)null;
            }
        }
        /// <summary>
        /// Skipped in output until a value has been assigned.
        /// </summary>
        private bool ShouldSerializeExIgnoreDefPercent() => ExIgnoreDefPercentSpecified;
        private void ResetExIgnoreDefPercent() => ExIgnoreDefPercentSpecified = false;

        /// <summary>
        /// Tag 235; same nullable-backed pattern, so a reset returns it to "unset" rather than to a
        /// stored 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(235, IsRequired = false, Name = @"ExIgnoreDefAntiPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ExIgnoreDefAntiPercent
        {
            get => _ExIgnoreDefAntiPercent ?? default(int);
            set => _ExIgnoreDefAntiPercent = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ExIgnoreDefAntiPercentSpecified
        {
            get => _ExIgnoreDefAntiPercent != null;
            set
            {
                if (value == (_ExIgnoreDefAntiPercent == null))
                    _ExIgnoreDefAntiPercent = value ? ExIgnoreDefAntiPercent : (int?)null;
            }
        }
        private bool ShouldSerializeExIgnoreDefAntiPercent() => ExIgnoreDefAntiPercentSpecified;
        private void ResetExIgnoreDefAntiPercent() => ExIgnoreDefAntiPercentSpecified = false;

        /// <summary>
        /// Tag 236; the getter returns 0 while the backing field is null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(236, IsRequired = false, Name = @"HpIncPercentByFashion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int HpIncPercentByFashion
        {
            get => _HpIncPercentByFashion ?? default(int);
            set => _HpIncPercentByFashion = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool HpIncPercentByFashionSpecified
        {
            get => _HpIncPercentByFashion != null;
            set
            {
                // Turning presence on stores 0 and turning it off stores null; a request matching
                // the current state changes nothing.
                if (value == (_HpIncPercentByFashion == null))
                    _HpIncPercentByFashion = value ? HpIncPercentByFashion : (int?)null;
            }
        }
        private bool ShouldSerializeHpIncPercentByFashion() => HpIncPercentByFashionSpecified;
        private void ResetHpIncPercentByFashion() => HpIncPercentByFashionSpecified = false;

        /// <summary>
        /// Tag 237; follows the same presence and default rules as the members above.
        /// </summary>
        [global::ProtoBuf.ProtoMember(237, IsRequired = false, Name = @"PMAttackIncPercentByFashion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PMAttackIncPercentByFashion
        {
            get => _PMAttackIncPercentByFashion ?? default(int);
            set => _PMAttackIncPercentByFashion = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PMAttackIncPercentByFashionSpecified
        {
            get => _PMAttackIncPercentByFashion != null;
            set
            {
                if (value == (_PMAttackIncPercentByFashion == null))
                    _PMAttackIncPercentByFashion = value ? PMAttackIncPercentByFashion : (int?)null;
            }
        }
        private bool ShouldSerializePMAttackIncPercentByFashion() => PMAttackIncPercentByFashionSpecified;
        private void ResetPMAttackIncPercentByFashion() => PMAttackIncPercentByFashionSpecified = false;

        /// <summary>
        /// Tag 238, the highest tag among the members shown here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(238, IsRequired = false, Name = @"PMDefenceIncPercentByFashion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PMDefenceIncPercentByFashion
        {
            get => _PMDefenceIncPercentByFashion ?? default(int);
            set => _PMDefenceIncPercentByFashion = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PMDefenceIncPercentByFashionSpecified
        {
            get => _PMDefenceIncPercentByFashion != null;
            set
            {
                if (value == (_PMDefenceIncPercentByFashion == null))
                    _PMDefenceIncPercentByFashion = value ? PMDefenceIncPercentByFashion : (int?)null;
            }
        }
        private bool ShouldSerializePMDefenceIncPercentByFashion() => PMDefenceIncPercentByFashionSpecified;
        /// <summary>
        /// After this runs, the member reads 0 and is not written until it is assigned again.
        /// </summary>
        private void ResetPMDefenceIncPercentByFashion() => PMDefenceIncPercentByFashionSpecified = false;

        /// <summary>
        /// Explicit IExtensible implementation; Extensible.GetExtensionObject creates the object in
        /// extensionObject on demand when createIfMissing is true, which lets protobuf-net keep
        /// fields with unrecognized tags and write them back out.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
