/*
 * Adds a run of optional integer stats, protobuf tags 206 through 230, to the GC_DetailAttribute
 * message. For tags 206 to 229 the pattern has four parts: a public int property over a nullable
 * backing field that reads as 0 when unset, a Specified flag that reports or changes presence, and
 * private ShouldSerialize and Reset methods that protobuf-net and System.ComponentModel find by
 * name. Presence, not value, decides what is written, so a field holding 0 is still emitted once
 * it has been set. A field becomes absent again when its Specified flag is set to false or its
 * Reset method runs.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
namespace Shark
{
    public partial class GC_DetailAttribute : IExtensible
    {
        /// <summary>
        /// Readers match fields by the number 206, not by Name, so the tag must stay unique in this
        /// message and unchanged once data exists. TwosComplement writes a plain varint: a small
        /// positive such as 5 takes one byte, but any negative value such as -1 takes ten.
        /// </summary>
        [ProtoMember(206, IsRequired = false, Name = @"ExCritDamInc", DataFormat = DataFormat.TwosComplement)]
        public int ExCritDamInc
        {
            // Returns 0 when the field was never set or was cleared, so a 0 here cannot tell
            // absent from an explicit zero; read ExCritDamIncSpecified to tell them apart.
            get { return _ExCritDamInc ?? default(int); }
            // Any assignment, including 0, makes the field present, so ExCritDamInc = 0 causes tag
            // 206 to be written with value 0 rather than left out.
            set { _ExCritDamInc = value; }
        }
        /// <summary>
        /// Browsable(false) hides this flag from property grids, and XmlIgnore keeps it from
        /// appearing in XML as an element of its own.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public bool ExCritDamIncSpecified
        {
            // Presence is judged by the backing field being non-null, not by its value, so a
            // stored 0 still reports true.
            get { return _ExCritDamInc != null; }
            // The guard acts just when the request changes the state. True on an absent field
            // stores the getter's fallback 0, false on a present field stores null, and true on a
            // field already holding 42 leaves 42 untouched instead of resetting it.
            set { if (value == (_ExCritDamInc == null))_ExCritDamInc = value ? ExCritDamInc : (int?)null; }
        }
        /// <summary>
        /// protobuf-net finds this private method by the member's name and skips tag 206 when it
        /// returns false; renaming the property or this method without the other stops that lookup
        /// from pairing them.
        /// </summary>
        private bool ShouldSerializeExCritDamInc() { return ExCritDamIncSpecified; }
        /// <summary>
        /// Named by the System.ComponentModel reset convention; it clears presence, after which the
        /// getter returns 0 and tag 206 is not written.
        /// </summary>
        private void ResetExCritDamInc() { ExCritDamIncSpecified = false; }

        /// <summary>
        /// Tag numbers here run consecutively from 206 to 230, so a new stat must take a number
        /// this message does not already use.
        /// </summary>
        [ProtoMember(207, IsRequired = false, Name = @"ExCritDamDec", DataFormat = DataFormat.TwosComplement)]
        public int ExCritDamDec
        {
            // A decrease is stored exactly as given; nothing here rejects or flips a negative, so
            // -10 is kept as -10 and costs ten bytes on the wire.
            get { return _ExCritDamDec ?? default(int); }
            set { _ExCritDamDec = value; }
        }
        [Browsable(false)]
        [XmlIgnore]
        public bool ExCritDamDecSpecified
        {
            get { return _ExCritDamDec != null; }
            // Setting this flag to false on a present ExCritDamDec discards the stored value, so
            // flipping it back to true afterwards yields 0, not the earlier number.
            set { if (value == (_ExCritDamDec == null))_ExCritDamDec = value ? ExCritDamDec : (int?)null; }
        }
        private bool ShouldSerializeExCritDamDec() { return ExCritDamDecSpecified; }
        private void ResetExCritDamDec() { ExCritDamDecSpecified = false; }

        /// <summary>
        /// Name labels the field for schema output and text forms; the binary encoding carries only
        /// the tag number 208.
        /// </summary>
        [ProtoMember(208, IsRequired = false, Name = @"ExHuiXinHitRate", DataFormat = DataFormat.TwosComplement)]
        public int ExHuiXinHitRate
        {
            get { return _ExHuiXinHitRate ?? default(int); }
            set { _ExHuiXinHitRate = value; }
        }
        [Browsable(false)]
        [XmlIgnore]
        public bool ExHuiXinHitRateSpecified
        {
            get { return _ExHuiXinHitRate != null; }
            // On a new object, ExHuiXinHitRateSpecified = true leaves ExHuiXinHitRate reading 0
            // but now causes tag 208 to be written with value 0.
            set { if (value == (_ExHuiXinHitRate == null))_ExHuiXinHitRate = value ? ExHuiXinHitRate : (int?)null; }
        }
        private bool ShouldSerializeExHuiXinHitRate() { return ExHuiXinHitRateSpecified; }
        private void ResetExHuiXinHitRate() { ExHuiXinHitRateSpecified = false; }

        /// <summary>
        /// Tag 209 is independent of 208: each keeps its own backing field and presence, so either
        /// can be sent without the other.
        /// </summary>
        [ProtoMember(209, IsRequired = false, Name = @"ExHuiXinHitDecRate", DataFormat = DataFormat.TwosComplement)]
        public int ExHuiXinHitDecRate
        {
            get { return _ExHuiXinHitDecRate ?? default(int); }
            set { _ExHuiXinHitDecRate = value; }
        }
        [Browsable(false)]
        [XmlIgnore]
        public bool ExHuiXinHitDecRateSpecified
        {
            get { return _ExHuiXinHitDecRate != null; }
            set { if (value == (_ExHuiXinHitDecRate == null))_ExHuiXinHitDecRate = value ? ExHuiXinHitDecRate : (int?)null; }
        }
        private bool ShouldSerializeExHuiXinHitDecRate() { return ExHuiXinHitDecRateSpecified; }
        private void ResetExHuiXinHitDecRate() { ExHuiXinHitDecRateSpecified = false; }

        /// <summary>
        /// Percent-named stats are plain ints and this class applies no scaling, so whatever unit
        /// callers use, for example 15 or 1500, passes through unchanged.
        /// </summary>
        [ProtoMember(210, IsRequired = false, Name = @"ExHXDamageIncPercent", DataFormat = DataFormat.TwosComplement)]
        public int ExHXDamageIncPercent
        {
            get { return _ExHXDamageIncPercent ?? default(int); }
            set { _ExHXDamageIncPercent = value; }
        }
        [Browsable(false)]
        [XmlIgnore]
        public bool ExHXDamageIncPercentSpecified
        {
            get { return _ExHXDamageIncPercent != null; }
            set { if (value == (_ExHXDamageIncPercent == null))_ExHXDamageIncPercent = value ? ExHXDamageIncPercent : (int?)null; }
        }
        private bool ShouldSerializeExHXDamageIncPercent() { return ExHXDamageIncPercentSpecified; }
        private void ResetExHXDamageIncPercent() { ExHXDamageIncPercentSpecified = false; }

        /// <summary>
        /// The Name string matches the property name letter for letter, so anything that builds or
        /// looks up fields by name must use this exact spelling.
        /// </summary>
        [ProtoMember(211, IsRequired = false, Name = @"ExHuiXinDamageDecPrecent", DataFormat = DataFormat.TwosComplement)]
        public int ExHuiXinDamageDecPrecent
        {
            get { return _ExHuiXinDamageDecPrecent ?? default(int); }
            set { _ExHuiXinDamageDecPrecent = value; }
        }
        [Browsable(false)]
        [XmlIgnore]
        public bool ExHuiXinDamageDecPrecentSpecified
        {
            get { return _ExHuiXinDamageDecPrecent != null; }
            // Like every flag setter above, assigning the value the flag already has, such as
            // false on an unset field, does nothing.
            set { if (value == (_ExHuiXinDamageDecPrecent == null))_ExHuiXinDamageDecPrecent = value ? ExHuiXinDamageDecPrecent : (int?)null; }
        }
        private bool ShouldSerializeExHuiXinDamageDecPrecent() { return ExHuiXinDamageDecPrecentSpecified; }
        private void ResetExHuiXinDamageDecPrecent() { ExHuiXinDamageDecPrecentSpecified = false; }

        /// <summary>
        /// Tag 212 follows the same optional layout; a negative entry here is stored and sent as
        /// is, with no clamping in this class.
        /// </summary>
        [ProtoMember(212, IsRequired = false, Name = @"ExPenetrationPercent", DataFormat = DataFormat.TwosComplement)]
        public int ExPenetrationPercent
        {
            get { return _ExPenetrationPercent ?? default(int); }
            set { _ExPenetrationPercent = value; }
        }
        [Browsable(false)]
        [XmlIgnore]
        public bool ExPenetrationPercentSpecified
        {
            get { return _ExPenetrationPercent != null; }
            set { if (value == (_ExPenetrationPercent == null))_ExPenetrationPercent = value ? ExPenetrationPercent : (int?)null; }
        }
        /// <summary>
        /// Returning false here is what keeps an untouched ExPenetrationPercent out of the output,
        /// so default-constructed messages stay small.
        /// </summary>
        private bool ShouldSerializeExPenetrationPercent() { return ExPenetrationPercentSpecified; }
        private void ResetExPenetrationPercent() { ExPenetrationPercentSpecified = false; }

        /// <summary>
        /// Tags 213, 214 and 215 are separate fields; nothing here links ExBlockPercent to
        /// ExBlockIncPercent or ExBlockDecPercent, so any mix of present and absent values can be
        /// sent.
        /// </summary>
        [ProtoMember(213, IsRequired = false, Name = @"ExBlockPercent", DataFormat = DataFormat.TwosComplement)]
        public int ExBlockPercent
        {
            get { return _ExBlockPercent ?? default(int); }
            set { _ExBlockPercent = value; }
        }
        [Browsable(false)]
        [XmlIgnore]
        public bool ExBlockPercentSpecified
        {
            get { return _ExBlockPercent != null; }
            set { if (value == (_ExBlockPercent == null))_ExBlockPercent = value ? ExBlockPercent : (int?)null; }
        }
        private bool ShouldSerializeExBlockPercent() { return ExBlockPercentSpecified; }
        private void ResetExBlockPercent() { ExBlockPercentSpecified = false; }

        [ProtoMember(214, IsRequired = false, Name = @"ExBlockIncPercent", DataFormat = DataFormat.TwosComplement)]
        public int ExBlockIncPercent
        {
            get { return _ExBlockIncPercent ?? default(int); }
            set { _ExBlockIncPercent = value; }
        }
        [Browsable(false)]
        [XmlIgnore]
        public bool ExBlockIncPercentSpecified
        {
            get { return _ExBlockIncPercent != null; }
            set { if (value == (_ExBlockIncPercent == null))_ExBlockIncPercent = value ? ExBlockIncPercent : (int?)null; }
        }
        /// <summary>
        /// If a message read from the wire lacked tag 214, this returns false and the field is left
        /// out again when that message is written back.
        /// </summary>
        private bool ShouldSerializeExBlockIncPercent() { return ExBlockIncPercentSpecified; }
        private void ResetExBlockIncPercent() { ExBlockIncPercentSpecified = false; }

        [ProtoMember(215, IsRequired = false, Name = @"ExBlockDecPercent", DataFormat = DataFormat.TwosComplement)]
        public int ExBlockDecPercent
        {
            get { return _ExBlockDecPercent ?? default(int); }
            set { _ExBlockDecPercent = value; }
        }
        [Browsable(false)]
        [XmlIgnore]
        public bool ExBlockDecPercentSpecified
        {
            get { return _ExBlockDecPercent != null; }
            set { if (value == (_ExBlockDecPercent == null))_ExBlockDecPercent = value ? ExBlockDecPercent : (int?)null; }
        }
        private bool ShouldSerializeExBlockDecPercent() { return ExBlockDecPercentSpecified; }
        private void ResetExBlockDecPercent() { ExBlockDecPercentSpecified = false; }

        /// <summary>
        /// Tags 216 to 219 form another group of independent optional stats with identical getter,
        /// setter and presence rules.
        /// </summary>
        [ProtoMember(216, IsRequired = false, Name = @"ExSkillDamageIncPercent", DataFormat = DataFormat.TwosComplement)]
        public int ExSkillDamageIncPercent
        {
            get { return _ExSkillDamageIncPercent ?? default(int); }
            set { _ExSkillDamageIncPercent = value; }
        }
        [Browsable(false)]
        [XmlIgnore]
        public bool ExSkillDamageIncPercentSpecified
        {
            get { return _ExSkillDamageIncPercent != null; }
            set { if (value == (_ExSkillDamageIncPercent == null))_ExSkillDamageIncPercent = value ? ExSkillDamageIncPercent : (int?)null; }
        }
        private bool ShouldSerializeExSkillDamageIncPercent() { return ExSkillDamageIncPercentSpecified; }
        private void ResetExSkillDamageIncPercent() { ExSkillDamageIncPercentSpecified = false; }

        /// <summary>
        /// The property and its Name keep the spelling ExSkillDamageDelPercent, and callers must
        /// use that spelling.
        /// </summary>
        [ProtoMember(217, IsRequired = false, Name = @"ExSkillDamageDelPercent", DataFormat = DataFormat.TwosComplement)]
        public int ExSkillDamageDelPercent
        {
            get { return _ExSkillDamageDelPercent ?? default(int); }
            set { _ExSkillDamageDelPercent = value; }
        }
        [Browsable(false)]
        [XmlIgnore]
        public bool ExSkillDamageDelPercentSpecified
        {
            get { return _ExSkillDamageDelPercent != null; }
            set { if (value == (_ExSkillDamageDelPercent == null))_ExSkillDamageDelPercent = value ? ExSkillDamageDelPercent : (int?)null; }
        }
        private bool ShouldSerializeExSkillDamageDelPercent() { return ExSkillDamageDelPercentSpecified; }
        /// <summary>
        /// Calling this after a value was set drops it entirely; a reader of the next serialized
        /// message sees tag 217 as absent and its own getter returns 0.
        /// </summary>
        private void ResetExSkillDamageDelPercent() { ExSkillDamageDelPercentSpecified = false; }

        [ProtoMember(218, IsRequired = false, Name = @"ExSkillIncPercent", DataFormat = DataFormat.TwosComplement)]
        public int ExSkillIncPercent
        {
            get { return _ExSkillIncPercent ?? default(int); }
            set { _ExSkillIncPercent = value; }
        }
        [Browsable(false)]
        [XmlIgnore]
        public bool ExSkillIncPercentSpecified
        {
            get { return _ExSkillIncPercent != null; }
            set { if (value == (_ExSkillIncPercent == null))_ExSkillIncPercent = value ? ExSkillIncPercent : (int?)null; }
        }
        private bool ShouldSerializeExSkillIncPercent() { return ExSkillIncPercentSpecified; }
        private void ResetExSkillIncPercent() { ExSkillIncPercentSpecified = false; }

        [ProtoMember(219, IsRequired = false, Name = @"ExSkillDecPercent", DataFormat = DataFormat.TwosComplement)]
        public int ExSkillDecPercent
        {
            get { return _ExSkillDecPercent ?? default(int); }
            set { _ExSkillDecPercent = value; }
        }
        [Browsable(false)]
        [XmlIgnore]
        public bool ExSkillDecPercentSpecified
        {
            get { return _ExSkillDecPercent != null; }
            set { if (value == (_ExSkillDecPercent == null))_ExSkillDecPercent = value ? ExSkillDecPercent : (int?)null; }
        }
        private bool ShouldSerializeExSkillDecPercent() { return ExSkillDecPercentSpecified; }
        private void ResetExSkillDecPercent() { ExSkillDecPercentSpecified = false; }

        /// <summary>
        /// Tags 220 and 221 are stored independently; any combination of their values is left for
        /// other code to interpret.
        /// </summary>
        [ProtoMember(220, IsRequired = false, Name = @"ExDefenceDecPercent", DataFormat = DataFormat.TwosComplement)]
        public int ExDefenceDecPercent
        {
            get { return _ExDefenceDecPercent ?? default(int); }
            set { _ExDefenceDecPercent = value; }
        }
        [Browsable(false)]
        [XmlIgnore]
        public bool ExDefenceDecPercentSpecified
        {
            get { return _ExDefenceDecPercent != null; }
            set { if (value == (_ExDefenceDecPercent == null))_ExDefenceDecPercent = value ? ExDefenceDecPercent : (int?)null; }
        }
        private bool ShouldSerializeExDefenceDecPercent() { return ExDefenceDecPercentSpecified; }
        private void ResetExDefenceDecPercent() { ExDefenceDecPercentSpecified = false; }

        [ProtoMember(221, IsRequired = false, Name = @"ExDefenceDecAntiPercent", DataFormat = DataFormat.TwosComplement)]
        public int ExDefenceDecAntiPercent
        {
            get { return _ExDefenceDecAntiPercent ?? default(int); }
            set { _ExDefenceDecAntiPercent = value; }
        }
        [Browsable(false)]
        [XmlIgnore]
        public bool ExDefenceDecAntiPercentSpecified
        {
            get { return _ExDefenceDecAntiPercent != null; }
            set { if (value == (_ExDefenceDecAntiPercent == null))_ExDefenceDecAntiPercent = value ? ExDefenceDecAntiPercent : (int?)null; }
        }
        private bool ShouldSerializeExDefenceDecAntiPercent() { return ExDefenceDecAntiPercentSpecified; }
        private void ResetExDefenceDecAntiPercent() { ExDefenceDecAntiPercentSpecified = false; }

        /// <summary>
        /// ExDamageInc and ExDamageDec at 222 and 223 are distinct from ExDamageIncPercent and
        /// ExDamageDecPercent at 226 and 227, each with its own tag and presence.
        /// </summary>
        [ProtoMember(222, IsRequired = false, Name = @"ExDamageInc", DataFormat = DataFormat.TwosComplement)]
        public int ExDamageInc
        {
            get { return _ExDamageInc ?? default(int); }
            set { _ExDamageInc = value; }
        }
        [Browsable(false)]
        [XmlIgnore]
        public bool ExDamageIncSpecified
        {
            get { return _ExDamageInc != null; }
            set { if (value == (_ExDamageInc == null))_ExDamageInc = value ? ExDamageInc : (int?)null; }
        }
        private bool ShouldSerializeExDamageInc() { return ExDamageIncSpecified; }
        private void ResetExDamageInc() { ExDamageIncSpecified = false; }

        [ProtoMember(223, IsRequired = false, Name = @"ExDamageDec", DataFormat = DataFormat.TwosComplement)]
        public int ExDamageDec
        {
            get { return _ExDamageDec ?? default(int); }
            set { _ExDamageDec = value; }
        }
        [Browsable(false)]
        [XmlIgnore]
        public bool ExDamageDecSpecified
        {
            get { return _ExDamageDec != null; }
            set { if (value == (_ExDamageDec == null))_ExDamageDec = value ? ExDamageDec : (int?)null; }
        }
        private bool ShouldSerializeExDamageDec() { return ExDamageDecSpecified; }
        private void ResetExDamageDec() { ExDamageDecSpecified = false; }

        /// <summary>
        /// Tags 224 and 225 carry two separate ints; no bound such as 0 to 100 is enforced, so
        /// out-of-range numbers are sent as given.
        /// </summary>
        [ProtoMember(224, IsRequired = false, Name = @"ExHpDecMaxPercent", DataFormat = DataFormat.TwosComplement)]
        public int ExHpDecMaxPercent
        {
            get { return _ExHpDecMaxPercent ?? default(int); }
            set { _ExHpDecMaxPercent = value; }
        }
        [Browsable(false)]
        [XmlIgnore]
        public bool ExHpDecMaxPercentSpecified
        {
            get { return _ExHpDecMaxPercent != null; }
            set { if (value == (_ExHpDecMaxPercent == null))_ExHpDecMaxPercent = value ? ExHpDecMaxPercent : (int?)null; }
        }
        private bool ShouldSerializeExHpDecMaxPercent() { return ExHpDecMaxPercentSpecified; }
        private void ResetExHpDecMaxPercent() { ExHpDecMaxPercentSpecified = false; }

        [ProtoMember(225, IsRequired = false, Name = @"ExHpDecAntiMaxPercent", DataFormat = DataFormat.TwosComplement)]
        public int ExHpDecAntiMaxPercent
        {
            get { return _ExHpDecAntiMaxPercent ?? default(int); }
            set { _ExHpDecAntiMaxPercent = value; }
        }
        [Browsable(false)]
        [XmlIgnore]
        public bool ExHpDecAntiMaxPercentSpecified
        {
            get { return _ExHpDecAntiMaxPercent != null; }
            set { if (value == (_ExHpDecAntiMaxPercent == null))_ExHpDecAntiMaxPercent = value ? ExHpDecAntiMaxPercent : (int?)null; }
        }
        private bool ShouldSerializeExHpDecAntiMaxPercent() { return ExHpDecAntiMaxPercentSpecified; }
        private void ResetExHpDecAntiMaxPercent() { ExHpDecAntiMaxPercentSpecified = false; }

        [ProtoMember(226, IsRequired = false, Name = @"ExDamageIncPercent", DataFormat = DataFormat.TwosComplement)]
        public int ExDamageIncPercent
        {
            get { return _ExDamageIncPercent ?? default(int); }
            set { _ExDamageIncPercent = value; }
        }
        [Browsable(false)]
        [XmlIgnore]
        public bool ExDamageIncPercentSpecified
        {
            get { return _ExDamageIncPercent != null; }
            set { if (value == (_ExDamageIncPercent == null))_ExDamageIncPercent = value ? ExDamageIncPercent : (int?)null; }
        }
        private bool ShouldSerializeExDamageIncPercent() { return ExDamageIncPercentSpecified; }
        private void ResetExDamageIncPercent() { ExDamageIncPercentSpecified = false; }

        [ProtoMember(227, IsRequired = false, Name = @"ExDamageDecPercent", DataFormat = DataFormat.TwosComplement)]
        public int ExDamageDecPercent
        {
            get { return _ExDamageDecPercent ?? default(int); }
            set { _ExDamageDecPercent = value; }
        }
        [Browsable(false)]
        [XmlIgnore]
        public bool ExDamageDecPercentSpecified
        {
            get { return _ExDamageDecPercent != null; }
            set { if (value == (_ExDamageDecPercent == null))_ExDamageDecPercent = value ? ExDamageDecPercent : (int?)null; }
        }
        private bool ShouldSerializeExDamageDecPercent() { return ExDamageDecPercentSpecified; }
        private void ResetExDamageDecPercent() { ExDamageDecPercentSpecified = false; }

        /// <summary>
        /// The Buff-named pair at 228 and 229 are separate tags from the 226 and 227 pair; setting
        /// one pair leaves the other's presence unchanged.
        /// </summary>
        [ProtoMember(228, IsRequired = false, Name = @"ExDamageIncBuffPercent", DataFormat = DataFormat.TwosComplement)]
        public int ExDamageIncBuffPercent
        {
            get { return _ExDamageIncBuffPercent ?? default(int); }
            set { _ExDamageIncBuffPercent = value; }
        }
        [Browsable(false)]
        [XmlIgnore]
        public bool ExDamageIncBuffPercentSpecified
        {
            get { return _ExDamageIncBuffPercent != null; }
            set { if (value == (_ExDamageIncBuffPercent == null))_ExDamageIncBuffPercent = value ? ExDamageIncBuffPercent : (int?)null; }
        }
        private bool ShouldSerializeExDamageIncBuffPercent() { return ExDamageIncBuffPercentSpecified; }
        private void ResetExDamageIncBuffPercent() { ExDamageIncBuffPercentSpecified = false; }

        [ProtoMember(229, IsRequired = false, Name = @"ExDamageDecBuffPercent", DataFormat = DataFormat.TwosComplement)]
        public int ExDamageDecBuffPercent
        {
            get { return _ExDamageDecBuffPercent ?? default(int); }
            set { _ExDamageDecBuffPercent = value; }
        }
        [Browsable(false)]
        [XmlIgnore]
        public bool ExDamageDecBuffPercentSpecified
        {
            get { return _ExDamageDecBuffPercent != null; }
            set { if (value == (_ExDamageDecBuffPercent == null))_ExDamageDecBuffPercent = value ? ExDamageDecBuffPercent : (int?)null; }
        }
        private bool ShouldSerializeExDamageDecBuffPercent() { return ExDamageDecBuffPercentSpecified; }
        private void ResetExDamageDecBuffPercent() { ExDamageDecBuffPercentSpecified = false; }

        /// <summary>
        /// Tag 230 uses the same optional ProtoMember attribute as the members above it.
        /// </summary>
        [ProtoMember(230, IsRequired = false, Name = @"ExPVPDamageIncPercent", DataFormat = DataFormat.TwosComplement)]
        public int ExPVPDamageIncPercent
        {
            // An unset ExPVPDamageIncPercent reads as 0, the same as the other getters in this
            // class.
            get { return _ExPVPDamageIncPercent ?? default(int); }
            // Any assignment stores a non-null value in the backing field, so the field counts as
            // present from then on.
            set { _ExPVPDamageIncPercent = value; }
        }
    }
}
