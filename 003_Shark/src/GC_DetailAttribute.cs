/*
 * Holds one protobuf-net message of character attribute values, where each value can be either
 * absent or explicitly set. Every value is kept in a nullable backing field, and null means "not
 * set". A public property reads the field, returning the type's default when it is null, and
 * writes it, which always marks it as set. A matching XxxSpecified flag reports or toggles
 * presence, and private ShouldSerializeXxx and ResetXxx hooks forward to that flag so serializers
 * and designers skip unset values. No member depends on another, so properties can be set or read
 * in any order.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
namespace Shark
{
    [Serializable, ProtoContract(Name = @"GC_DetailAttribute")]
    public partial class GC_DetailAttribute : IExtensible
    {

        /// <summary>
        /// Each backing field is nullable so that "never set or never received" (null) stays
        /// distinct from an explicit zero. The public properties hide this difference, so presence
        /// can only be read through the matching Specified flag.
        /// </summary>
        private long? _HpMax;
        private int? _PAttack;
        private int? _MAttack;
        private int? _Hit;
        private int? _Miss;
        private int? _Critical;
        private int? _Penetrate;
        private int? _Tenacity;
        private int? _CritDamInc;
        private int? _CritDamDec;
        /// <summary>
        /// MoveSpeed, AttackSpeed and ExpRate are stored as float rather than int, so they can hold
        /// fractional values; for MoveSpeed the attribute below puts it on the wire as a fixed
        /// 4-byte value instead of a varint.
        /// </summary>
        private float? _MoveSpeed;
        private int? _HpMaxPercent;
        private int? _PAttackPercent;
        private int? _MAttackPercent;
        private int? _DamageIncPercent;
        /// <summary>
        /// PMAttack is long while PMDefence is int, so an attack value above int.MaxValue
        /// (2147483647) fits here but a defence value of the same size would not.
        /// </summary>
        private long? _PMAttack;
        private int? _PMDefence;
        private int? _PMAttackPercent;
        private int? _PMDefencePercent;
        private int? _NormalBattleHealing;
        private int? _PMDamageDecPercent;
        private int? _MissIncPercent;
        private float? _AttackSpeed;
        private int? _MoneyDropPercent;
        private int? _EquipDropPercent;
        private float? _ExpRate;
        private int? _ElemAttack;
        private int? _ElemDefence;
        private int? _HuiXinHitRate;
        private int? _HXDamageIncPercent;
        private int? _OCMinutes;
        private int? _CurActivityNum;
        /// <summary>
        /// The only boolean in the set. Under the same pattern its getter would return false both
        /// when unset and when set to false.
        /// </summary>
        private bool? _ShowAttrChange;
        private long? _CombatPower;
        private int? _AutoPickUp;
        private int? _StarSoulAttack;
        private int? _DamageInc;
        private int? _DamageDec;
        private int? _PMDefenceIncPercentByArmor;
        private int? _HpMaxIncPercentByArmor;
        private int? _PMAttackIncPercentByWeapon;
        private int? _RealPMDefence;
        private long? _CurHp;
        private int? _DamageIncPercent1;
        private int? _DamageIncPercent2;
        private int? _DamageIncPercent3;
        private int? _DamageIncPercent4;
        private int? _DamageIncPercent5;
        private int? _DamageIncPercent6;
        private int? _DamageIncPercent7;
        private int? _DamageIncPercent8;
        private int? _PMDamageDecPercent1;
        private int? _PMDamageDecPercent2;
        private int? _PMDamageDecPercent3;
        private int? _PMDamageDecPercent4;
        private int? _PMDamageDecPercent5;
        private int? _PMDamageDecPercent6;
        private int? _PMDamageDecPercent7;
        private int? _ShanBiLv;
        private int? _BlockPercent;
        private int? _BlockIncPercent;
        private int? _BlockDecPercent;
        private int? _PenetrationPercent;
        private int? _SkillDamageDelPercent;
        private int? _PVPDamageIncPercent;
        private int? _PVPDamageDecPercent;
        private int? _BaoShiPMAttackIncPercent;
        private int? _BaoShiHpMaxIncPercent;
        private int? _DeCritical;
        private int? _SkillDamageIncPercent;
        private int? _AttackRecoverHp;
        private int? _XuanMingAttack;
        private int? _XuanMingDefence;
        private int? _ChunYangAttack;
        private int? _ChunYangDefence;
        private int? _WuJiAttack;
        private int? _WuJiDefence;
        private int? _DamageIncPercent9;
        private int? _DamageIncPercent10;
        private int? _DamageIncPercent11;
        private int? _DamageIncPercent12;
        private int? _DamageIncPercent13;
        private int? _DamageIncPercent14;
        private int? _DamageIncPercent15;
        private int? _DamageIncPercent16;
        private int? _DamageIncPercent17;
        private int? _DamageIncPercent18;
        private int? _PMDamageDecPercent8;
        private int? _PMDamageDecPercent9;
        private int? _PMDamageDecPercent10;
        private int? _PMDamageDecPercent11;
        private int? _PMDamageDecPercent12;
        private int? _PMDamageDecPercent13;
        private int? _PMDamageDecPercent14;
        private int? _PMDamageDecPercent15;
        private int? _PMDamageDecPercent16;
        private int? _PMDamageDecPercent17;
        private int? _PMDamageDecPercent18;
        private int? _PMDamageDecPercent19;
        private int? _BasePMDefence;
        private int? _ShenTongPVPDamageIncPercent;
        private int? _ShenTongPVEDamageIncPercent1;
        private int? _ShenTongPVEDamageIncPercent2;
        private long? _LingGangValue;
        private int? _HealingIncPercent1;
        private int? _HealingIncPercent2;
        private int? _HealingIncPercent3;
        private int? _HealingIncPercent4;
        private int? _HealingIncPercent5;
        private int? _HealingDecPercent1;
        private int? _HealingDecPercent2;
        private int? _HealingDecPercent3;
        private int? _HealingDecPercent4;
        private int? _HealingDecPercent5;
        private int? _DecAddHpDecPercent;
        private int? _RecoverLGValueIncPercent;
        private int? _RealmSuppressPercent;
        private int? _RealmResistPercent;
        private int? _XingHuoAttack;
        private int? _XingHuoDefense;
        private int? _XingHuiAttack;
        private int? _XingHuiDefense;
        private int? _XingHunAttack;
        private int? _XingHunDefense;
        private int? _XingHuoIncPercent;
        private int? _XingHuiIncPercent;
        private int? _XingHunIncPercent;
        private int? _ShenWangZhanJiaAttack;
        private int? _ShenWangZhanJiaDefense;
        private int? _WarPetAttack;
        private int? _WarPetAttDamInc;
        private int? _WarPetCritical;
        private int? _ShenWangZhanJiaDamInc;
        private int? _SoulRingAttack;
        private int? _SoulRingDamInc;
        private int? _ShenYuHitPercent;
        private int? _ShenYuMissPercent;
        private int? _ShenYuPercent;
        private int? _ShenYuIncPercent;
        private int? _ShenJiPercent;
        private int? _ShenJiDelPercent;
        private int? _ShenJiDamIncPercent;
        private int? _ShenJiDamDelPercent;
        private int? _GoldAttackElectric;
        private int? _GoldDefenceElectric;
        private int? _GoldAttackForst;
        private int? _GoldDefenceForst;
        private int? _GoldAttackSnow;
        private int? _GoldDefenceSnow;
        private int? _GoldAttackIce;
        private int? _GoldDefenceIce;
        private int? _GoldAttackFire;
        private int? _GoldDefenceFire;
        private int? _GoldAttackThunder;
        private int? _GoldDefenceThunder;
        private int? _GodAttackDamIncPercnet;
        private int? _PVPDamIncPercent;
        private int? _PVPDamDelPercent;
        private int? _YuanShenAddExpRate;
        private int? _GodDefenceDamDelPercent;
        private int? _HuiXinHitDecRate;
        private int? _HuiXinDamageDecPercent;
        private long? _ExHpMax;
        private int? _ExPMAttack;
        private int? _ExPMDefence;
        private int? _ExHit;
        private int? _ExAbsoluteHitPercent;
        private int? _ExMiss;
        private int? _ExAbsoluteMissPercent;
        private int? _ExCritical;
        private int? _ExDeCritical;
        private int? _ExCritDamInc;
        private int? _ExCritDamDec;
        private int? _ExHuiXinHitRate;
        private int? _ExHuiXinHitDecRate;
        private int? _ExHXDamageIncPercent;
        private int? _ExHuiXinDamageDecPrecent;
        private int? _ExPenetrationPercent;
        private int? _ExBlockPercent;
        private int? _ExBlockIncPercent;
        private int? _ExBlockDecPercent;
        private int? _ExSkillDamageIncPercent;
        private int? _ExSkillDamageDelPercent;
        private int? _ExSkillIncPercent;
        private int? _ExSkillDecPercent;
        private int? _ExDefenceDecPercent;
        private int? _ExDefenceDecAntiPercent;
        private int? _ExDamageInc;
        private int? _ExDamageDec;
        private int? _ExHpDecMaxPercent;
        private int? _ExHpDecAntiMaxPercent;
        private int? _ExDamageIncPercent;
        private int? _ExDamageDecPercent;
        private int? _ExDamageIncBuffPercent;
        private int? _ExDamageDecBuffPercent;
        private int? _ExPVPDamageIncPercent;
        private int? _ExPVPDamageDecPercent;
        private int? _ExPVPDamageIncBuffPercent;
        private int? _ExPVPDamageDecBuffPercent;
        private int? _ExIgnoreDefPercent;
        private int? _ExIgnoreDefAntiPercent;
        private int? _HpIncPercentByFashion;
        private int? _PMAttackIncPercentByFashion;
        private int? _PMDefenceIncPercentByFashion;
        /// <summary>
        /// Storage tied to the IExtensible interface the class declares, which protobuf-net uses to
        /// keep data for fields this class does not declare, so they are not lost between reading
        /// and writing a message.
        /// </summary>
        private IExtension extensionObject;


        /// <summary>
        /// All backing fields start as null, so a new instance reports every Specified flag as
        /// false and serializes to an empty message until a property is assigned.
        /// </summary>
        public GC_DetailAttribute()
        {

        }
        /// <summary>
        /// Tag 1 with TwosComplement is a plain varint. The key is (1 &lt;&lt; 3) | 0 = 8, one
        /// byte, and a value of 300 encodes as 0xAC 0x02, so the field takes three bytes. A
        /// negative value is sign-extended and takes ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"HpMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long HpMax
        {
            // An unset field reads as 0, the same as an explicit 0, so callers that must tell
            // these apart check HpMaxSpecified first.
            get { return _HpMax ?? default(long); }
            // Any assignment, including 0, makes the field present, so that value is then written
            // to the wire instead of skipped.
            set { _HpMax = value; }
        }
        /// <summary>
        /// Browsable(false) hides the flag from property grids and XmlIgnore keeps it from being
        /// written as its own XML element, so only the value property shows up in those views.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool HpMaxSpecified
        {
            // Presence is derived from the backing field rather than stored apart from it, so it
            // cannot drift out of step with the value.
            get { return _HpMax != null; }
            set
            {
                // Acts only when the requested state differs from the current one. Setting true on
                // an unset field stores this.HpMax, which is 0, so the field becomes an explicit
                // zero. Setting false on a set field clears it to null. Setting true on an already
                // set field keeps its value, for example 500 stays 500.
                if (value == (_HpMax == null))
                    _HpMax = value ? this.HpMax : default(long?);
            }
        }

        /// <summary>
        /// protobuf-net finds a ShouldSerializeXxx method by name even when it is private and calls
        /// it before writing the member, so an unset HpMax produces no bytes at all.
        /// </summary>
        private bool ShouldSerializeHpMax() { return HpMaxSpecified; }

        /// <summary>
        /// ResetXxx is the matching ComponentModel naming hook. Calling it clears the field to null
        /// through the Specified setter, which is not the same as setting the value to 0.
        /// </summary>
        private void ResetHpMax() { HpMaxSpecified = false; }

        /// <summary>
        /// Tag 2, encoded as a varint like HpMax, but stored as int, so values outside the int
        /// range cannot be kept.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"PAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PAttack
        {
            // Returns 0 for an unset PAttack, so an absent value and an explicit zero look alike
            // here.
            get { return _PAttack ?? default(int); }
            set { _PAttack = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool PAttackSpecified
        {
            get { return _PAttack != null; }
            set
            {
                // Example: with _PAttack null, PAttackSpecified = true stores 0. With _PAttack =
                // 120, PAttackSpecified = false clears it, and setting it to true afterwards gives
                // back 0, not 120.
                if (value == (_PAttack == null))
                    _PAttack = value ? this.PAttack : default(int?);
            }
        }

        /// <summary>
        /// Private on purpose, yet still found by protobuf-net, which skips writing tag 2 while
        /// this returns false.
        /// </summary>
        private bool ShouldSerializePAttack() { return PAttackSpecified; }

        private void ResetPAttack() { PAttackSpecified = false; }

        /// <summary>
        /// Tag 3. Same presence pattern as PAttack, with its own backing field, so setting one
        /// never affects the other.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"MAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MAttack
        {
            get { return _MAttack ?? default(int); }
            set { _MAttack = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool MAttackSpecified
        {
            get { return _MAttack != null; }
            set
            {
                // Turning the flag on for an unset MAttack gives an explicit 0. Turning it off
                // drops any stored value.
                if (value == (_MAttack == null))
                    _MAttack = value ? this.MAttack : default(int?);
            }
        }

        private bool ShouldSerializeMAttack() { return MAttackSpecified; }

        private void ResetMAttack() { MAttackSpecified = false; }

        /// <summary>
        /// Tag 4. The key byte is (4 &lt;&lt; 3) | 0 = 32, followed by the varint value. A Hit of
        /// 100 fits in a single byte, for two bytes in total.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"Hit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Hit
        {
            get { return _Hit ?? default(int); }
            set { _Hit = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool HitSpecified
        {
            get { return _Hit != null; }
            set
            {
                // Only a change in presence writes to _Hit. Assigning the flag its current value
                // does nothing.
                if (value == (_Hit == null))
                    _Hit = value ? this.Hit : default(int?);
            }
        }

        private bool ShouldSerializeHit() { return HitSpecified; }

        private void ResetHit() { HitSpecified = false; }

        /// <summary>
        /// Tag 5 follows the same pattern. Reading Miss on a message where it was never sent gives
        /// 0.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"Miss", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Miss
        {
            get { return _Miss ?? default(int); }
            set { _Miss = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool MissSpecified
        {
            get { return _Miss != null; }
            set
            {
                if (value == (_Miss == null))
                    _Miss = value ? this.Miss : default(int?);
            }
        }

        /// <summary>
        /// Returning false here makes protobuf-net omit tag 5, so a receiver sees the field as
        /// absent, not as zero.
        /// </summary>
        private bool ShouldSerializeMiss() { return MissSpecified; }

        private void ResetMiss() { MissSpecified = false; }

        /// <summary>
        /// Tag 6. A negative Critical, such as -1, is still accepted but takes ten bytes on the
        /// wire because of the TwosComplement format.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"Critical", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Critical
        {
            get { return _Critical ?? default(int); }
            set { _Critical = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool CriticalSpecified
        {
            get { return _Critical != null; }
            set
            {
                // Clearing works from either side: CriticalSpecified = false or ResetCritical both
                // leave _Critical null.
                if (value == (_Critical == null))
                    _Critical = value ? this.Critical : default(int?);
            }
        }

        private bool ShouldSerializeCritical() { return CriticalSpecified; }

        private void ResetCritical() { CriticalSpecified = false; }

        /// <summary>
        /// Tag 7, an int varint like the tags before it, with its presence tracked in _Penetrate.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"Penetrate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Penetrate
        {
            get { return _Penetrate ?? default(int); }
            set { _Penetrate = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool PenetrateSpecified
        {
            get { return _Penetrate != null; }
            set
            {
                // Setting the flag to true when _Penetrate already holds a value leaves that value
                // as it is and makes no second write.
                if (value == (_Penetrate == null))
                    _Penetrate = value ? this.Penetrate : default(int?);
            }
        }

        private bool ShouldSerializePenetrate() { return PenetrateSpecified; }

        private void ResetPenetrate() { PenetrateSpecified = false; }

        /// <summary>
        /// Tag 8. An explicit 0 assigned through Tenacity is sent (one key byte plus one zero
        /// byte), while an unset Tenacity sends nothing.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"Tenacity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Tenacity
        {
            get { return _Tenacity ?? default(int); }
            set { _Tenacity = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool TenacitySpecified
        {
            get { return _Tenacity != null; }
            set
            {
                if (value == (_Tenacity == null))
                    _Tenacity = value ? this.Tenacity : default(int?);
            }
        }

        private bool ShouldSerializeTenacity() { return TenacitySpecified; }

        private void ResetTenacity() { TenacitySpecified = false; }

        /// <summary>
        /// Tag 9 for CritDamInc. Like every property shown here it is optional (IsRequired =
        /// false), so reading a message without it does not fail.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name = @"CritDamInc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CritDamInc
        {
            get { return _CritDamInc ?? default(int); }
            set { _CritDamInc = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool CritDamIncSpecified
        {
            get { return _CritDamInc != null; }
            set
            {
                // Example: for a CritDamInc set to 35, CritDamIncSpecified = false makes the
                // getter return 0 and stops tag 9 from being written.
                if (value == (_CritDamInc == null))
                    _CritDamInc = value ? this.CritDamInc : default(int?);
            }
        }

        private bool ShouldSerializeCritDamInc() { return CritDamIncSpecified; }

        private void ResetCritDamInc() { CritDamIncSpecified = false; }

        /// <summary>
        /// Tag 10 for CritDamDec, with the same null-means-absent handling as CritDamInc.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = @"CritDamDec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CritDamDec
        {
            get { return _CritDamDec ?? default(int); }
            set { _CritDamDec = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool CritDamDecSpecified
        {
            get { return _CritDamDec != null; }
            set
            {
                if (value == (_CritDamDec == null))
                    _CritDamDec = value ? this.CritDamDec : default(int?);
            }
        }

        private bool ShouldSerializeCritDamDec() { return CritDamDecSpecified; }

        private void ResetCritDamDec() { CritDamDecSpecified = false; }

        /// <summary>
        /// FixedSize for a float means wire type 5: the key is (11 &lt;&lt; 3) | 5 = 93, followed
        /// by four bytes, so any set MoveSpeed takes five bytes whatever its value.
        /// </summary>
        [ProtoMember(11, IsRequired = false, Name = @"MoveSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float MoveSpeed
        {
            // Returns 0f when unset. Checking whether a speed was really sent needs
            // MoveSpeedSpecified.
            get { return _MoveSpeed ?? default(float); }
            set { _MoveSpeed = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool MoveSpeedSpecified
        {
            get { return _MoveSpeed != null; }
            set
            {
                // Turning the flag on for an unset MoveSpeed stores 0f, which is then written as
                // four zero bytes after the key.
                if (value == (_MoveSpeed == null))
                    _MoveSpeed = value ? this.MoveSpeed : default(float?);
            }
        }

        private bool ShouldSerializeMoveSpeed() { return MoveSpeedSpecified; }

        private void ResetMoveSpeed() { MoveSpeedSpecified = false; }

        /// <summary>
        /// Tag 12 for HpMaxPercent, kept separate from the flat HpMax of tag 1, with its own
        /// presence flag.
        /// </summary>
        [ProtoMember(12, IsRequired = false, Name = @"HpMaxPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int HpMaxPercent
        {
            get { return _HpMaxPercent ?? default(int); }
            set { _HpMaxPercent = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool HpMaxPercentSpecified
        {
            get { return _HpMaxPercent != null; }
            set
            {
                // Presence of HpMaxPercent changes only when the requested state differs, as for
                // the other flags.
                if (value == (_HpMaxPercent == null))
                    _HpMaxPercent = value ? this.HpMaxPercent : default(int?);
            }
        }

        private bool ShouldSerializeHpMaxPercent() { return HpMaxPercentSpecified; }

        private void ResetHpMaxPercent() { HpMaxPercentSpecified = false; }

        /// <summary>
        /// Tag 13, the percentage counterpart of PAttack, encoded as an int varint.
        /// </summary>
        [ProtoMember(13, IsRequired = false, Name = @"PAttackPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PAttackPercent
        {
            get { return _PAttackPercent ?? default(int); }
            set { _PAttackPercent = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool PAttackPercentSpecified
        {
            get { return _PAttackPercent != null; }
            set
            {
                if (value == (_PAttackPercent == null))
                    _PAttackPercent = value ? this.PAttackPercent : default(int?);
            }
        }

        private bool ShouldSerializePAttackPercent() { return PAttackPercentSpecified; }

        private void ResetPAttackPercent() { PAttackPercentSpecified = false; }

        /// <summary>
        /// Tag 14 for MAttackPercent. Its Specified flag and hooks behave exactly like those of tag
        /// 13.
        /// </summary>
        [ProtoMember(14, IsRequired = false, Name = @"MAttackPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MAttackPercent
        {
            get { return _MAttackPercent ?? default(int); }
            set { _MAttackPercent = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool MAttackPercentSpecified
        {
            get { return _MAttackPercent != null; }
            set
            {
                if (value == (_MAttackPercent == null))
                    _MAttackPercent = value ? this.MAttackPercent : default(int?);
            }
        }

        private bool ShouldSerializeMAttackPercent() { return MAttackPercentSpecified; }

        private void ResetMAttackPercent() { MAttackPercentSpecified = false; }

        /// <summary>
        /// Tag 15 is the last tag whose key fits in one byte: (15 &lt;&lt; 3) | 0 = 120.
        /// </summary>
        [ProtoMember(15, IsRequired = false, Name = @"DamageIncPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DamageIncPercent
        {
            get { return _DamageIncPercent ?? default(int); }
            set { _DamageIncPercent = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool DamageIncPercentSpecified
        {
            get { return _DamageIncPercent != null; }
            set
            {
                // Example: with _DamageIncPercent null, setting the flag to true makes the getter
                // return 0 and causes tag 15 to be written with a zero value.
                if (value == (_DamageIncPercent == null))
                    _DamageIncPercent = value ? this.DamageIncPercent : default(int?);
            }
        }

        private bool ShouldSerializeDamageIncPercent() { return DamageIncPercentSpecified; }

        private void ResetDamageIncPercent() { DamageIncPercentSpecified = false; }

        /// <summary>
        /// Tag 16 needs a two-byte key, because (16 &lt;&lt; 3) | 0 = 128 is not below 128 and so
        /// spills into a second varint byte. The value is a long, as with HpMax.
        /// </summary>
        [ProtoMember(16, IsRequired = false, Name = @"PMAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long PMAttack
        {
            get { return _PMAttack ?? default(long); }
            set { _PMAttack = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool PMAttackSpecified
        {
            get { return _PMAttack != null; }
            set
            {
                // default(long?) is null, so clearing the flag removes PMAttack from the output
                // rather than sending 0.
                if (value == (_PMAttack == null))
                    _PMAttack = value ? this.PMAttack : default(long?);
            }
        }

        private bool ShouldSerializePMAttack() { return PMAttackSpecified; }

        private void ResetPMAttack() { PMAttackSpecified = false; }

        /// <summary>
        /// Tag 17 for PMDefence, an int, unlike PMAttack just above it, which is a long.
        /// </summary>
        [ProtoMember(17, IsRequired = false, Name = @"PMDefence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PMDefence
        {
            get { return _PMDefence ?? default(int); }
            set { _PMDefence = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool PMDefenceSpecified
        {
            get { return _PMDefence != null; }
            set
            {
                // Turning PMDefenceSpecified on for an unset field stores 0, and turning it off
                // discards the stored defence value.
                if (value == (_PMDefence == null))
                    _PMDefence = value ? this.PMDefence : default(int?);
            }
        }

        private bool ShouldSerializePMDefence() { return PMDefenceSpecified; }

        private void ResetPMDefence() { PMDefenceSpecified = false; }

        /// <summary>
        /// Tag 18, the last property in this part of the class, still using the two-byte key that
        /// all tags from 16 upward need.
        /// </summary>
        [ProtoMember(18, IsRequired = false, Name = @"PMAttackPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PMAttackPercent
        {
            get { return _PMAttackPercent ?? default(int); }
            set { _PMAttackPercent = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool PMAttackPercentSpecified
        {
            get { return _PMAttackPercent != null; }
            set
            {
                // Same toggle rule as the other flags: only a change in presence touches
                // _PMAttackPercent, and turning the flag on yields 0.
                if (value == (_PMAttackPercent == null))
                    _PMAttackPercent = value ? this.PMAttackPercent : default(int?);
            }
        }

        private bool ShouldSerializePMAttackPercent() { return PMAttackPercentSpecified; }

        /// <summary>
        /// ResetPMAttackPercent, like every Reset hook here, clears the field through its Specified
        /// flag, so the value is omitted from the next serialization.
        /// </summary>
        private void ResetPMAttackPercent() { PMAttackPercentSpecified = false; }
    }
}
