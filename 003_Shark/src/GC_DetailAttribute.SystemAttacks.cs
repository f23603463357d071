/*
 * Holds a block of optional 32-bit integer stats that protobuf-net reads and writes under tags
 * 121–135 and 170–180, for a message class that `IExtensible` marks as extensible. Each stat is
 * stored in a nullable backing field, where null means "never set" and is kept apart from an
 * explicit zero. Each stat has four parts. The public int property gives callers a plain value.
 * The `Specified` flag reports whether the field is present and can add or remove it.
 * `ShouldSerialize` and `Reset` let serializers and designers ask about presence and clear it.
 * Setting the int always makes the field present, and clearing presence through `Specified` or
 * `Reset` sets the backing field back to null.
 */
using ProtoBuf;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Shark
{
    /// <summary>
    /// 属性描述，用来做详细属性界面的展示
    /// </summary>
    public partial class GC_DetailAttribute : IExtensible
    {
        /// <summary>
        /// 星魂攻击
        /// </summary>
        [ProtoMember(121, IsRequired = false, Name = @"XingHuiAttack", DataFormat = DataFormat.TwosComplement)]
        public int XingHuiAttack
        {
            // A null backing field reads as 0 here, so a caller cannot use this getter to tell an
            // absent field from one sent as 0; check `XingHuiAttackSpecified` for that.
            get { return _XingHuiAttack ?? default(int); }
            // Any assignment, including 0, makes the field present. After `XingHuiAttack = 0`,
            // `XingHuiAttackSpecified` is true, and tag 121 is written with the value 0 rather
            // than being left out.
            set { _XingHuiAttack = value; }
        }
        /// <summary>
        /// `XmlIgnore` keeps the presence flag from being written as an element of its own, and
        /// `Browsable(false)` hides it from property grids, so only the int stat shows up there.
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool XingHuiAttackSpecified
        {
            // Presence is judged only by the backing field being non-null, not by the value being
            // nonzero.
            get { return _XingHuiAttack != null; }
            // The assignment runs only when the requested state differs from the current one.
            // Setting true while the field is null stores the getter's result, which is 0, so the
            // field becomes present with value 0. Setting false while a value is held stores null.
            // Setting true when a value such as 40 is already held leaves the 40 alone.
            set { if (value == (_XingHuiAttack == null)) _XingHuiAttack = value ? XingHuiAttack : (int?)null; }
        }
        /// <summary>
        /// protobuf-net calls this method, found by its name pattern, before writing tag 121. A
        /// false result leaves the field off the wire, so an unset stat costs no bytes.
        /// </summary>
        private bool ShouldSerializeXingHuiAttack() { return XingHuiAttackSpecified; }
        /// <summary>
        /// Clearing goes through the `Specified` setter, which sets the backing field to null. The
        /// getter then reads 0 again and `ShouldSerializeXingHuiAttack` returns false.
        /// </summary>
        private void ResetXingHuiAttack() { XingHuiAttackSpecified = false; }

        /// <summary>
        /// 星魂防御
        /// </summary>
        [ProtoMember(122, IsRequired = false, Name = @"XingHuiDefense", DataFormat = DataFormat.TwosComplement)]
        public int XingHuiDefense
        {
            // Same null-to-zero fallback as the attack stat, but tag 122 has its own backing
            // field, so setting one stat never changes the other.
            get { return _XingHuiDefense ?? default(int); }
            // Writing a negative number here is allowed. With `TwosComplement` format, protobuf
            // writes negative int32 values as ten-byte varints, so a value of -1 takes more space
            // than 1 does.
            set { _XingHuiDefense = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool XingHuiDefenseSpecified
        {
            get { return _XingHuiDefense != null; }
            // Trace: with the backing field at 50, setting `XingHuiDefenseSpecified = true`
            // compares true with (false) and skips the assignment, so 50 remains. Setting it to
            // false then compares false with false, runs the assignment and stores null.
            set { if (value == (_XingHuiDefense == null)) _XingHuiDefense = value ? XingHuiDefense : (int?)null; }
        }
        private bool ShouldSerializeXingHuiDefense() { return XingHuiDefenseSpecified; }
        private void ResetXingHuiDefense() { XingHuiDefenseSpecified = false; }

        /// <summary>
        /// 星魂攻
        /// </summary>
        [ProtoMember(123, IsRequired = false, Name = @"XingHunAttack", DataFormat = DataFormat.TwosComplement)]
        public int XingHunAttack
        {
            // `XingHunAttack` (tag 123) and `XingHuiAttack` (tag 121) are different properties
            // with separate storage. Reading one never returns the other's value.
            get { return _XingHunAttack ?? default(int); }
            set { _XingHunAttack = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool XingHunAttackSpecified
        {
            get { return _XingHunAttack != null; }
            // Turning presence on for an unset field stores 0. A later
            // `ShouldSerializeXingHunAttack` then returns true, and tag 123 is sent with a zero
            // value.
            set { if (value == (_XingHunAttack == null)) _XingHunAttack = value ? XingHunAttack : (int?)null; }
        }
        private bool ShouldSerializeXingHunAttack() { return XingHunAttackSpecified; }
        private void ResetXingHunAttack() { XingHunAttackSpecified = false; }

        /// <summary>
        /// 星魂防
        /// </summary>
        [ProtoMember(124, IsRequired = false, Name = @"XingHunDefense", DataFormat = DataFormat.TwosComplement)]
        public int XingHunDefense
        {
            // Returns 0 both when tag 124 was absent from the incoming message and when it arrived
            // holding 0.
            get { return _XingHunDefense ?? default(int); }
            set { _XingHunDefense = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool XingHunDefenseSpecified
        {
            get { return _XingHunDefense != null; }
            // Turning presence off discards the held value: if the field held 30 and the flag is
            // set false, a later true gives 0, not 30.
            set { if (value == (_XingHunDefense == null)) _XingHunDefense = value ? XingHunDefense : (int?)null; }
        }
        private bool ShouldSerializeXingHunDefense() { return XingHunDefenseSpecified; }
        private void ResetXingHunDefense() { XingHunDefenseSpecified = false; }

        /// <summary>
        /// 星火增加
        /// </summary>
        [ProtoMember(125, IsRequired = false, Name = @"XingHuoIncPercent", DataFormat = DataFormat.TwosComplement)]
        public int XingHuoIncPercent
        {
            // Because the field is optional (`IsRequired = false`), a message with no tag 125
            // deserializes without error, leaving this at 0 and its `Specified` flag false.
            get { return _XingHuoIncPercent ?? default(int); }
            set { _XingHuoIncPercent = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool XingHuoIncPercentSpecified
        {
            get { return _XingHuoIncPercent != null; }
            // As in the other stats, this setter never writes a value the caller supplies; it only
            // switches between null and the getter's current result.
            set { if (value == (_XingHuoIncPercent == null)) _XingHuoIncPercent = value ? XingHuoIncPercent : (int?)null; }
        }
        private bool ShouldSerializeXingHuoIncPercent() { return XingHuoIncPercentSpecified; }
        private void ResetXingHuoIncPercent() { XingHuoIncPercentSpecified = false; }

        /// <summary>
        /// 星魂增加
        /// </summary>
        [ProtoMember(126, IsRequired = false, Name = @"XingHuiIncPercent", DataFormat = DataFormat.TwosComplement)]
        public int XingHuiIncPercent
        {
            // `XingHuiIncPercent` (tag 126) and `XingHunIncPercent` (tag 127) share the same
            // summary text but are separate fields with separate storage.
            get { return _XingHuiIncPercent ?? default(int); }
            set { _XingHuiIncPercent = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool XingHuiIncPercentSpecified
        {
            get { return _XingHuiIncPercent != null; }
            set { if (value == (_XingHuiIncPercent == null)) _XingHuiIncPercent = value ? XingHuiIncPercent : (int?)null; }
        }
        private bool ShouldSerializeXingHuiIncPercent() { return XingHuiIncPercentSpecified; }
        private void ResetXingHuiIncPercent() { XingHuiIncPercentSpecified = false; }

        /// <summary>
        /// 星魂增加
        /// </summary>
        [ProtoMember(127, IsRequired = false, Name = @"XingHunIncPercent", DataFormat = DataFormat.TwosComplement)]
        public int XingHunIncPercent
        {
            // Reads tag 127's backing field; a value set on tag 126 does not show through here.
            get { return _XingHunIncPercent ?? default(int); }
            set { _XingHunIncPercent = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool XingHunIncPercentSpecified
        {
            get { return _XingHunIncPercent != null; }
            set { if (value == (_XingHunIncPercent == null)) _XingHunIncPercent = value ? XingHunIncPercent : (int?)null; }
        }
        /// <summary>
        /// When this returns false, the serializer skips tag 127 entirely rather than writing a
        /// default value.
        /// </summary>
        private bool ShouldSerializeXingHunIncPercent() { return XingHunIncPercentSpecified; }
        private void ResetXingHunIncPercent() { XingHunIncPercentSpecified = false; }

        /// <summary>
        /// 神威战甲攻击
        /// </summary>
        [ProtoMember(128, IsRequired = false, Name = @"ShenWangZhanJiaAttack", DataFormat = DataFormat.TwosComplement)]
        public int ShenWangZhanJiaAttack
        {
            // Tag 128 is declared after tag 127 in the source, but the wire format identifies
            // fields by tag number, not by declaration position. Renaming a property keeps
            // existing data readable, while changing its tag number does not.
            get { return _ShenWangZhanJiaAttack ?? default(int); }
            set { _ShenWangZhanJiaAttack = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool ShenWangZhanJiaAttackSpecified
        {
            get { return _ShenWangZhanJiaAttack != null; }
            // The same toggle rule holds: a no-op when the requested presence matches the current
            // presence.
            set { if (value == (_ShenWangZhanJiaAttack == null)) _ShenWangZhanJiaAttack = value ? ShenWangZhanJiaAttack : (int?)null; }
        }
        private bool ShouldSerializeShenWangZhanJiaAttack() { return ShenWangZhanJiaAttackSpecified; }
        private void ResetShenWangZhanJiaAttack() { ShenWangZhanJiaAttackSpecified = false; }

        /// <summary>
        /// 神威战甲防御
        /// </summary>
        [ProtoMember(129, IsRequired = false, Name = @"ShenWangZhanJiaDefense", DataFormat = DataFormat.TwosComplement)]
        public int ShenWangZhanJiaDefense
        {
            // Tag 129 follows the same nullable storage as tag 128, so attack and defence of this
            // group can be present independently; a message may carry one without the other.
            get { return _ShenWangZhanJiaDefense ?? default(int); }
            set { _ShenWangZhanJiaDefense = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool ShenWangZhanJiaDefenseSpecified
        {
            get { return _ShenWangZhanJiaDefense != null; }
            // Identical logic to the other presence setters; the extra space inside the
            // parentheses does not change the comparison.
            set { if (value == ( _ShenWangZhanJiaDefense == null)) _ShenWangZhanJiaDefense = value ? ShenWangZhanJiaDefense : (int?)null; }
        }
        private bool ShouldSerializeShenWangZhanJiaDefense() { return ShenWangZhanJiaDefenseSpecified; }
        private void ResetShenWangZhanJiaDefense() { ShenWangZhanJiaDefenseSpecified = false; }

        /// <summary>
        /// 战印攻击
        /// </summary>
        [ProtoMember(130, IsRequired = false, Name = @"WarPetAttack", DataFormat = DataFormat.TwosComplement)]
        public int WarPetAttack
        {
            // Tag 130 opens a run of three related stats on tags 130–132, each with its own
            // nullable field and presence flag.
            get { return _WarPetAttack ?? default(int); }
            set { _WarPetAttack = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool WarPetAttackSpecified
        {
            get { return _WarPetAttack != null; }
            // Example: a fresh object has `WarPetAttack` at 0 with its flag false. Setting
            // `WarPetAttack = 7` makes the flag true. Setting the flag false returns the getter to
            // 0.
            set { if (value == (_WarPetAttack == null)) _WarPetAttack = value ? WarPetAttack : (int?)null; }
        }
        private bool ShouldSerializeWarPetAttack() { return WarPetAttackSpecified; }
        private void ResetWarPetAttack() { WarPetAttackSpecified = false; }

        /// <summary>
        /// 战印增伤
        /// </summary>
        [ProtoMember(131, IsRequired = false, Name = @"WarPetAttDamInc", DataFormat = DataFormat.TwosComplement)]
        public int WarPetAttDamInc
        {
            // Tag 131 is read and written separately from tag 130; a caller adding the two must
            // read each getter, and absent ones count as 0.
            get { return _WarPetAttDamInc ?? default(int); }
            set { _WarPetAttDamInc = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool WarPetAttDamIncSpecified
        {
            get { return _WarPetAttDamInc != null; }
            set { if (value == (_WarPetAttDamInc == null)) _WarPetAttDamInc = value ? WarPetAttDamInc : (int?)null; }
        }
        private bool ShouldSerializeWarPetAttDamInc() { return WarPetAttDamIncSpecified; }
        private void ResetWarPetAttDamInc() { WarPetAttDamIncSpecified = false; }

        /// <summary>
        /// 战印暴击
        /// </summary>
        [ProtoMember(132, IsRequired = false, Name = @"WarPetCritical", DataFormat = DataFormat.TwosComplement)]
        public int WarPetCritical
        {
            // Returns 0 for an absent tag 132, so UI code showing this value cannot tell "none"
            // from "zero" without the flag.
            get { return _WarPetCritical ?? default(int); }
            set { _WarPetCritical = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool WarPetCriticalSpecified
        {
            get { return _WarPetCritical != null; }
            set { if (value == (_WarPetCritical == null)) _WarPetCritical = value ? WarPetCritical : (int?)null; }
        }
        private bool ShouldSerializeWarPetCritical() { return WarPetCriticalSpecified; }
        private void ResetWarPetCritical() { WarPetCriticalSpecified = false; }

        /// <summary>
        /// 神威战甲增伤
        /// </summary>
        [ProtoMember(133, IsRequired = false, Name = @"ShenWangZhanJiaDamInc", DataFormat = DataFormat.TwosComplement)]
        public int ShenWangZhanJiaDamInc
        {
            // Tag 133 is declared here, between the tag 132 and tag 134 stats, and continues the
            // numbering from tag 132.
            get { return _ShenWangZhanJiaDamInc ?? default(int); }
            set { _ShenWangZhanJiaDamInc = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool ShenWangZhanJiaDamIncSpecified
        {
            get { return _ShenWangZhanJiaDamInc != null; }
            // Switching presence on with no earlier value stores 0 and makes tag 133 serialize.
            set { if (value == (_ShenWangZhanJiaDamInc == null)) _ShenWangZhanJiaDamInc = value ? ShenWangZhanJiaDamInc : (int?)null; }
        }
        private bool ShouldSerializeShenWangZhanJiaDamInc() { return ShenWangZhanJiaDamIncSpecified; }
        private void ResetShenWangZhanJiaDamInc() { ShenWangZhanJiaDamIncSpecified = false; }

        /// <summary>
        /// 魂戒攻击
        /// </summary>
        [ProtoMember(134, IsRequired = false, Name = @"SoulRingAttack", DataFormat = DataFormat.TwosComplement)]
        public int SoulRingAttack
        {
            // Tag 134 uses the same zero fallback; assigning 0 still marks the field as present.
            get { return _SoulRingAttack ?? default(int); }
            set { _SoulRingAttack = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool SoulRingAttackSpecified
        {
            get { return _SoulRingAttack != null; }
            // Setting the flag true when tag 134 already holds a value leaves that value
            // unchanged.
            set { if (value == (_SoulRingAttack == null)) _SoulRingAttack = value ? SoulRingAttack : (int?)null; }
        }
        private bool ShouldSerializeSoulRingAttack() { return SoulRingAttackSpecified; }
        private void ResetSoulRingAttack() { SoulRingAttackSpecified = false; }

        /// <summary>
        /// 魂戒增伤
        /// </summary>
        [ProtoMember(135, IsRequired = false, Name = @"SoulRingDamInc", DataFormat = DataFormat.TwosComplement)]
        public int SoulRingDamInc
        {
            // Tag 135 is the last tag in the 121–135 run; the next stat here uses tag 170.
            get { return _SoulRingDamInc ?? default(int); }
            set { _SoulRingDamInc = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool SoulRingDamIncSpecified
        {
            get { return _SoulRingDamInc != null; }
            // Clearing presence here affects only tag 135's storage.
            set { if (value == (_SoulRingDamInc == null)) _SoulRingDamInc = value ? SoulRingDamInc : (int?)null; }
        }
        private bool ShouldSerializeSoulRingDamInc() { return SoulRingDamIncSpecified; }
        private void ResetSoulRingDamInc() { SoulRingDamIncSpecified = false; }

        /// <summary>
        /// 神域命中
        /// </summary>
        [ProtoMember(170, IsRequired = false, Name = @"ShenYuHitPercent", DataFormat = DataFormat.TwosComplement)]
        public int ShenYuHitPercent
        {
            // Tag 170 begins the second run of stats in this part of the class, which runs through
            // tag 180.
            get { return _ShenYuHitPercent ?? default(int); }
            set { _ShenYuHitPercent = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool ShenYuHitPercentSpecified
        {
            get { return _ShenYuHitPercent != null; }
            set { if (value == (_ShenYuHitPercent == null)) _ShenYuHitPercent = value ? ShenYuHitPercent : (int?)null; }
        }
        private bool ShouldSerializeShenYuHitPercent() { return ShenYuHitPercentSpecified; }
        private void ResetShenYuHitPercent() { ShenYuHitPercentSpecified = false; }

        /// <summary>
        /// Tag 171 follows tag 170 directly. Its storage, fallback and presence rules match every
        /// other stat here.
        /// </summary>
        [ProtoMember(171, IsRequired = false, Name = @"ShenYuMissPercent", DataFormat = DataFormat.TwosComplement)]
        public int ShenYuMissPercent
        {
            get { return _ShenYuMissPercent ?? default(int); }
            set { _ShenYuMissPercent = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool ShenYuMissPercentSpecified
        {
            get { return _ShenYuMissPercent != null; }
            // Example: after `ShenYuMissPercent = 12`, setting the flag false stores null, and the
            // getter then yields 0.
            set { if (value == (_ShenYuMissPercent == null)) _ShenYuMissPercent = value ? ShenYuMissPercent : (int?)null; }
        }
        private bool ShouldSerializeShenYuMissPercent() { return ShenYuMissPercentSpecified; }
        private void ResetShenYuMissPercent() { ShenYuMissPercentSpecified = false; }

        /// <summary>
        /// 神域暴击
        /// </summary>
        [ProtoMember(172, IsRequired = false, Name = @"ShenYuPercent", DataFormat = DataFormat.TwosComplement)]
        public int ShenYuPercent
        {
            // Tag 172 is stored separately from tags 170, 171 and 173 even though all four share
            // the `ShenYu` prefix.
            get { return _ShenYuPercent ?? default(int); }
            set { _ShenYuPercent = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool ShenYuPercentSpecified
        {
            get { return _ShenYuPercent != null; }
            set { if (value == (_ShenYuPercent == null)) _ShenYuPercent = value ? ShenYuPercent : (int?)null; }
        }
        private bool ShouldSerializeShenYuPercent() { return ShenYuPercentSpecified; }
        private void ResetShenYuPercent() { ShenYuPercentSpecified = false; }

        /// <summary>
        /// 神域暴击伤害
        /// </summary>
        [ProtoMember(173, IsRequired = false, Name = @"ShenYuIncPercent", DataFormat = DataFormat.TwosComplement)]
        public int ShenYuIncPercent
        {
            // Returns 0 when tag 173 is absent; a value must be assigned for it to be written out.
            get { return _ShenYuIncPercent ?? default(int); }
            set { _ShenYuIncPercent = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool ShenYuIncPercentSpecified
        {
            get { return _ShenYuIncPercent != null; }
            set { if (value == (_ShenYuIncPercent == null)) _ShenYuIncPercent = value ? ShenYuIncPercent : (int?)null; }
        }
        private bool ShouldSerializeShenYuIncPercent() { return ShenYuIncPercentSpecified; }
        private void ResetShenYuIncPercent() { ShenYuIncPercentSpecified = false; }

        /// <summary>
        /// 神机附魔
        /// </summary>
        [ProtoMember(174, IsRequired = false, Name = @"ShenJiPercent", DataFormat = DataFormat.TwosComplement)]
        public int ShenJiPercent
        {
            // Tag 174 begins a group of four `ShenJi` stats on tags 174–177, each kept and
            // serialized on its own.
            get { return _ShenJiPercent ?? default(int); }
            set { _ShenJiPercent = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool ShenJiPercentSpecified
        {
            get { return _ShenJiPercent != null; }
            // Turning presence on for an unset field gives 0. Turning it on again later, after the
            // value has become 25, keeps 25 because the condition is then false.
            set { if (value == (_ShenJiPercent == null)) _ShenJiPercent = value ? ShenJiPercent : (int?)null; }
        }
        private bool ShouldSerializeShenJiPercent() { return ShenJiPercentSpecified; }
        private void ResetShenJiPercent() { ShenJiPercentSpecified = false; }

        /// <summary>
        /// 神机附魔抵消
        /// </summary>
        [ProtoMember(175, IsRequired = false, Name = @"ShenJiDelPercent", DataFormat = DataFormat.TwosComplement)]
        public int ShenJiDelPercent
        {
            // Tag 175 is stored separately from tag 174, so setting one leaves the other's
            // presence unchanged.
            get { return _ShenJiDelPercent ?? default(int); }
            set { _ShenJiDelPercent = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool ShenJiDelPercentSpecified
        {
            get { return _ShenJiDelPercent != null; }
            set { if (value == (_ShenJiDelPercent == null)) _ShenJiDelPercent = value ? ShenJiDelPercent : (int?)null; }
        }
        private bool ShouldSerializeShenJiDelPercent() { return ShenJiDelPercentSpecified; }
        private void ResetShenJiDelPercent() { ShenJiDelPercentSpecified = false; }

        /// <summary>
        /// 神机增伤
        /// </summary>
        [ProtoMember(176, IsRequired = false, Name = @"ShenJiDamIncPercent", DataFormat = DataFormat.TwosComplement)]
        public int ShenJiDamIncPercent
        {
            // Tag 176 reads 0 when absent, like every other stat in this file.
            get { return _ShenJiDamIncPercent ?? default(int); }
            set { _ShenJiDamIncPercent = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool ShenJiDamIncPercentSpecified
        {
            get { return _ShenJiDamIncPercent != null; }
            // The conditional assignment keeps repeated `true` writes from resetting an existing
            // value to 0.
            set { if (value == (_ShenJiDamIncPercent == null)) _ShenJiDamIncPercent = value ? ShenJiDamIncPercent : (int?)null; }
        }
        private bool ShouldSerializeShenJiDamIncPercent() { return ShenJiDamIncPercentSpecified; }
        private void ResetShenJiDamIncPercent() { ShenJiDamIncPercentSpecified = false; }

        /// <summary>
        /// 神机减伤
        /// </summary>
        [ProtoMember(177, IsRequired = false, Name = @"ShenJiDamDelPercent", DataFormat = DataFormat.TwosComplement)]
        public int ShenJiDamDelPercent
        {
            // Tag 177 closes the `ShenJi` group; the following stats use tags 178–180.
            get { return _ShenJiDamDelPercent ?? default(int); }
            set { _ShenJiDamDelPercent = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool ShenJiDamDelPercentSpecified
        {
            get { return _ShenJiDamDelPercent != null; }
            // Clearing presence here affects only tag 177's backing field.
            set { if (value == (_ShenJiDamDelPercent == null)) _ShenJiDamDelPercent = value ? ShenJiDamDelPercent : (int?)null; }
        }
        private bool ShouldSerializeShenJiDamDelPercent() { return ShenJiDamDelPercentSpecified; }
        private void ResetShenJiDamDelPercent() { ShenJiDamDelPercentSpecified = false; }

        /// <summary>
        /// 金装雷击属性增伤
        /// </summary>
        [ProtoMember(178, IsRequired = false, Name = @"GoldAttackElectric", DataFormat = DataFormat.TwosComplement)]
        public int GoldAttackElectric
        {
            // Tag 178 starts the `Gold` stats, which use the same nullable storage and zero
            // fallback as the stats above.
            get { return _GoldAttackElectric ?? default(int); }
            set { _GoldAttackElectric = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool GoldAttackElectricSpecified
        {
            get { return _GoldAttackElectric != null; }
            // Example: with the backing field null, setting the flag true stores 0, and tag 178 is
            // then written with value 0.
            set { if (value == (_GoldAttackElectric == null)) _GoldAttackElectric = value ? GoldAttackElectric : (int?)null; }
        }
        private bool ShouldSerializeGoldAttackElectric() { return GoldAttackElectricSpecified; }
        private void ResetGoldAttackElectric() { GoldAttackElectricSpecified = false; }

        /// <summary>
        /// 金装雷击属性减伤
        /// </summary>
        [ProtoMember(179, IsRequired = false, Name = @"GoldDefenceElectric", DataFormat = DataFormat.TwosComplement)]
        public int GoldDefenceElectric
        {
            // Tag 179 is stored separately from tag 178, so each of the two can be absent while
            // the other is present.
            get { return _GoldDefenceElectric ?? default(int); }
            set { _GoldDefenceElectric = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool GoldDefenceElectricSpecified
        {
            get { return _GoldDefenceElectric != null; }
            // Turning the flag off throws away the held value, so setting it true again restores
            // 0, not the earlier number.
            set { if (value == (_GoldDefenceElectric == null)) _GoldDefenceElectric = value ? GoldDefenceElectric : (int?)null; }
        }
        private bool ShouldSerializeGoldDefenceElectric() { return GoldDefenceElectricSpecified; }
        private void ResetGoldDefenceElectric() { GoldDefenceElectricSpecified = false; }

        /// <summary>
        /// 金装冰冻属性增伤
        /// </summary>
        [ProtoMember(180, IsRequired = false, Name = @"GoldAttackForst", DataFormat = DataFormat.TwosComplement)]
        public int GoldAttackForst
        {
            // Tag 180 follows the same rule: a null backing field reads as 0, and assigning any
            // value, including 0, makes the field present.
            get { return _GoldAttackForst ?? default(int); }
            set { _GoldAttackForst = value; }
        }
    }
}
