/*
 * Defines a protobuf-net message whose members are numbered 1 through 128 with no gaps: 125
 * optional scalars (ints, longs, floats, bools and strings), two read-only lists and one nested
 * object reference. Each optional scalar keeps a nullable backing field in which null means
 * absent. Its public property reads a default when the value is absent, its Specified property
 * reports or toggles presence, and its private ShouldSerialize method lets the serializer leave
 * absent members out, so only assigned values reach the wire. The lists exist from construction
 * and are filled by adding to them. Field numbers the class does not declare are kept in an
 * extension buffer, so they survive a read-then-write round trip.
 */
namespace Shark
{
    /// <summary>
    /// ProtoContract puts the class under protobuf-net's attribute-driven mapping, where only
    /// members marked ProtoMember or ProtoMemberAttribute take part. Serializable also lets runtime
    /// formatters copy the private fields, which include every nullable backing field and
    /// extensionObject. The contract Name is spelled the same as the class.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_DetailAttribute_Other")]
    public class GC_DetailAttribute_Other : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Backing store for field 1 and the model for every optional scalar below. Null means the
        /// value was never set, was cleared through HpMaxSpecified, or was missing from the input
        /// that filled this object.
        /// </summary>
        private long? _HpMax;
        /// <summary>
        /// Field 1 is written as a plain varint under the one-byte tag 0x08. HpMax = 1000 needs two
        /// payload bytes because 1000 is at least 128, so three bytes in all. A negative value
        /// takes ten payload bytes, because TwosComplement sign-extends instead of zigzag-encoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"HpMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long HpMax
        {
            // An absent value reads as 0, so callers never need a null check, but they also cannot
            // tell an explicit 0 from no value at all; HpMaxSpecified makes that distinction.
            get { return _HpMax ?? default(long); }
            // Any assignment, 0 included, makes the field present, so it will be written on the
            // next serialization.
            set { _HpMax = value; }
        }
        /// <summary>
        /// XmlIgnore and Browsable(false) keep this flag out of XmlSerializer output and property
        /// grids. It is left to protobuf-net's Specified naming convention and to code that needs
        /// to know about presence.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool HpMaxSpecified
        {
            // Present exactly when the backing field holds a value, whatever that value is.
            get { return _HpMax != null; }
            // Acts only when the requested state differs from the current one. If the field is
            // unset and the flag is set to true, this.HpMax yields 0, so 0 is stored and field 1
            // goes out as an explicit zero. If the field holds 500 and the flag is set to false,
            // it becomes null and the 500 is lost. If it holds 500 and the flag is set to true,
            // the condition is false and 500 stays.
            set { if (value == (_HpMax == null)) _HpMax = value ? this.HpMax : (long?)null; }
        }
        /// <summary>
        /// protobuf-net finds this private method by its ShouldSerialize naming pattern and calls
        /// it before writing field 1. False leaves the field out entirely instead of writing a
        /// zero.
        /// </summary>
        private bool ShouldSerializeHpMax() { return HpMaxSpecified; }
        /// <summary>
        /// Clears presence by going through the Specified setter, so calling it on an absent field
        /// changes nothing.
        /// </summary>
        private void ResetHpMax() { HpMaxSpecified = false; }

        /// <summary>
        /// Same presence scheme as _HpMax, with a 32-bit payload type.
        /// </summary>
        private int? _PAttack;
        /// <summary>
        /// Field 2, tag byte 0x10. Values 0 through 127 take one payload byte, while -1 takes ten,
        /// since a negative int is sign-extended to 64 bits before varint encoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"PAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PAttack
        {
            get { return _PAttack ?? default(int); }
            set { _PAttack = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PAttackSpecified
        {
            get { return _PAttack != null; }
            // Turning presence on for an absent value stores 0, which serializes as the two bytes
            // 0x10 0x00. Turning it off throws away whatever value was held.
            set { if (value == (_PAttack == null)) _PAttack = value ? this.PAttack : (int?)null; }
        }
        private bool ShouldSerializePAttack() { return PAttackSpecified; }
        private void ResetPAttack() { PAttackSpecified = false; }

        private int? _MAttack;
        /// <summary>
        /// Field 3, tag byte 0x18. It is encoded exactly like PAttack, and nothing in this class
        /// ties the two values together.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"MAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MAttack
        {
            // Reads 0 while absent; a stored 0 reads the same, so presence has to come from
            // MAttackSpecified.
            get { return _MAttack ?? default(int); }
            set { _MAttack = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool MAttackSpecified
        {
            get { return _MAttack != null; }
            set { if (value == (_MAttack == null)) _MAttack = value ? this.MAttack : (int?)null; }
        }
        /// <summary>
        /// Gives the same answer as MAttackSpecified, so toggling that flag is the way to force
        /// field 3 into the output or keep it out.
        /// </summary>
        private bool ShouldSerializeMAttack() { return MAttackSpecified; }
        private void ResetMAttack() { MAttackSpecified = false; }

        private int? _PMDefence;
        /// <summary>
        /// Field 4, tag byte 0x20. A value of 300 becomes the payload bytes 0xAC 0x02: the low
        /// seven bits come first, and the high bit marks that another byte follows.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"PMDefence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PMDefence
        {
            get { return _PMDefence ?? default(int); }
            set { _PMDefence = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PMDefenceSpecified
        {
            get { return _PMDefence != null; }
            // Setting false while present discards the stored number. Setting true again
            // afterwards brings back 0, not the discarded value.
            set { if (value == (_PMDefence == null)) _PMDefence = value ? this.PMDefence : (int?)null; }
        }
        private bool ShouldSerializePMDefence() { return PMDefenceSpecified; }
        private void ResetPMDefence() { PMDefenceSpecified = false; }

        private int? _Critical;
        /// <summary>
        /// Field 5, tag byte 0x28, varint payload; 150 encodes as 0x96 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Critical", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Critical
        {
            get { return _Critical ?? default(int); }
            // Writing Critical = 0 is not the same as leaving it unset. The first sends field 5
            // with a zero payload, and the second sends nothing at all.
            set { _Critical = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CriticalSpecified
        {
            get { return _Critical != null; }
            set { if (value == (_Critical == null)) _Critical = value ? this.Critical : (int?)null; }
        }
        private bool ShouldSerializeCritical() { return CriticalSpecified; }
        private void ResetCritical() { CriticalSpecified = false; }

        private int? _Hit;
        /// <summary>
        /// Field 6, tag byte 0x30; values up to 127 keep the whole field at two bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Hit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Hit
        {
            // Absent and zero read alike here, so callers that need to know whether a sender
            // included field 6 must check HitSpecified.
            get { return _Hit ?? default(int); }
            set { _Hit = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool HitSpecified
        {
            get { return _Hit != null; }
            set { if (value == (_Hit == null)) _Hit = value ? this.Hit : (int?)null; }
        }
        private bool ShouldSerializeHit() { return HitSpecified; }
        private void ResetHit() { HitSpecified = false; }

        private int? _Miss;
        /// <summary>
        /// Field 7, tag byte 0x38. It is independent of Hit and has its own presence flag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Miss", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Miss
        {
            get { return _Miss ?? default(int); }
            set { _Miss = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool MissSpecified
        {
            get { return _Miss != null; }
            set { if (value == (_Miss == null)) _Miss = value ? this.Miss : (int?)null; }
        }
        private bool ShouldSerializeMiss() { return MissSpecified; }
        /// <summary>
        /// Reset touches only Miss; no member of this class clears several fields at once.
        /// </summary>
        private void ResetMiss() { MissSpecified = false; }

        /// <summary>
        /// Float backing store; unlike the integer members, its encoded size never depends on the
        /// value.
        /// </summary>
        private float? _AttackSpeed;
        /// <summary>
        /// FixedSize writes field 8 as a 32-bit little-endian float under wire type 5 with tag byte
        /// 0x45. Every present value therefore costs five bytes, whether it is 0, 1.5 or NaN.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"AttackSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float AttackSpeed
        {
            // An absent value reads as 0f. Any float assigned through the setter, NaN included,
            // counts as present.
            get { return _AttackSpeed ?? default(float); }
            set { _AttackSpeed = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool AttackSpeedSpecified
        {
            get { return _AttackSpeed != null; }
            // Setting true on an absent value stores 0f, which then goes out as tag 0x45 followed
            // by four zero bytes.
            set { if (value == (_AttackSpeed == null)) _AttackSpeed = value ? this.AttackSpeed : (float?)null; }
        }
        private bool ShouldSerializeAttackSpeed() { return AttackSpeedSpecified; }
        private void ResetAttackSpeed() { AttackSpeedSpecified = false; }

        private float? _MoveSpeed;
        /// <summary>
        /// ProtoMemberAttribute is the same attribute class as ProtoMember with the Attribute
        /// suffix written out, and C# accepts both spellings. Field 9 is a fixed 32-bit float under
        /// tag byte 0x4D, five bytes per present value.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"MoveSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float MoveSpeed
        {
            // Absent reads as 0f, as with AttackSpeed; the two floats share no state.
            get { return _MoveSpeed ?? default(float); }
            set { _MoveSpeed = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool MoveSpeedSpecified
        {
            get { return _MoveSpeed != null; }
            set { if (value == (_MoveSpeed == null)) _MoveSpeed = value ? this.MoveSpeed : (float?)null; }
        }
        private bool ShouldSerializeMoveSpeed() { return MoveSpeedSpecified; }
        private void ResetMoveSpeed() { MoveSpeedSpecified = false; }

        private int? _ElemAttack;
        /// <summary>
        /// Field 10, tag byte 0x50, an ordinary varint int; 16383 takes two payload bytes and 16384
        /// takes three.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"ElemAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ElemAttack
        {
            get { return _ElemAttack ?? default(int); }
            set { _ElemAttack = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ElemAttackSpecified
        {
            // True while field 10 holds a value, whether that value came from the setter or from
            // deserialized input.
            get { return _ElemAttack != null; }
            set { if (value == (_ElemAttack == null)) _ElemAttack = value ? this.ElemAttack : (int?)null; }
        }
        private bool ShouldSerializeElemAttack() { return ElemAttackSpecified; }
        private void ResetElemAttack() { ElemAttackSpecified = false; }

        private int? _ElemDefence;
        /// <summary>
        /// Field 11, tag byte 0x58.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"ElemDefence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ElemDefence
        {
            get { return _ElemDefence ?? default(int); }
            set { _ElemDefence = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ElemDefenceSpecified
        {
            get { return _ElemDefence != null; }
            // Toggling on from absent stores 0, and toggling off clears. Assigning through
            // ElemDefence itself always leaves this flag true.
            set { if (value == (_ElemDefence == null)) _ElemDefence = value ? this.ElemDefence : (int?)null; }
        }
        private bool ShouldSerializeElemDefence() { return ElemDefenceSpecified; }
        private void ResetElemDefence() { ElemDefenceSpecified = false; }

        private int? _DamageIncPercent;
        /// <summary>
        /// Field 12, tag byte 0x60. The value is stored and sent as a plain int, and nothing here
        /// scales it or limits it to a percentage range, so 250 or -10 pass through unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"DamageIncPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DamageIncPercent
        {
            get { return _DamageIncPercent ?? default(int); }
            set { _DamageIncPercent = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool DamageIncPercentSpecified
        {
            get { return _DamageIncPercent != null; }
            set { if (value == (_DamageIncPercent == null)) _DamageIncPercent = value ? this.DamageIncPercent : (int?)null; }
        }
        private bool ShouldSerializeDamageIncPercent() { return DamageIncPercentSpecified; }
        private void ResetDamageIncPercent() { DamageIncPercentSpecified = false; }

        private int? _PMDamageDecPercent;
        /// <summary>
        /// Field 13, tag byte 0x68. It is separate from the PMDamageDecPercent1 through 7 members
        /// at fields 56 to 62, and the class never combines them with this one.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name=@"PMDamageDecPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PMDamageDecPercent
        {
            get { return _PMDamageDecPercent ?? default(int); }
            set { _PMDamageDecPercent = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PMDamageDecPercentSpecified
        {
            get { return _PMDamageDecPercent != null; }
            set { if (value == (_PMDamageDecPercent == null)) _PMDamageDecPercent = value ? this.PMDamageDecPercent : (int?)null; }
        }
        private bool ShouldSerializePMDamageDecPercent() { return PMDamageDecPercentSpecified; }
        private void ResetPMDamageDecPercent() { PMDamageDecPercentSpecified = false; }

        private int? _CritDamInc;
        /// <summary>
        /// Field 14, tag byte 0x70, varint payload of one to ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name=@"CritDamInc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CritDamInc
        {
            get { return _CritDamInc ?? default(int); }
            set { _CritDamInc = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CritDamIncSpecified
        {
            get { return _CritDamInc != null; }
            set { if (value == (_CritDamInc == null)) _CritDamInc = value ? this.CritDamInc : (int?)null; }
        }
        private bool ShouldSerializeCritDamInc() { return CritDamIncSpecified; }
        private void ResetCritDamInc() { CritDamIncSpecified = false; }

        private int? _CritDamDec;
        /// <summary>
        /// Field 15, tag byte 0x78. It is the highest field number whose tag fits in one byte; from
        /// field 16 on, every tag costs two.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name=@"CritDamDec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CritDamDec
        {
            get { return _CritDamDec ?? default(int); }
            set { _CritDamDec = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CritDamDecSpecified
        {
            get { return _CritDamDec != null; }
            set { if (value == (_CritDamDec == null)) _CritDamDec = value ? this.CritDamDec : (int?)null; }
        }
        private bool ShouldSerializeCritDamDec() { return CritDamDecSpecified; }
        private void ResetCritDamDec() { CritDamDecSpecified = false; }

        private int? _HuiXinHitRate;
        /// <summary>
        /// Field 16 is the first with a two-byte tag, 0x80 0x01, because 16 shifted left by three
        /// is 128. A present zero therefore costs three bytes here, against two for fields 1 to 15.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name=@"HuiXinHitRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int HuiXinHitRate
        {
            get { return _HuiXinHitRate ?? default(int); }
            set { _HuiXinHitRate = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool HuiXinHitRateSpecified
        {
            get { return _HuiXinHitRate != null; }
            // True on absent stores 0 and so adds those three bytes to the output; false on
            // present removes them.
            set { if (value == (_HuiXinHitRate == null)) _HuiXinHitRate = value ? this.HuiXinHitRate : (int?)null; }
        }
        private bool ShouldSerializeHuiXinHitRate() { return HuiXinHitRateSpecified; }
        private void ResetHuiXinHitRate() { HuiXinHitRateSpecified = false; }

        private int? _HXDamageIncPercent;
        /// <summary>
        /// Field 17, tag bytes 0x88 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = false, Name=@"HXDamageIncPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int HXDamageIncPercent
        {
            get { return _HXDamageIncPercent ?? default(int); }
            set { _HXDamageIncPercent = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool HXDamageIncPercentSpecified
        {
            get { return _HXDamageIncPercent != null; }
            set { if (value == (_HXDamageIncPercent == null)) _HXDamageIncPercent = value ? this.HXDamageIncPercent : (int?)null; }
        }
        private bool ShouldSerializeHXDamageIncPercent() { return HXDamageIncPercentSpecified; }
        private void ResetHXDamageIncPercent() { HXDamageIncPercentSpecified = false; }

        private int? _MenPai;
        /// <summary>
        /// Field 18, tag bytes 0x90 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(18, IsRequired = false, Name=@"MenPai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MenPai
        {
            // Reads 0 when absent; the class gives no special handling to any particular value.
            get { return _MenPai ?? default(int); }
            set { _MenPai = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool MenPaiSpecified
        {
            get { return _MenPai != null; }
            set { if (value == (_MenPai == null)) _MenPai = value ? this.MenPai : (int?)null; }
        }
        private bool ShouldSerializeMenPai() { return MenPaiSpecified; }
        private void ResetMenPai() { MenPaiSpecified = false; }

        /// <summary>
        /// A string needs no nullable wrapper, because null itself marks the field absent.
        /// </summary>
        private string _UserName;
        /// <summary>
        /// Field 19 is length-delimited under tag bytes 0x9A 0x01, followed by the UTF-8 byte count
        /// and then the bytes. "abc" therefore takes 2 + 1 + 3 = 6 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(19, IsRequired = false, Name=@"UserName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string UserName
        {
            // Absent reads as "", so callers can use the result without a null check. An empty
            // string that was actually assigned reads the same, and only UserNameSpecified tells
            // them apart.
            get { return _UserName ?? ""; }
            // Unlike the value-typed members, this setter can receive null, which clears presence
            // just as UserNameSpecified = false does.
            set { _UserName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool UserNameSpecified
        {
            get { return _UserName != null; }
            // True on an absent name stores the "" that the getter returns, so an empty string is
            // then written as the tag plus a zero length, three bytes. False sets the field back
            // to null.
            set { if (value == (_UserName == null)) _UserName = value ? this.UserName : (string)null; }
        }
        private bool ShouldSerializeUserName() { return UserNameSpecified; }
        private void ResetUserName() { UserNameSpecified = false; }

        private int? _Level;
        /// <summary>
        /// Field 20, tag bytes 0xA0 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(20, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level ?? default(int); }
            set { _Level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool LevelSpecified
        {
            get { return _Level != null; }
            set { if (value == (_Level == null)) _Level = value ? this.Level : (int?)null; }
        }
        private bool ShouldSerializeLevel() { return LevelSpecified; }
        private void ResetLevel() { LevelSpecified = false; }

        private int? _ObjId;
        /// <summary>
        /// Field 21, tag bytes 0xA8 0x01; a value up to 2,097,151 fits in three payload bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(21, IsRequired = false, Name=@"ObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ObjId
        {
            get { return _ObjId ?? default(int); }
            set { _ObjId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ObjIdSpecified
        {
            get { return _ObjId != null; }
            set { if (value == (_ObjId == null)) _ObjId = value ? this.ObjId : (int?)null; }
        }
        private bool ShouldSerializeObjId() { return ObjIdSpecified; }
        private void ResetObjId() { ObjIdSpecified = false; }

        /// <summary>
        /// Despite its name this holds a long, not a System.Guid.
        /// </summary>
        private long? _Guid;
        /// <summary>
        /// Field 22, varint under tag bytes 0xB0 0x01; a large positive value such as 2^40 needs 41
        /// bits and so six payload bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(22, IsRequired = false, Name=@"Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            // Inside this class, an unqualified Guid used in an expression names this long
            // property, not the System.Guid type.
            get { return _Guid ?? default(long); }
            set { _Guid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GuidSpecified
        {
            get { return _Guid != null; }
            // Toggling on from absent stores 0L, so field 22 is then sent as an explicit zero.
            set { if (value == (_Guid == null)) _Guid = value ? this.Guid : (long?)null; }
        }
        private bool ShouldSerializeGuid() { return GuidSpecified; }
        private void ResetGuid() { GuidSpecified = false; }

        private int? _TeamId;
        /// <summary>
        /// Field 23, tag bytes 0xB8 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(23, IsRequired = false, Name=@"TeamId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TeamId
        {
            get { return _TeamId ?? default(int); }
            set { _TeamId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TeamIdSpecified
        {
            get { return _TeamId != null; }
            set { if (value == (_TeamId == null)) _TeamId = value ? this.TeamId : (int?)null; }
        }
        private bool ShouldSerializeTeamId() { return TeamIdSpecified; }
        private void ResetTeamId() { TeamIdSpecified = false; }

        private int? _TeamMemberCount;
        /// <summary>
        /// Field 24, tag bytes 0xC0 0x01. The class does not check it against OtherEquipList.Count
        /// or any other member.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(24, IsRequired = false, Name=@"TeamMemberCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TeamMemberCount
        {
            get { return _TeamMemberCount ?? default(int); }
            set { _TeamMemberCount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TeamMemberCountSpecified
        {
            get { return _TeamMemberCount != null; }
            set { if (value == (_TeamMemberCount == null)) _TeamMemberCount = value ? this.TeamMemberCount : (int?)null; }
        }
        private bool ShouldSerializeTeamMemberCount() { return TeamMemberCountSpecified; }
        private void ResetTeamMemberCount() { TeamMemberCountSpecified = false; }

        /// <summary>
        /// Created with the object and never replaced, so the list is never null. Because there is
        /// no setter, content changes go through Add, Clear and the other List methods.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Shark.ChatShowEquip> _OtherEquipList = new global::System.Collections.Generic.List<Shark.ChatShowEquip>();
        /// <summary>
        /// Field 25 is repeated: each element is written separately under field number 25, in list
        /// order, and an empty list writes nothing. There is no Specified flag, because an empty
        /// list already means absent. Deserializing into an instance that already holds items can
        /// only add to them, since the list cannot be swapped out.
        /// </summary>
        [global::ProtoBuf.ProtoMember(25, Name=@"OtherEquipList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Shark.ChatShowEquip> OtherEquipList
        {
            // Returns the same instance on every call, so any reference a caller keeps sees later
            // changes and edits this message directly.
            get { return _OtherEquipList; }
        }

        /// <summary>
        /// A nullable bool, so that an explicit false can be told apart from no value.
        /// </summary>
        private bool? _TeamMemberRequest;
        /// <summary>
        /// Field 26, tag bytes 0xD0 0x01, with a one-byte payload of 0x00 or 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(26, IsRequired = false, Name=@"TeamMemberRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool TeamMemberRequest
        {
            // Absent reads as false, the same as a stored false.
            get { return _TeamMemberRequest ?? default(bool); }
            set { _TeamMemberRequest = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TeamMemberRequestSpecified
        {
            get { return _TeamMemberRequest != null; }
            // Setting true on an absent value stores false, not true. The flag controls presence
            // only, so the field is then written as an explicit false.
            set { if (value == (_TeamMemberRequest == null)) _TeamMemberRequest = value ? this.TeamMemberRequest : (bool?)null; }
        }
        private bool ShouldSerializeTeamMemberRequest() { return TeamMemberRequestSpecified; }
        private void ResetTeamMemberRequest() { TeamMemberRequestSpecified = false; }

        private int? _CurrentTitle;
        /// <summary>
        /// Field 27, tag bytes 0xD8 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(27, IsRequired = false, Name=@"CurrentTitle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CurrentTitle
        {
            get { return _CurrentTitle ?? default(int); }
            set { _CurrentTitle = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CurrentTitleSpecified
        {
            get { return _CurrentTitle != null; }
            set { if (value == (_CurrentTitle == null)) _CurrentTitle = value ? this.CurrentTitle : (int?)null; }
        }
        private bool ShouldSerializeCurrentTitle() { return CurrentTitleSpecified; }
        private void ResetCurrentTitle() { CurrentTitleSpecified = false; }

        /// <summary>
        /// Second repeated member, kept under the same rules as _OtherEquipList: created once,
        /// never null, filled in place.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Shark.AvatarColorInfo> _AvatarColorInfo = new global::System.Collections.Generic.List<Shark.AvatarColorInfo>();
        /// <summary>
        /// Field 28; each item is written under that number in list order, and this class sets no
        /// limit on the count.
        /// </summary>
        [global::ProtoBuf.ProtoMember(28, Name=@"AvatarColorInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Shark.AvatarColorInfo> AvatarColorInfo
        {
            // The property shares its name with its element type, so an unqualified
            // AvatarColorInfo in an expression here means this list; the declaration above names
            // the type as Shark.AvatarColorInfo.
            get { return _AvatarColorInfo; }
        }

        /// <summary>
        /// Same string presence scheme as _UserName: null means absent.
        /// </summary>
        private string _GuildName;
        /// <summary>
        /// Field 29, length-delimited, tag bytes 0xEA 0x01; an empty but present value costs three
        /// bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(29, IsRequired = false, Name=@"GuildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string GuildName
        {
            get { return _GuildName ?? ""; }
            set { _GuildName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GuildNameSpecified
        {
            get { return _GuildName != null; }
            // True on null stores "", so GuildName is then sent as an empty string; false clears
            // it.
            set { if (value == (_GuildName == null)) _GuildName = value ? this.GuildName : (string)null; }
        }
        private bool ShouldSerializeGuildName() { return GuildNameSpecified; }
        private void ResetGuildName() { GuildNameSpecified = false; }

        private int? _GuildPosition;
        /// <summary>
        /// Field 30, tag bytes 0xF0 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(30, IsRequired = false, Name=@"GuildPosition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GuildPosition
        {
            get { return _GuildPosition ?? default(int); }
            set { _GuildPosition = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GuildPositionSpecified
        {
            get { return _GuildPosition != null; }
            set { if (value == (_GuildPosition == null)) _GuildPosition = value ? this.GuildPosition : (int?)null; }
        }
        private bool ShouldSerializeGuildPosition() { return GuildPositionSpecified; }
        private void ResetGuildPosition() { GuildPositionSpecified = false; }

        private int? _TattooLevel;
        /// <summary>
        /// Field 31, tag bytes 0xF8 0x01. It is the last tag whose second byte is 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(31, IsRequired = false, Name=@"TattooLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TattooLevel
        {
            get { return _TattooLevel ?? default(int); }
            set { _TattooLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TattooLevelSpecified
        {
            get { return _TattooLevel != null; }
            set { if (value == (_TattooLevel == null)) _TattooLevel = value ? this.TattooLevel : (int?)null; }
        }
        private bool ShouldSerializeTattooLevel() { return TattooLevelSpecified; }
        private void ResetTattooLevel() { TattooLevelSpecified = false; }

        /// <summary>
        /// Nullable bool: null is absent, and both false and true count as present.
        /// </summary>
        private bool? _AvatarColorChange;
        /// <summary>
        /// Field 32 moves the tag's second byte to 0x02: 32 times 8 is 256, encoded as 0x80 0x02.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(32, IsRequired = false, Name=@"AvatarColorChange", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool AvatarColorChange
        {
            get { return _AvatarColorChange ?? default(bool); }
            set { _AvatarColorChange = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool AvatarColorChangeSpecified
        {
            get { return _AvatarColorChange != null; }
            // True on absent stores false; the flag changes presence, never the bool's own value.
            set { if (value == (_AvatarColorChange == null)) _AvatarColorChange = value ? this.AvatarColorChange : (bool?)null; }
        }
        private bool ShouldSerializeAvatarColorChange() { return AvatarColorChangeSpecified; }
        private void ResetAvatarColorChange() { AvatarColorChangeSpecified = false; }

        private int? _BigLevel;
        /// <summary>
        /// Field 33, tag bytes 0x88 0x02. It is stored and sent independently of SmallLevel, and
        /// nothing checks one against the other.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(33, IsRequired = false, Name=@"BigLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BigLevel
        {
            get { return _BigLevel ?? default(int); }
            set { _BigLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool BigLevelSpecified
        {
            get { return _BigLevel != null; }
            set { if (value == (_BigLevel == null)) _BigLevel = value ? this.BigLevel : (int?)null; }
        }
        private bool ShouldSerializeBigLevel() { return BigLevelSpecified; }
        private void ResetBigLevel() { BigLevelSpecified = false; }

        private int? _SmallLevel;
        /// <summary>
        /// Field 34, tag bytes 0x90 0x02.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(34, IsRequired = false, Name=@"SmallLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SmallLevel
        {
            get { return _SmallLevel ?? default(int); }
            set { _SmallLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SmallLevelSpecified
        {
            get { return _SmallLevel != null; }
            set { if (value == (_SmallLevel == null)) _SmallLevel = value ? this.SmallLevel : (int?)null; }
        }
        private bool ShouldSerializeSmallLevel() { return SmallLevelSpecified; }
        private void ResetSmallLevel() { SmallLevelSpecified = false; }

        private int? _ClothModelId;
        /// <summary>
        /// Field 35, tag bytes 0x98 0x02; a plain int with no lookup or validation in this class.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(35, IsRequired = false, Name=@"ClothModelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ClothModelId
        {
            get { return _ClothModelId ?? default(int); }
            set { _ClothModelId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ClothModelIdSpecified
        {
            get { return _ClothModelId != null; }
            set { if (value == (_ClothModelId == null)) _ClothModelId = value ? this.ClothModelId : (int?)null; }
        }
        private bool ShouldSerializeClothModelId() { return ClothModelIdSpecified; }
        private void ResetClothModelId() { ClothModelIdSpecified = false; }

        private int? _WeaponModelId;
        /// <summary>
        /// Field 36, tag bytes 0xA0 0x02.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(36, IsRequired = false, Name=@"WeaponModelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int WeaponModelId
        {
            get { return _WeaponModelId ?? default(int); }
            set { _WeaponModelId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool WeaponModelIdSpecified
        {
            get { return _WeaponModelId != null; }
            set { if (value == (_WeaponModelId == null)) _WeaponModelId = value ? this.WeaponModelId : (int?)null; }
        }
        private bool ShouldSerializeWeaponModelId() { return WeaponModelIdSpecified; }
        private void ResetWeaponModelId() { WeaponModelIdSpecified = false; }

        private int? _ChangeJobLevel;
        /// <summary>
        /// Field 37, tag bytes 0xA8 0x02.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(37, IsRequired = false, Name=@"ChangeJobLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ChangeJobLevel
        {
            get { return _ChangeJobLevel ?? default(int); }
            set { _ChangeJobLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ChangeJobLevelSpecified
        {
            get { return _ChangeJobLevel != null; }
            set { if (value == (_ChangeJobLevel == null)) _ChangeJobLevel = value ? this.ChangeJobLevel : (int?)null; }
        }
        private bool ShouldSerializeChangeJobLevel() { return ChangeJobLevelSpecified; }
        private void ResetChangeJobLevel() { ChangeJobLevelSpecified = false; }

        /// <summary>
        /// 64-bit store, so values beyond Int32.MaxValue fit without wrapping.
        /// </summary>
        private long? _CombatPower;
        /// <summary>
        /// Field 38, tag bytes 0xB0 0x02. 5,000,000,000 needs 33 bits and so five varint payload
        /// bytes, seven bytes with the tag.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(38, IsRequired = false, Name=@"CombatPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long CombatPower
        {
            // Absent reads as 0L, the same as a stored zero.
            get { return _CombatPower ?? default(long); }
            set { _CombatPower = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CombatPowerSpecified
        {
            get { return _CombatPower != null; }
            set { if (value == (_CombatPower == null)) _CombatPower = value ? this.CombatPower : (long?)null; }
        }
        private bool ShouldSerializeCombatPower() { return CombatPowerSpecified; }
        private void ResetCombatPower() { CombatPowerSpecified = false; }

        private int? _AttackType;
        /// <summary>
        /// Field 39, tag bytes 0xB8 0x02; the int is passed through as it is, with no enum mapping
        /// here.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(39, IsRequired = false, Name=@"AttackType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AttackType
        {
            get { return _AttackType ?? default(int); }
            set { _AttackType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool AttackTypeSpecified
        {
            get { return _AttackType != null; }
            set { if (value == (_AttackType == null)) _AttackType = value ? this.AttackType : (int?)null; }
        }
        private bool ShouldSerializeAttackType() { return AttackTypeSpecified; }
        private void ResetAttackType() { AttackTypeSpecified = false; }

        /// <summary>
        /// Long store for field 40. No code in this class derives it from PAttack or MAttack or
        /// keeps the three in step.
        /// </summary>
        private long? _PMAttack;
        /// <summary>
        /// Field 40, tag bytes 0xC0 0x02, varint payload of one to ten bytes depending on size and
        /// sign.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(40, IsRequired = false, Name=@"PMAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long PMAttack
        {
            get { return _PMAttack ?? default(long); }
            set { _PMAttack = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PMAttackSpecified
        {
            get { return _PMAttack != null; }
            set { if (value == (_PMAttack == null)) _PMAttack = value ? this.PMAttack : (long?)null; }
        }
        private bool ShouldSerializePMAttack() { return PMAttackSpecified; }
        private void ResetPMAttack() { PMAttackSpecified = false; }

        private int? _WingId;
        /// <summary>
        /// Field 41, tag bytes 0xC8 0x02.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(41, IsRequired = false, Name=@"WingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int WingId
        {
            get { return _WingId ?? default(int); }
            set { _WingId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool WingIdSpecified
        {
            get { return _WingId != null; }
            set { if (value == (_WingId == null)) _WingId = value ? this.WingId : (int?)null; }
        }
        private bool ShouldSerializeWingId() { return WingIdSpecified; }
        private void ResetWingId() { WingIdSpecified = false; }

        private int? _Penetrate;
        /// <summary>
        /// Field 42, tag bytes 0xD0 0x02.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(42, IsRequired = false, Name=@"Penetrate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Penetrate
        {
            get { return _Penetrate ?? default(int); }
            set { _Penetrate = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PenetrateSpecified
        {
            get { return _Penetrate != null; }
            set { if (value == (_Penetrate == null)) _Penetrate = value ? this.Penetrate : (int?)null; }
        }
        private bool ShouldSerializePenetrate() { return PenetrateSpecified; }
        private void ResetPenetrate() { PenetrateSpecified = false; }

        private int? _Tenacity;
        /// <summary>
        /// Field 43, tag bytes 0xD8 0x02.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(43, IsRequired = false, Name=@"Tenacity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Tenacity
        {
            get { return _Tenacity ?? default(int); }
            set { _Tenacity = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TenacitySpecified
        {
            get { return _Tenacity != null; }
            set { if (value == (_Tenacity == null)) _Tenacity = value ? this.Tenacity : (int?)null; }
        }
        private bool ShouldSerializeTenacity() { return TenacitySpecified; }
        private void ResetTenacity() { TenacitySpecified = false; }

        private int? _DamageDec;
        /// <summary>
        /// Field 44, tag bytes 0xE0 0x02. It is separate from DamageInc at field 45, with its own
        /// flag.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(44, IsRequired = false, Name=@"DamageDec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DamageDec
        {
            get { return _DamageDec ?? default(int); }
            set { _DamageDec = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool DamageDecSpecified
        {
            get { return _DamageDec != null; }
            set { if (value == (_DamageDec == null)) _DamageDec = value ? this.DamageDec : (int?)null; }
        }
        private bool ShouldSerializeDamageDec() { return DamageDecSpecified; }
        private void ResetDamageDec() { DamageDecSpecified = false; }

        private int? _DamageInc;
        /// <summary>
        /// Field 45, tag bytes 0xE8 0x02. In code it has no link to DamageIncPercent at field 12 or
        /// to DamageIncPercent1 through 8.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(45, IsRequired = false, Name=@"DamageInc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DamageInc
        {
            get { return _DamageInc ?? default(int); }
            set { _DamageInc = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool DamageIncSpecified
        {
            get { return _DamageInc != null; }
            set { if (value == (_DamageInc == null)) _DamageInc = value ? this.DamageInc : (int?)null; }
        }
        private bool ShouldSerializeDamageInc() { return DamageIncSpecified; }
        private void ResetDamageInc() { DamageIncSpecified = false; }

        private int? _ShanBiLv;
        /// <summary>
        /// Field 46, tag bytes 0xF0 0x02.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(46, IsRequired = false, Name=@"ShanBiLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ShanBiLv
        {
            get { return _ShanBiLv ?? default(int); }
            set { _ShanBiLv = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ShanBiLvSpecified
        {
            get { return _ShanBiLv != null; }
            set { if (value == (_ShanBiLv == null)) _ShanBiLv = value ? this.ShanBiLv : (int?)null; }
        }
        private bool ShouldSerializeShanBiLv() { return ShanBiLvSpecified; }
        private void ResetShanBiLv() { ShanBiLvSpecified = false; }

        /// <summary>
        /// Nullable bool, same scheme as _TeamMemberRequest.
        /// </summary>
        private bool? _GuildMemberRequest;
        /// <summary>
        /// Field 47, tag bytes 0xF8 0x02, one payload byte.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(47, IsRequired = false, Name=@"GuildMemberRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool GuildMemberRequest
        {
            get { return _GuildMemberRequest ?? default(bool); }
            set { _GuildMemberRequest = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GuildMemberRequestSpecified
        {
            get { return _GuildMemberRequest != null; }
            // True on absent stores false, so an explicit false is sent; false on present clears
            // whatever was held.
            set { if (value == (_GuildMemberRequest == null)) _GuildMemberRequest = value ? this.GuildMemberRequest : (bool?)null; }
        }
        private bool ShouldSerializeGuildMemberRequest() { return GuildMemberRequestSpecified; }
        private void ResetGuildMemberRequest() { GuildMemberRequestSpecified = false; }

        /// <summary>
        /// First of eight numbered members, DamageIncPercent1 through DamageIncPercent8 at fields
        /// 48 to 55. They are separate properties, not an array, so code that walks them has to
        /// name each one.
        /// </summary>
        private int? _DamageIncPercent1;
        /// <summary>
        /// Field 48, tag bytes 0x80 0x03.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(48, IsRequired = false, Name=@"DamageIncPercent1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DamageIncPercent1
        {
            get { return _DamageIncPercent1 ?? default(int); }
            set { _DamageIncPercent1 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool DamageIncPercent1Specified
        {
            get { return _DamageIncPercent1 != null; }
            set { if (value == (_DamageIncPercent1 == null)) _DamageIncPercent1 = value ? this.DamageIncPercent1 : (int?)null; }
        }
        private bool ShouldSerializeDamageIncPercent1() { return DamageIncPercent1Specified; }
        private void ResetDamageIncPercent1() { DamageIncPercent1Specified = false; }

        private int? _DamageIncPercent2;
        /// <summary>
        /// Field 49, tag bytes 0x88 0x03.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(49, IsRequired = false, Name=@"DamageIncPercent2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DamageIncPercent2
        {
            get { return _DamageIncPercent2 ?? default(int); }
            set { _DamageIncPercent2 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool DamageIncPercent2Specified
        {
            get { return _DamageIncPercent2 != null; }
            set { if (value == (_DamageIncPercent2 == null)) _DamageIncPercent2 = value ? this.DamageIncPercent2 : (int?)null; }
        }
        private bool ShouldSerializeDamageIncPercent2() { return DamageIncPercent2Specified; }
        private void ResetDamageIncPercent2() { DamageIncPercent2Specified = false; }

        private int? _DamageIncPercent3;
        /// <summary>
        /// Field 50, tag bytes 0x90 0x03.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(50, IsRequired = false, Name=@"DamageIncPercent3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DamageIncPercent3
        {
            get { return _DamageIncPercent3 ?? default(int); }
            set { _DamageIncPercent3 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool DamageIncPercent3Specified
        {
            get { return _DamageIncPercent3 != null; }
            set { if (value == (_DamageIncPercent3 == null)) _DamageIncPercent3 = value ? this.DamageIncPercent3 : (int?)null; }
        }
        private bool ShouldSerializeDamageIncPercent3() { return DamageIncPercent3Specified; }
        private void ResetDamageIncPercent3() { DamageIncPercent3Specified = false; }

        private int? _DamageIncPercent4;
        /// <summary>
        /// Field 51, tag bytes 0x98 0x03.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(51, IsRequired = false, Name=@"DamageIncPercent4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DamageIncPercent4
        {
            get { return _DamageIncPercent4 ?? default(int); }
            set { _DamageIncPercent4 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool DamageIncPercent4Specified
        {
            get { return _DamageIncPercent4 != null; }
            set { if (value == (_DamageIncPercent4 == null)) _DamageIncPercent4 = value ? this.DamageIncPercent4 : (int?)null; }
        }
        private bool ShouldSerializeDamageIncPercent4() { return DamageIncPercent4Specified; }
        private void ResetDamageIncPercent4() { DamageIncPercent4Specified = false; }

        private int? _DamageIncPercent5;
        /// <summary>
        /// Field 52, tag bytes 0xA0 0x03.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(52, IsRequired = false, Name=@"DamageIncPercent5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DamageIncPercent5
        {
            get { return _DamageIncPercent5 ?? default(int); }
            set { _DamageIncPercent5 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool DamageIncPercent5Specified
        {
            get { return _DamageIncPercent5 != null; }
            set { if (value == (_DamageIncPercent5 == null)) _DamageIncPercent5 = value ? this.DamageIncPercent5 : (int?)null; }
        }
        private bool ShouldSerializeDamageIncPercent5() { return DamageIncPercent5Specified; }
        private void ResetDamageIncPercent5() { DamageIncPercent5Specified = false; }

        private int? _DamageIncPercent6;
        /// <summary>
        /// Field 53, tag bytes 0xA8 0x03.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(53, IsRequired = false, Name=@"DamageIncPercent6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DamageIncPercent6
        {
            get { return _DamageIncPercent6 ?? default(int); }
            set { _DamageIncPercent6 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool DamageIncPercent6Specified
        {
            get { return _DamageIncPercent6 != null; }
            set { if (value == (_DamageIncPercent6 == null)) _DamageIncPercent6 = value ? this.DamageIncPercent6 : (int?)null; }
        }
        private bool ShouldSerializeDamageIncPercent6() { return DamageIncPercent6Specified; }
        private void ResetDamageIncPercent6() { DamageIncPercent6Specified = false; }

        private int? _DamageIncPercent7;
        /// <summary>
        /// Field 54, tag bytes 0xB0 0x03.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(54, IsRequired = false, Name=@"DamageIncPercent7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DamageIncPercent7
        {
            get { return _DamageIncPercent7 ?? default(int); }
            set { _DamageIncPercent7 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool DamageIncPercent7Specified
        {
            get { return _DamageIncPercent7 != null; }
            set { if (value == (_DamageIncPercent7 == null)) _DamageIncPercent7 = value ? this.DamageIncPercent7 : (int?)null; }
        }
        private bool ShouldSerializeDamageIncPercent7() { return DamageIncPercent7Specified; }
        private void ResetDamageIncPercent7() { DamageIncPercent7Specified = false; }

        private int? _DamageIncPercent8;
        /// <summary>
        /// Field 55, tag bytes 0xB8 0x03, the last of the numbered DamageIncPercent run.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(55, IsRequired = false, Name=@"DamageIncPercent8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DamageIncPercent8
        {
            get { return _DamageIncPercent8 ?? default(int); }
            set { _DamageIncPercent8 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool DamageIncPercent8Specified
        {
            get { return _DamageIncPercent8 != null; }
            set { if (value == (_DamageIncPercent8 == null)) _DamageIncPercent8 = value ? this.DamageIncPercent8 : (int?)null; }
        }
        private bool ShouldSerializeDamageIncPercent8() { return DamageIncPercent8Specified; }
        private void ResetDamageIncPercent8() { DamageIncPercent8Specified = false; }

        /// <summary>
        /// First of seven numbered members, PMDamageDecPercent1 through 7 at fields 56 to 62. Each
        /// has its own presence flag, and none is tied to PMDamageDecPercent at field 13.
        /// </summary>
        private int? _PMDamageDecPercent1;
        /// <summary>
        /// Field 56, tag bytes 0xC0 0x03.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(56, IsRequired = false, Name=@"PMDamageDecPercent1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PMDamageDecPercent1
        {
            get { return _PMDamageDecPercent1 ?? default(int); }
            set { _PMDamageDecPercent1 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PMDamageDecPercent1Specified
        {
            get { return _PMDamageDecPercent1 != null; }
            set { if (value == (_PMDamageDecPercent1 == null)) _PMDamageDecPercent1 = value ? this.PMDamageDecPercent1 : (int?)null; }
        }
        private bool ShouldSerializePMDamageDecPercent1() { return PMDamageDecPercent1Specified; }
        private void ResetPMDamageDecPercent1() { PMDamageDecPercent1Specified = false; }

        private int? _PMDamageDecPercent2;
        /// <summary>
        /// Field 57, tag bytes 0xC8 0x03.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(57, IsRequired = false, Name=@"PMDamageDecPercent2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PMDamageDecPercent2
        {
            get { return _PMDamageDecPercent2 ?? default(int); }
            set { _PMDamageDecPercent2 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PMDamageDecPercent2Specified
        {
            get { return _PMDamageDecPercent2 != null; }
            set { if (value == (_PMDamageDecPercent2 == null)) _PMDamageDecPercent2 = value ? this.PMDamageDecPercent2 : (int?)null; }
        }
        private bool ShouldSerializePMDamageDecPercent2() { return PMDamageDecPercent2Specified; }
        private void ResetPMDamageDecPercent2() { PMDamageDecPercent2Specified = false; }

        private int? _PMDamageDecPercent3;
        /// <summary>
        /// Field 58, tag bytes 0xD0 0x03.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(58, IsRequired = false, Name=@"PMDamageDecPercent3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PMDamageDecPercent3
        {
            get { return _PMDamageDecPercent3 ?? default(int); }
            set { _PMDamageDecPercent3 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PMDamageDecPercent3Specified
        {
            get { return _PMDamageDecPercent3 != null; }
            set { if (value == (_PMDamageDecPercent3 == null)) _PMDamageDecPercent3 = value ? this.PMDamageDecPercent3 : (int?)null; }
        }
        private bool ShouldSerializePMDamageDecPercent3() { return PMDamageDecPercent3Specified; }
        private void ResetPMDamageDecPercent3() { PMDamageDecPercent3Specified = false; }

        private int? _PMDamageDecPercent4;
        /// <summary>
        /// Field 59, tag bytes 0xD8 0x03.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(59, IsRequired = false, Name=@"PMDamageDecPercent4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PMDamageDecPercent4
        {
            get { return _PMDamageDecPercent4 ?? default(int); }
            set { _PMDamageDecPercent4 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PMDamageDecPercent4Specified
        {
            get { return _PMDamageDecPercent4 != null; }
            set { if (value == (_PMDamageDecPercent4 == null)) _PMDamageDecPercent4 = value ? this.PMDamageDecPercent4 : (int?)null; }
        }
        private bool ShouldSerializePMDamageDecPercent4() { return PMDamageDecPercent4Specified; }
        private void ResetPMDamageDecPercent4() { PMDamageDecPercent4Specified = false; }

        private int? _PMDamageDecPercent5;
        /// <summary>
        /// Field 60, tag bytes 0xE0 0x03.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(60, IsRequired = false, Name=@"PMDamageDecPercent5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PMDamageDecPercent5
        {
            get { return _PMDamageDecPercent5 ?? default(int); }
            set { _PMDamageDecPercent5 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PMDamageDecPercent5Specified
        {
            get { return _PMDamageDecPercent5 != null; }
            set { if (value == (_PMDamageDecPercent5 == null)) _PMDamageDecPercent5 = value ? this.PMDamageDecPercent5 : (int?)null; }
        }
        private bool ShouldSerializePMDamageDecPercent5() { return PMDamageDecPercent5Specified; }
        private void ResetPMDamageDecPercent5() { PMDamageDecPercent5Specified = false; }

        private int? _PMDamageDecPercent6;
        /// <summary>
        /// Field 61, tag bytes 0xE8 0x03.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(61, IsRequired = false, Name=@"PMDamageDecPercent6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PMDamageDecPercent6
        {
            get { return _PMDamageDecPercent6 ?? default(int); }
            set { _PMDamageDecPercent6 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PMDamageDecPercent6Specified
        {
            get { return _PMDamageDecPercent6 != null; }
            set { if (value == (_PMDamageDecPercent6 == null)) _PMDamageDecPercent6 = value ? this.PMDamageDecPercent6 : (int?)null; }
        }
        private bool ShouldSerializePMDamageDecPercent6() { return PMDamageDecPercent6Specified; }
        private void ResetPMDamageDecPercent6() { PMDamageDecPercent6Specified = false; }

        private int? _PMDamageDecPercent7;
        /// <summary>
        /// Field 62, tag bytes 0xF0 0x03, the last of the numbered run.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(62, IsRequired = false, Name=@"PMDamageDecPercent7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PMDamageDecPercent7
        {
            get { return _PMDamageDecPercent7 ?? default(int); }
            set { _PMDamageDecPercent7 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PMDamageDecPercent7Specified
        {
            get { return _PMDamageDecPercent7 != null; }
            set { if (value == (_PMDamageDecPercent7 == null)) _PMDamageDecPercent7 = value ? this.PMDamageDecPercent7 : (int?)null; }
        }
        private bool ShouldSerializePMDamageDecPercent7() { return PMDamageDecPercent7Specified; }
        private void ResetPMDamageDecPercent7() { PMDamageDecPercent7Specified = false; }

        private int? _BlockPercent;
        /// <summary>
        /// Field 63, tag bytes 0xF8 0x03.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(63, IsRequired = false, Name=@"BlockPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BlockPercent
        {
            get { return _BlockPercent ?? default(int); }
            set { _BlockPercent = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool BlockPercentSpecified
        {
            get { return _BlockPercent != null; }
            set { if (value == (_BlockPercent == null)) _BlockPercent = value ? this.BlockPercent : (int?)null; }
        }
        private bool ShouldSerializeBlockPercent() { return BlockPercentSpecified; }
        private void ResetBlockPercent() { BlockPercentSpecified = false; }

        /// <summary>
        /// The name BlockIncPerent is matched by its text: the Specified property and the
        /// ShouldSerialize and Reset methods carry the same spelling. Renaming the property
        /// therefore means renaming all of them together, or the presence hooks no longer match it.
        /// </summary>
        private int? _BlockIncPerent;
        /// <summary>
        /// Field 64, tag bytes 0x80 0x04. The binary form carries only the number, so the Name text
        /// has no effect on the bytes written.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(64, IsRequired = false, Name=@"BlockIncPerent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BlockIncPerent
        {
            get { return _BlockIncPerent ?? default(int); }
            set { _BlockIncPerent = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool BlockIncPerentSpecified
        {
            get { return _BlockIncPerent != null; }
            set { if (value == (_BlockIncPerent == null)) _BlockIncPerent = value ? this.BlockIncPerent : (int?)null; }
        }
        private bool ShouldSerializeBlockIncPerent() { return BlockIncPerentSpecified; }
        private void ResetBlockIncPerent() { BlockIncPerentSpecified = false; }

        private int? _BlockDecPercent;
        /// <summary>
        /// Field 65, tag bytes 0x88 0x04.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(65, IsRequired = false, Name=@"BlockDecPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BlockDecPercent
        {
            get { return _BlockDecPercent ?? default(int); }
            set { _BlockDecPercent = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool BlockDecPercentSpecified
        {
            get { return _BlockDecPercent != null; }
            set { if (value == (_BlockDecPercent == null)) _BlockDecPercent = value ? this.BlockDecPercent : (int?)null; }
        }
        private bool ShouldSerializeBlockDecPercent() { return BlockDecPercentSpecified; }
        private void ResetBlockDecPercent() { BlockDecPercentSpecified = false; }

        private int? _PenetrationPercent;
        /// <summary>
        /// Field 66, tag bytes 0x90 0x04.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(66, IsRequired = false, Name=@"PenetrationPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PenetrationPercent
        {
            get { return _PenetrationPercent ?? default(int); }
            set { _PenetrationPercent = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PenetrationPercentSpecified
        {
            get { return _PenetrationPercent != null; }
            set { if (value == (_PenetrationPercent == null)) _PenetrationPercent = value ? this.PenetrationPercent : (int?)null; }
        }
        private bool ShouldSerializePenetrationPercent() { return PenetrationPercentSpecified; }
        private void ResetPenetrationPercent() { PenetrationPercentSpecified = false; }

        private int? _ActivityAvatarId;
        /// <summary>
        /// Field 67; an int id with no validation here, sent only when present.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(67, IsRequired = false, Name=@"ActivityAvatarId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ActivityAvatarId
        {
            get { return _ActivityAvatarId ?? default(int); }
            set { _ActivityAvatarId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ActivityAvatarIdSpecified
        {
            get { return _ActivityAvatarId != null; }
            set { if (value == (_ActivityAvatarId == null)) _ActivityAvatarId = value ? this.ActivityAvatarId : (int?)null; }
        }
        private bool ShouldSerializeActivityAvatarId() { return ActivityAvatarIdSpecified; }
        private void ResetActivityAvatarId() { ActivityAvatarIdSpecified = false; }

        private int? _NormalBattleHealing;
        /// <summary>
        /// Field 68; reads 0 when absent.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(68, IsRequired = false, Name=@"NormalBattleHealing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int NormalBattleHealing
        {
            get { return _NormalBattleHealing ?? default(int); }
            set { _NormalBattleHealing = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool NormalBattleHealingSpecified
        {
            get { return _NormalBattleHealing != null; }
            set { if (value == (_NormalBattleHealing == null)) _NormalBattleHealing = value ? this.NormalBattleHealing : (int?)null; }
        }
        private bool ShouldSerializeNormalBattleHealing() { return NormalBattleHealingSpecified; }
        private void ResetNormalBattleHealing() { NormalBattleHealingSpecified = false; }

        private int? _SkillDamageDelPercent;
        /// <summary>
        /// Field 69; Del in the name is used as it stands in the hook names and the Name text.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(69, IsRequired = false, Name=@"SkillDamageDelPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SkillDamageDelPercent
        {
            get { return _SkillDamageDelPercent ?? default(int); }
            set { _SkillDamageDelPercent = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SkillDamageDelPercentSpecified
        {
            get { return _SkillDamageDelPercent != null; }
            set { if (value == (_SkillDamageDelPercent == null)) _SkillDamageDelPercent = value ? this.SkillDamageDelPercent : (int?)null; }
        }
        private bool ShouldSerializeSkillDamageDelPercent() { return SkillDamageDelPercentSpecified; }
        private void ResetSkillDamageDelPercent() { SkillDamageDelPercentSpecified = false; }

        /// <summary>
        /// String store for field 70, with null meaning absent, as with _UserName.
        /// </summary>
        private string _PartnerName;
        /// <summary>
        /// Field 70 is length-delimited: 70 times 8 plus wire type 2 is 562, encoded as the tag
        /// bytes 0xB2 0x04.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(70, IsRequired = false, Name=@"PartnerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string PartnerName
        {
            // Absent reads as ""; assigning null later makes the field absent again.
            get { return _PartnerName ?? ""; }
            set { _PartnerName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PartnerNameSpecified
        {
            get { return _PartnerName != null; }
            set { if (value == (_PartnerName == null)) _PartnerName = value ? this.PartnerName : (string)null; }
        }
        private bool ShouldSerializePartnerName() { return PartnerNameSpecified; }
        private void ResetPartnerName() { PartnerNameSpecified = false; }

        private int? _DeCritical;
        /// <summary>
        /// Field 71; separate from Critical at field 5.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(71, IsRequired = false, Name=@"DeCritical", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DeCritical
        {
            get { return _DeCritical ?? default(int); }
            set { _DeCritical = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool DeCriticalSpecified
        {
            get { return _DeCritical != null; }
            set { if (value == (_DeCritical == null)) _DeCritical = value ? this.DeCritical : (int?)null; }
        }
        private bool ShouldSerializeDeCritical() { return DeCriticalSpecified; }
        private void ResetDeCritical() { DeCriticalSpecified = false; }

        private int? _SkillDamageIncPercent;
        /// <summary>
        /// Field 72; has no link in code to SkillDamageDelPercent at field 69.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(72, IsRequired = false, Name=@"SkillDamageIncPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SkillDamageIncPercent
        {
            get { return _SkillDamageIncPercent ?? default(int); }
            set { _SkillDamageIncPercent = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SkillDamageIncPercentSpecified
        {
            get { return _SkillDamageIncPercent != null; }
            set { if (value == (_SkillDamageIncPercent == null)) _SkillDamageIncPercent = value ? this.SkillDamageIncPercent : (int?)null; }
        }
        private bool ShouldSerializeSkillDamageIncPercent() { return SkillDamageIncPercentSpecified; }
        private void ResetSkillDamageIncPercent() { SkillDamageIncPercentSpecified = false; }

        private int? _AttackRecoverHp;
        /// <summary>
        /// Field 73; a stored negative value costs ten payload bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(73, IsRequired = false, Name=@"AttackRecoverHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AttackRecoverHp
        {
            get { return _AttackRecoverHp ?? default(int); }
            set { _AttackRecoverHp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool AttackRecoverHpSpecified
        {
            get { return _AttackRecoverHp != null; }
            set { if (value == (_AttackRecoverHp == null)) _AttackRecoverHp = value ? this.AttackRecoverHp : (int?)null; }
        }
        private bool ShouldSerializeAttackRecoverHp() { return AttackRecoverHpSpecified; }
        private void ResetAttackRecoverHp() { AttackRecoverHpSpecified = false; }

        private int? _XuanMingAttack;
        /// <summary>
        /// Field 74, first of an Attack and Defence pair with field 75.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(74, IsRequired = false, Name=@"XuanMingAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int XuanMingAttack
        {
            get { return _XuanMingAttack ?? default(int); }
            set { _XuanMingAttack = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool XuanMingAttackSpecified
        {
            get { return _XuanMingAttack != null; }
            set { if (value == (_XuanMingAttack == null)) _XuanMingAttack = value ? this.XuanMingAttack : (int?)null; }
        }
        private bool ShouldSerializeXuanMingAttack() { return XuanMingAttackSpecified; }
        private void ResetXuanMingAttack() { XuanMingAttackSpecified = false; }

        private int? _XuanMingDefence;
        /// <summary>
        /// Field 75; each member of the pair has its own flag, so either can be sent alone.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(75, IsRequired = false, Name=@"XuanMingDefence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int XuanMingDefence
        {
            get { return _XuanMingDefence ?? default(int); }
            set { _XuanMingDefence = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool XuanMingDefenceSpecified
        {
            get { return _XuanMingDefence != null; }
            set { if (value == (_XuanMingDefence == null)) _XuanMingDefence = value ? this.XuanMingDefence : (int?)null; }
        }
        private bool ShouldSerializeXuanMingDefence() { return XuanMingDefenceSpecified; }
        private void ResetXuanMingDefence() { XuanMingDefenceSpecified = false; }

        private int? _ChunYangAttack;
        /// <summary>
        /// Field 76.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(76, IsRequired = false, Name=@"ChunYangAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ChunYangAttack
        {
            get { return _ChunYangAttack ?? default(int); }
            set { _ChunYangAttack = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ChunYangAttackSpecified
        {
            get { return _ChunYangAttack != null; }
            set { if (value == (_ChunYangAttack == null)) _ChunYangAttack = value ? this.ChunYangAttack : (int?)null; }
        }
        private bool ShouldSerializeChunYangAttack() { return ChunYangAttackSpecified; }
        private void ResetChunYangAttack() { ChunYangAttackSpecified = false; }

        private int? _ChunYangDefence;
        /// <summary>
        /// Field 77.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(77, IsRequired = false, Name=@"ChunYangDefence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ChunYangDefence
        {
            get { return _ChunYangDefence ?? default(int); }
            set { _ChunYangDefence = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ChunYangDefenceSpecified
        {
            get { return _ChunYangDefence != null; }
            set { if (value == (_ChunYangDefence == null)) _ChunYangDefence = value ? this.ChunYangDefence : (int?)null; }
        }
        private bool ShouldSerializeChunYangDefence() { return ChunYangDefenceSpecified; }
        private void ResetChunYangDefence() { ChunYangDefenceSpecified = false; }

        private int? _WuJiAttack;
        /// <summary>
        /// Field 78.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(78, IsRequired = false, Name=@"WuJiAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int WuJiAttack
        {
            get { return _WuJiAttack ?? default(int); }
            set { _WuJiAttack = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool WuJiAttackSpecified
        {
            get { return _WuJiAttack != null; }
            set { if (value == (_WuJiAttack == null)) _WuJiAttack = value ? this.WuJiAttack : (int?)null; }
        }
        private bool ShouldSerializeWuJiAttack() { return WuJiAttackSpecified; }
        private void ResetWuJiAttack() { WuJiAttackSpecified = false; }

        private int? _WuJiDefence;
        /// <summary>
        /// Field 79.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(79, IsRequired = false, Name=@"WuJiDefence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int WuJiDefence
        {
            get { return _WuJiDefence ?? default(int); }
            set { _WuJiDefence = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool WuJiDefenceSpecified
        {
            get { return _WuJiDefence != null; }
            set { if (value == (_WuJiDefence == null)) _WuJiDefence = value ? this.WuJiDefence : (int?)null; }
        }
        private bool ShouldSerializeWuJiDefence() { return WuJiDefenceSpecified; }
        private void ResetWuJiDefence() { WuJiDefenceSpecified = false; }

        private int? _HeadPeiShiId;
        /// <summary>
        /// Field 80; a plain int, not checked against anything.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(80, IsRequired = false, Name=@"HeadPeiShiId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int HeadPeiShiId
        {
            get { return _HeadPeiShiId ?? default(int); }
            set { _HeadPeiShiId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool HeadPeiShiIdSpecified
        {
            get { return _HeadPeiShiId != null; }
            set { if (value == (_HeadPeiShiId == null)) _HeadPeiShiId = value ? this.HeadPeiShiId : (int?)null; }
        }
        private bool ShouldSerializeHeadPeiShiId() { return HeadPeiShiIdSpecified; }
        private void ResetHeadPeiShiId() { HeadPeiShiIdSpecified = false; }

        private int? _XingHunSelectId;
        /// <summary>
        /// Field 81.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(81, IsRequired = false, Name=@"XingHunSelectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int XingHunSelectId
        {
            get { return _XingHunSelectId ?? default(int); }
            set { _XingHunSelectId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool XingHunSelectIdSpecified
        {
            get { return _XingHunSelectId != null; }
            set { if (value == (_XingHunSelectId == null)) _XingHunSelectId = value ? this.XingHunSelectId : (int?)null; }
        }
        private bool ShouldSerializeXingHunSelectId() { return XingHunSelectIdSpecified; }
        private void ResetXingHunSelectId() { XingHunSelectIdSpecified = false; }

        private int? _BasePMDefence;
        /// <summary>
        /// Field 82. It is carried separately from PMDefence at field 4, and no code relates the
        /// two.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(82, IsRequired = false, Name=@"BasePMDefence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BasePMDefence
        {
            get { return _BasePMDefence ?? default(int); }
            set { _BasePMDefence = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool BasePMDefenceSpecified
        {
            get { return _BasePMDefence != null; }
            set { if (value == (_BasePMDefence == null)) _BasePMDefence = value ? this.BasePMDefence : (int?)null; }
        }
        private bool ShouldSerializeBasePMDefence() { return BasePMDefenceSpecified; }
        private void ResetBasePMDefence() { BasePMDefenceSpecified = false; }

        /// <summary>
        /// Object reference for field 83. Null means absent, so this member needs no Specified flag
        /// and no ShouldSerialize method.
        /// </summary>
        private Shark.SMDKneadFaceFinalData _KneadFaceFinalData = null;
        /// <summary>
        /// Field 83 is written as a nested item. DefaultValue(null) marks null as the default, so a
        /// null reference writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(83, IsRequired = false, Name=@"KneadFaceFinalData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Shark.SMDKneadFaceFinalData KneadFaceFinalData
        {
            // Unlike the scalar getters, this returns null when absent, so callers must check
            // before dereferencing.
            get { return _KneadFaceFinalData; }
            // Stores the reference as given. Changes made to that object afterwards show up when
            // this message is next written.
            set { _KneadFaceFinalData = value; }
        }

        private int? _HairId;
        /// <summary>
        /// Field 84.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(84, IsRequired = false, Name=@"HairId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int HairId
        {
            get { return _HairId ?? default(int); }
            set { _HairId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool HairIdSpecified
        {
            get { return _HairId != null; }
            set { if (value == (_HairId == null)) _HairId = value ? this.HairId : (int?)null; }
        }
        private bool ShouldSerializeHairId() { return HairIdSpecified; }
        private void ResetHairId() { HairIdSpecified = false; }

        private int? _Sex;
        /// <summary>
        /// Field 85; any int is accepted.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(85, IsRequired = false, Name=@"Sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Sex
        {
            get { return _Sex ?? default(int); }
            set { _Sex = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SexSpecified
        {
            get { return _Sex != null; }
            set { if (value == (_Sex == null)) _Sex = value ? this.Sex : (int?)null; }
        }
        private bool ShouldSerializeSex() { return SexSpecified; }
        private void ResetSex() { SexSpecified = false; }

        private int? _ShenTongPVP;
        /// <summary>
        /// Field 86.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(86, IsRequired = false, Name=@"ShenTongPVP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ShenTongPVP
        {
            get { return _ShenTongPVP ?? default(int); }
            set { _ShenTongPVP = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ShenTongPVPSpecified
        {
            get { return _ShenTongPVP != null; }
            set { if (value == (_ShenTongPVP == null)) _ShenTongPVP = value ? this.ShenTongPVP : (int?)null; }
        }
        private bool ShouldSerializeShenTongPVP() { return ShenTongPVPSpecified; }
        private void ResetShenTongPVP() { ShenTongPVPSpecified = false; }

        private int? _ShenTongPVE1;
        /// <summary>
        /// Field 87; independent of ShenTongPVE2 at field 88.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(87, IsRequired = false, Name=@"ShenTongPVE1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ShenTongPVE1
        {
            get { return _ShenTongPVE1 ?? default(int); }
            set { _ShenTongPVE1 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ShenTongPVE1Specified
        {
            get { return _ShenTongPVE1 != null; }
            set { if (value == (_ShenTongPVE1 == null)) _ShenTongPVE1 = value ? this.ShenTongPVE1 : (int?)null; }
        }
        private bool ShouldSerializeShenTongPVE1() { return ShenTongPVE1Specified; }
        private void ResetShenTongPVE1() { ShenTongPVE1Specified = false; }

        private int? _ShenTongPVE2;
        /// <summary>
        /// Field 88.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(88, IsRequired = false, Name=@"ShenTongPVE2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ShenTongPVE2
        {
            get { return _ShenTongPVE2 ?? default(int); }
            set { _ShenTongPVE2 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ShenTongPVE2Specified
        {
            get { return _ShenTongPVE2 != null; }
            set { if (value == (_ShenTongPVE2 == null)) _ShenTongPVE2 = value ? this.ShenTongPVE2 : (int?)null; }
        }
        private bool ShouldSerializeShenTongPVE2() { return ShenTongPVE2Specified; }
        private void ResetShenTongPVE2() { ShenTongPVE2Specified = false; }

        /// <summary>
        /// Nullable bool for field 89, with null as absent.
        /// </summary>
        private bool? _IsRight;
        /// <summary>
        /// Field 89, tag bytes 0xC8 0x05, one payload byte.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(89, IsRequired = false, Name=@"IsRight", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsRight
        {
            // Absent reads as false, which cannot be told from a stored false without
            // IsRightSpecified.
            get { return _IsRight ?? default(bool); }
            set { _IsRight = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool IsRightSpecified
        {
            get { return _IsRight != null; }
            set { if (value == (_IsRight == null)) _IsRight = value ? this.IsRight : (bool?)null; }
        }
        private bool ShouldSerializeIsRight() { return IsRightSpecified; }
        private void ResetIsRight() { IsRightSpecified = false; }

        private int? _RealmSuppressPercent;
        /// <summary>
        /// Field 90.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(90, IsRequired = false, Name=@"RealmSuppressPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RealmSuppressPercent
        {
            get { return _RealmSuppressPercent ?? default(int); }
            set { _RealmSuppressPercent = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool RealmSuppressPercentSpecified
        {
            get { return _RealmSuppressPercent != null; }
            set { if (value == (_RealmSuppressPercent == null)) _RealmSuppressPercent = value ? this.RealmSuppressPercent : (int?)null; }
        }
        private bool ShouldSerializeRealmSuppressPercent() { return RealmSuppressPercentSpecified; }
        private void ResetRealmSuppressPercent() { RealmSuppressPercentSpecified = false; }

        private int? _RealmResistPercent;
        /// <summary>
        /// Field 91; sent separately from RealmSuppressPercent.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(91, IsRequired = false, Name=@"RealmResistPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RealmResistPercent
        {
            get { return _RealmResistPercent ?? default(int); }
            set { _RealmResistPercent = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool RealmResistPercentSpecified
        {
            get { return _RealmResistPercent != null; }
            set { if (value == (_RealmResistPercent == null)) _RealmResistPercent = value ? this.RealmResistPercent : (int?)null; }
        }
        private bool ShouldSerializeRealmResistPercent() { return RealmResistPercentSpecified; }
        private void ResetRealmResistPercent() { RealmResistPercentSpecified = false; }

        private int? _PVPDamageIncPercent;
        /// <summary>
        /// Field 92.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(92, IsRequired = false, Name=@"PVPDamageIncPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PVPDamageIncPercent
        {
            get { return _PVPDamageIncPercent ?? default(int); }
            set { _PVPDamageIncPercent = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PVPDamageIncPercentSpecified
        {
            get { return _PVPDamageIncPercent != null; }
            set { if (value == (_PVPDamageIncPercent == null)) _PVPDamageIncPercent = value ? this.PVPDamageIncPercent : (int?)null; }
        }
        private bool ShouldSerializePVPDamageIncPercent() { return PVPDamageIncPercentSpecified; }
        private void ResetPVPDamageIncPercent() { PVPDamageIncPercentSpecified = false; }

        private int? _PVPDamageDecPercent;
        /// <summary>
        /// Field 93.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(93, IsRequired = false, Name=@"PVPDamageDecPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PVPDamageDecPercent
        {
            get { return _PVPDamageDecPercent ?? default(int); }
            set { _PVPDamageDecPercent = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PVPDamageDecPercentSpecified
        {
            get { return _PVPDamageDecPercent != null; }
            set { if (value == (_PVPDamageDecPercent == null)) _PVPDamageDecPercent = value ? this.PVPDamageDecPercent : (int?)null; }
        }
        private bool ShouldSerializePVPDamageDecPercent() { return PVPDamageDecPercentSpecified; }
        private void ResetPVPDamageDecPercent() { PVPDamageDecPercentSpecified = false; }

        private int? _XingHuoAttack;
        /// <summary>
        /// Field 94, first of three Attack and Defense pairs at fields 94 to 99.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(94, IsRequired = false, Name=@"XingHuoAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int XingHuoAttack
        {
            get { return _XingHuoAttack ?? default(int); }
            set { _XingHuoAttack = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool XingHuoAttackSpecified
        {
            get { return _XingHuoAttack != null; }
            set { if (value == (_XingHuoAttack == null)) _XingHuoAttack = value ? this.XingHuoAttack : (int?)null; }
        }
        private bool ShouldSerializeXingHuoAttack() { return XingHuoAttackSpecified; }
        private void ResetXingHuoAttack() { XingHuoAttackSpecified = false; }

        private int? _XingHuoDefense;
        /// <summary>
        /// Field 95. Its name uses Defense rather than the Defence seen elsewhere, and the Name
        /// text and hook methods follow that spelling.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(95, IsRequired = false, Name=@"XingHuoDefense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int XingHuoDefense
        {
            get { return _XingHuoDefense ?? default(int); }
            set { _XingHuoDefense = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool XingHuoDefenseSpecified
        {
            get { return _XingHuoDefense != null; }
            set { if (value == (_XingHuoDefense == null)) _XingHuoDefense = value ? this.XingHuoDefense : (int?)null; }
        }
        private bool ShouldSerializeXingHuoDefense() { return XingHuoDefenseSpecified; }
        private void ResetXingHuoDefense() { XingHuoDefenseSpecified = false; }

        private int? _XingHuiAttack;
        /// <summary>
        /// Field 96.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(96, IsRequired = false, Name=@"XingHuiAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int XingHuiAttack
        {
            get { return _XingHuiAttack ?? default(int); }
            set { _XingHuiAttack = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool XingHuiAttackSpecified
        {
            get { return _XingHuiAttack != null; }
            set { if (value == (_XingHuiAttack == null)) _XingHuiAttack = value ? this.XingHuiAttack : (int?)null; }
        }
        private bool ShouldSerializeXingHuiAttack() { return XingHuiAttackSpecified; }
        private void ResetXingHuiAttack() { XingHuiAttackSpecified = false; }

        private int? _XingHuiDefense;
        /// <summary>
        /// Field 97.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(97, IsRequired = false, Name=@"XingHuiDefense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int XingHuiDefense
        {
            get { return _XingHuiDefense ?? default(int); }
            set { _XingHuiDefense = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool XingHuiDefenseSpecified
        {
            get { return _XingHuiDefense != null; }
            set { if (value == (_XingHuiDefense == null)) _XingHuiDefense = value ? this.XingHuiDefense : (int?)null; }
        }
        private bool ShouldSerializeXingHuiDefense() { return XingHuiDefenseSpecified; }
        private void ResetXingHuiDefense() { XingHuiDefenseSpecified = false; }

        private int? _XingHunAttack;
        /// <summary>
        /// Field 98; separate from XingHunSelectId at field 81.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(98, IsRequired = false, Name=@"XingHunAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int XingHunAttack
        {
            get { return _XingHunAttack ?? default(int); }
            set { _XingHunAttack = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool XingHunAttackSpecified
        {
            get { return _XingHunAttack != null; }
            set { if (value == (_XingHunAttack == null)) _XingHunAttack = value ? this.XingHunAttack : (int?)null; }
        }
        private bool ShouldSerializeXingHunAttack() { return XingHunAttackSpecified; }
        private void ResetXingHunAttack() { XingHunAttackSpecified = false; }

        private int? _XingHunDefense;
        /// <summary>
        /// Field 99.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(99, IsRequired = false, Name=@"XingHunDefense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int XingHunDefense
        {
            get { return _XingHunDefense ?? default(int); }
            set { _XingHunDefense = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool XingHunDefenseSpecified
        {
            get { return _XingHunDefense != null; }
            set { if (value == (_XingHunDefense == null)) _XingHunDefense = value ? this.XingHunDefense : (int?)null; }
        }
        private bool ShouldSerializeXingHunDefense() { return XingHunDefenseSpecified; }
        private void ResetXingHunDefense() { XingHunDefenseSpecified = false; }

        private int? _XingHuoIncPercent;
        /// <summary>
        /// Field 100, tag bytes 0xA0 0x06. Three-digit numbers change nothing, since tags stay two
        /// bytes up to field 2047.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(100, IsRequired = false, Name=@"XingHuoIncPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int XingHuoIncPercent
        {
            get { return _XingHuoIncPercent ?? default(int); }
            set { _XingHuoIncPercent = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool XingHuoIncPercentSpecified
        {
            get { return _XingHuoIncPercent != null; }
            set { if (value == (_XingHuoIncPercent == null)) _XingHuoIncPercent = value ? this.XingHuoIncPercent : (int?)null; }
        }
        private bool ShouldSerializeXingHuoIncPercent() { return XingHuoIncPercentSpecified; }
        private void ResetXingHuoIncPercent() { XingHuoIncPercentSpecified = false; }

        private int? _XingHuiIncPercent;
        /// <summary>
        /// Field 101.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(101, IsRequired = false, Name=@"XingHuiIncPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int XingHuiIncPercent
        {
            get { return _XingHuiIncPercent ?? default(int); }
            set { _XingHuiIncPercent = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool XingHuiIncPercentSpecified
        {
            get { return _XingHuiIncPercent != null; }
            set { if (value == (_XingHuiIncPercent == null)) _XingHuiIncPercent = value ? this.XingHuiIncPercent : (int?)null; }
        }
        private bool ShouldSerializeXingHuiIncPercent() { return XingHuiIncPercentSpecified; }
        private void ResetXingHuiIncPercent() { XingHuiIncPercentSpecified = false; }

        private int? _XingHunIncPercent;
        /// <summary>
        /// Field 102.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(102, IsRequired = false, Name=@"XingHunIncPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int XingHunIncPercent
        {
            get { return _XingHunIncPercent ?? default(int); }
            set { _XingHunIncPercent = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool XingHunIncPercentSpecified
        {
            get { return _XingHunIncPercent != null; }
            set { if (value == (_XingHunIncPercent == null)) _XingHunIncPercent = value ? this.XingHunIncPercent : (int?)null; }
        }
        private bool ShouldSerializeXingHunIncPercent() { return XingHunIncPercentSpecified; }
        private void ResetXingHunIncPercent() { XingHunIncPercentSpecified = false; }

        private int? _ShenWangZhanJiaAttack;
        /// <summary>
        /// Field 103, first of three members at fields 103 to 105.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(103, IsRequired = false, Name=@"ShenWangZhanJiaAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ShenWangZhanJiaAttack
        {
            get { return _ShenWangZhanJiaAttack ?? default(int); }
            set { _ShenWangZhanJiaAttack = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ShenWangZhanJiaAttackSpecified
        {
            get { return _ShenWangZhanJiaAttack != null; }
            set { if (value == (_ShenWangZhanJiaAttack == null)) _ShenWangZhanJiaAttack = value ? this.ShenWangZhanJiaAttack : (int?)null; }
        }
        private bool ShouldSerializeShenWangZhanJiaAttack() { return ShenWangZhanJiaAttackSpecified; }
        private void ResetShenWangZhanJiaAttack() { ShenWangZhanJiaAttackSpecified = false; }

        private int? _ShenWangZhanJiaDefense;
        /// <summary>
        /// Field 104.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(104, IsRequired = false, Name=@"ShenWangZhanJiaDefense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ShenWangZhanJiaDefense
        {
            get { return _ShenWangZhanJiaDefense ?? default(int); }
            set { _ShenWangZhanJiaDefense = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ShenWangZhanJiaDefenseSpecified
        {
            get { return _ShenWangZhanJiaDefense != null; }
            set { if (value == (_ShenWangZhanJiaDefense == null)) _ShenWangZhanJiaDefense = value ? this.ShenWangZhanJiaDefense : (int?)null; }
        }
        private bool ShouldSerializeShenWangZhanJiaDefense() { return ShenWangZhanJiaDefenseSpecified; }
        private void ResetShenWangZhanJiaDefense() { ShenWangZhanJiaDefenseSpecified = false; }

        private int? _ShenWangZhanJiaDamInc;
        /// <summary>
        /// Field 105.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(105, IsRequired = false, Name=@"ShenWangZhanJiaDamInc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ShenWangZhanJiaDamInc
        {
            get { return _ShenWangZhanJiaDamInc ?? default(int); }
            set { _ShenWangZhanJiaDamInc = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ShenWangZhanJiaDamIncSpecified
        {
            get { return _ShenWangZhanJiaDamInc != null; }
            set { if (value == (_ShenWangZhanJiaDamInc == null)) _ShenWangZhanJiaDamInc = value ? this.ShenWangZhanJiaDamInc : (int?)null; }
        }
        private bool ShouldSerializeShenWangZhanJiaDamInc() { return ShenWangZhanJiaDamIncSpecified; }
        private void ResetShenWangZhanJiaDamInc() { ShenWangZhanJiaDamIncSpecified = false; }

        private int? _GoldAttackIce;
        /// <summary>
        /// Field 106, first of six Attack and Defence pairs at fields 106 to 117.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(106, IsRequired = false, Name=@"GoldAttackIce", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GoldAttackIce
        {
            get { return _GoldAttackIce ?? default(int); }
            set { _GoldAttackIce = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GoldAttackIceSpecified
        {
            get { return _GoldAttackIce != null; }
            set { if (value == (_GoldAttackIce == null)) _GoldAttackIce = value ? this.GoldAttackIce : (int?)null; }
        }
        private bool ShouldSerializeGoldAttackIce() { return GoldAttackIceSpecified; }
        private void ResetGoldAttackIce() { GoldAttackIceSpecified = false; }

        private int? _GoldDefenceIce;
        /// <summary>
        /// Field 107.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(107, IsRequired = false, Name=@"GoldDefenceIce", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GoldDefenceIce
        {
            get { return _GoldDefenceIce ?? default(int); }
            set { _GoldDefenceIce = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GoldDefenceIceSpecified
        {
            get { return _GoldDefenceIce != null; }
            set { if (value == (_GoldDefenceIce == null)) _GoldDefenceIce = value ? this.GoldDefenceIce : (int?)null; }
        }
        private bool ShouldSerializeGoldDefenceIce() { return GoldDefenceIceSpecified; }
        private void ResetGoldDefenceIce() { GoldDefenceIceSpecified = false; }

        private int? _GoldAttackFire;
        /// <summary>
        /// Field 108.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(108, IsRequired = false, Name=@"GoldAttackFire", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GoldAttackFire
        {
            get { return _GoldAttackFire ?? default(int); }
            set { _GoldAttackFire = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GoldAttackFireSpecified
        {
            get { return _GoldAttackFire != null; }
            set { if (value == (_GoldAttackFire == null)) _GoldAttackFire = value ? this.GoldAttackFire : (int?)null; }
        }
        private bool ShouldSerializeGoldAttackFire() { return GoldAttackFireSpecified; }
        private void ResetGoldAttackFire() { GoldAttackFireSpecified = false; }

        private int? _GoldDefenceFire;
        /// <summary>
        /// Field 109.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(109, IsRequired = false, Name=@"GoldDefenceFire", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GoldDefenceFire
        {
            get { return _GoldDefenceFire ?? default(int); }
            set { _GoldDefenceFire = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GoldDefenceFireSpecified
        {
            get { return _GoldDefenceFire != null; }
            set { if (value == (_GoldDefenceFire == null)) _GoldDefenceFire = value ? this.GoldDefenceFire : (int?)null; }
        }
        private bool ShouldSerializeGoldDefenceFire() { return GoldDefenceFireSpecified; }
        private void ResetGoldDefenceFire() { GoldDefenceFireSpecified = false; }

        private int? _GoldAttackThunder;
        /// <summary>
        /// Field 110.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(110, IsRequired = false, Name=@"GoldAttackThunder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GoldAttackThunder
        {
            get { return _GoldAttackThunder ?? default(int); }
            set { _GoldAttackThunder = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GoldAttackThunderSpecified
        {
            get { return _GoldAttackThunder != null; }
            set { if (value == (_GoldAttackThunder == null)) _GoldAttackThunder = value ? this.GoldAttackThunder : (int?)null; }
        }
        private bool ShouldSerializeGoldAttackThunder() { return GoldAttackThunderSpecified; }
        private void ResetGoldAttackThunder() { GoldAttackThunderSpecified = false; }

        private int? _GoldDefenceThunder;
        /// <summary>
        /// Field 111.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(111, IsRequired = false, Name=@"GoldDefenceThunder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GoldDefenceThunder
        {
            get { return _GoldDefenceThunder ?? default(int); }
            set { _GoldDefenceThunder = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GoldDefenceThunderSpecified
        {
            get { return _GoldDefenceThunder != null; }
            set { if (value == (_GoldDefenceThunder == null)) _GoldDefenceThunder = value ? this.GoldDefenceThunder : (int?)null; }
        }
        private bool ShouldSerializeGoldDefenceThunder() { return GoldDefenceThunderSpecified; }
        private void ResetGoldDefenceThunder() { GoldDefenceThunderSpecified = false; }

        private int? _GoldAttackElectric;
        /// <summary>
        /// Field 112.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(112, IsRequired = false, Name=@"GoldAttackElectric", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GoldAttackElectric
        {
            get { return _GoldAttackElectric ?? default(int); }
            set { _GoldAttackElectric = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GoldAttackElectricSpecified
        {
            get { return _GoldAttackElectric != null; }
            set { if (value == (_GoldAttackElectric == null)) _GoldAttackElectric = value ? this.GoldAttackElectric : (int?)null; }
        }
        private bool ShouldSerializeGoldAttackElectric() { return GoldAttackElectricSpecified; }
        private void ResetGoldAttackElectric() { GoldAttackElectricSpecified = false; }

        private int? _GoldDefenceElectric;
        /// <summary>
        /// Field 113.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(113, IsRequired = false, Name=@"GoldDefenceElectric", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GoldDefenceElectric
        {
            get { return _GoldDefenceElectric ?? default(int); }
            set { _GoldDefenceElectric = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GoldDefenceElectricSpecified
        {
            get { return _GoldDefenceElectric != null; }
            set { if (value == (_GoldDefenceElectric == null)) _GoldDefenceElectric = value ? this.GoldDefenceElectric : (int?)null; }
        }
        private bool ShouldSerializeGoldDefenceElectric() { return GoldDefenceElectricSpecified; }
        private void ResetGoldDefenceElectric() { GoldDefenceElectricSpecified = false; }

        private int? _GoldAttackForst;
        /// <summary>
        /// Field 114, tag bytes 0x90 0x07. Forst is the spelling used alike by the property, its
        /// hooks and the Name text.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(114, IsRequired = false, Name=@"GoldAttackForst", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GoldAttackForst
        {
            get { return _GoldAttackForst ?? default(int); }
            set { _GoldAttackForst = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GoldAttackForstSpecified
        {
            get { return _GoldAttackForst != null; }
            set { if (value == (_GoldAttackForst == null)) _GoldAttackForst = value ? this.GoldAttackForst : (int?)null; }
        }
        private bool ShouldSerializeGoldAttackForst() { return GoldAttackForstSpecified; }
        private void ResetGoldAttackForst() { GoldAttackForstSpecified = false; }

        private int? _GoldDefenceForst;
        /// <summary>
        /// Field 115.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(115, IsRequired = false, Name=@"GoldDefenceForst", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GoldDefenceForst
        {
            get { return _GoldDefenceForst ?? default(int); }
            set { _GoldDefenceForst = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GoldDefenceForstSpecified
        {
            get { return _GoldDefenceForst != null; }
            set { if (value == (_GoldDefenceForst == null)) _GoldDefenceForst = value ? this.GoldDefenceForst : (int?)null; }
        }
        private bool ShouldSerializeGoldDefenceForst() { return GoldDefenceForstSpecified; }
        private void ResetGoldDefenceForst() { GoldDefenceForstSpecified = false; }

        private int? _GoldAttackSnow;
        /// <summary>
        /// Field 116.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(116, IsRequired = false, Name=@"GoldAttackSnow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GoldAttackSnow
        {
            get { return _GoldAttackSnow ?? default(int); }
            set { _GoldAttackSnow = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GoldAttackSnowSpecified
        {
            get { return _GoldAttackSnow != null; }
            set { if (value == (_GoldAttackSnow == null)) _GoldAttackSnow = value ? this.GoldAttackSnow : (int?)null; }
        }
        private bool ShouldSerializeGoldAttackSnow() { return GoldAttackSnowSpecified; }
        private void ResetGoldAttackSnow() { GoldAttackSnowSpecified = false; }

        private int? _GoldDefenceSnow;
        /// <summary>
        /// Field 117.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(117, IsRequired = false, Name=@"GoldDefenceSnow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GoldDefenceSnow
        {
            get { return _GoldDefenceSnow ?? default(int); }
            set { _GoldDefenceSnow = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GoldDefenceSnowSpecified
        {
            get { return _GoldDefenceSnow != null; }
            set { if (value == (_GoldDefenceSnow == null)) _GoldDefenceSnow = value ? this.GoldDefenceSnow : (int?)null; }
        }
        private bool ShouldSerializeGoldDefenceSnow() { return GoldDefenceSnowSpecified; }
        private void ResetGoldDefenceSnow() { GoldDefenceSnowSpecified = false; }

        private int? _ShenYuHitPercent;
        /// <summary>
        /// Field 118.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(118, IsRequired = false, Name=@"ShenYuHitPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ShenYuHitPercent
        {
            get { return _ShenYuHitPercent ?? default(int); }
            set { _ShenYuHitPercent = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ShenYuHitPercentSpecified
        {
            get { return _ShenYuHitPercent != null; }
            set { if (value == (_ShenYuHitPercent == null)) _ShenYuHitPercent = value ? this.ShenYuHitPercent : (int?)null; }
        }
        private bool ShouldSerializeShenYuHitPercent() { return ShenYuHitPercentSpecified; }
        private void ResetShenYuHitPercent() { ShenYuHitPercentSpecified = false; }

        private int? _ShenYuMissPercent;
        /// <summary>
        /// Field 119.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(119, IsRequired = false, Name=@"ShenYuMissPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ShenYuMissPercent
        {
            get { return _ShenYuMissPercent ?? default(int); }
            set { _ShenYuMissPercent = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ShenYuMissPercentSpecified
        {
            get { return _ShenYuMissPercent != null; }
            set { if (value == (_ShenYuMissPercent == null)) _ShenYuMissPercent = value ? this.ShenYuMissPercent : (int?)null; }
        }
        private bool ShouldSerializeShenYuMissPercent() { return ShenYuMissPercentSpecified; }
        private void ResetShenYuMissPercent() { ShenYuMissPercentSpecified = false; }

        private int? _ShenYuPercent;
        /// <summary>
        /// Field 120.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(120, IsRequired = false, Name=@"ShenYuPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ShenYuPercent
        {
            get { return _ShenYuPercent ?? default(int); }
            set { _ShenYuPercent = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ShenYuPercentSpecified
        {
            get { return _ShenYuPercent != null; }
            set { if (value == (_ShenYuPercent == null)) _ShenYuPercent = value ? this.ShenYuPercent : (int?)null; }
        }
        private bool ShouldSerializeShenYuPercent() { return ShenYuPercentSpecified; }
        private void ResetShenYuPercent() { ShenYuPercentSpecified = false; }

        private int? _ShenYuIncPercent;
        /// <summary>
        /// Field 121.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(121, IsRequired = false, Name=@"ShenYuIncPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ShenYuIncPercent
        {
            get { return _ShenYuIncPercent ?? default(int); }
            set { _ShenYuIncPercent = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ShenYuIncPercentSpecified
        {
            get { return _ShenYuIncPercent != null; }
            set { if (value == (_ShenYuIncPercent == null)) _ShenYuIncPercent = value ? this.ShenYuIncPercent : (int?)null; }
        }
        private bool ShouldSerializeShenYuIncPercent() { return ShenYuIncPercentSpecified; }
        private void ResetShenYuIncPercent() { ShenYuIncPercentSpecified = false; }

        private int? _ShenJiPercent;
        /// <summary>
        /// Field 122.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(122, IsRequired = false, Name=@"ShenJiPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ShenJiPercent
        {
            get { return _ShenJiPercent ?? default(int); }
            set { _ShenJiPercent = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ShenJiPercentSpecified
        {
            get { return _ShenJiPercent != null; }
            set { if (value == (_ShenJiPercent == null)) _ShenJiPercent = value ? this.ShenJiPercent : (int?)null; }
        }
        private bool ShouldSerializeShenJiPercent() { return ShenJiPercentSpecified; }
        private void ResetShenJiPercent() { ShenJiPercentSpecified = false; }

        private int? _ShenJiDelPercent;
        /// <summary>
        /// Field 123.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(123, IsRequired = false, Name=@"ShenJiDelPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ShenJiDelPercent
        {
            get { return _ShenJiDelPercent ?? default(int); }
            set { _ShenJiDelPercent = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ShenJiDelPercentSpecified
        {
            get { return _ShenJiDelPercent != null; }
            set { if (value == (_ShenJiDelPercent == null)) _ShenJiDelPercent = value ? this.ShenJiDelPercent : (int?)null; }
        }
        private bool ShouldSerializeShenJiDelPercent() { return ShenJiDelPercentSpecified; }
        private void ResetShenJiDelPercent() { ShenJiDelPercentSpecified = false; }

        private int? _ShenJiDamIncPercent;
        /// <summary>
        /// Field 124.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(124, IsRequired = false, Name=@"ShenJiDamIncPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ShenJiDamIncPercent
        {
            get { return _ShenJiDamIncPercent ?? default(int); }
            set { _ShenJiDamIncPercent = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ShenJiDamIncPercentSpecified
        {
            get { return _ShenJiDamIncPercent != null; }
            set { if (value == (_ShenJiDamIncPercent == null)) _ShenJiDamIncPercent = value ? this.ShenJiDamIncPercent : (int?)null; }
        }
        private bool ShouldSerializeShenJiDamIncPercent() { return ShenJiDamIncPercentSpecified; }
        private void ResetShenJiDamIncPercent() { ShenJiDamIncPercentSpecified = false; }

        private int? _ShenJiDamDelPercent;
        /// <summary>
        /// Field 125.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(125, IsRequired = false, Name=@"ShenJiDamDelPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ShenJiDamDelPercent
        {
            get { return _ShenJiDamDelPercent ?? default(int); }
            set { _ShenJiDamDelPercent = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ShenJiDamDelPercentSpecified
        {
            get { return _ShenJiDamDelPercent != null; }
            set { if (value == (_ShenJiDamDelPercent == null)) _ShenJiDamDelPercent = value ? this.ShenJiDamDelPercent : (int?)null; }
        }
        private bool ShouldSerializeShenJiDamDelPercent() { return ShenJiDamDelPercentSpecified; }
        private void ResetShenJiDamDelPercent() { ShenJiDamDelPercentSpecified = false; }

        private int? _HuiXinHitDecRate;
        /// <summary>
        /// Field 126; separate from HuiXinHitRate at field 16.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(126, IsRequired = false, Name=@"HuiXinHitDecRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int HuiXinHitDecRate
        {
            get { return _HuiXinHitDecRate ?? default(int); }
            set { _HuiXinHitDecRate = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool HuiXinHitDecRateSpecified
        {
            get { return _HuiXinHitDecRate != null; }
            set { if (value == (_HuiXinHitDecRate == null)) _HuiXinHitDecRate = value ? this.HuiXinHitDecRate : (int?)null; }
        }
        private bool ShouldSerializeHuiXinHitDecRate() { return HuiXinHitDecRateSpecified; }
        private void ResetHuiXinHitDecRate() { HuiXinHitDecRateSpecified = false; }

        private int? _HuiXinDamageDecPercent;
        /// <summary>
        /// Field 127, tag bytes 0xF8 0x07.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(127, IsRequired = false, Name=@"HuiXinDamageDecPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int HuiXinDamageDecPercent
        {
            get { return _HuiXinDamageDecPercent ?? default(int); }
            set { _HuiXinDamageDecPercent = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool HuiXinDamageDecPercentSpecified
        {
            get { return _HuiXinDamageDecPercent != null; }
            set { if (value == (_HuiXinDamageDecPercent == null)) _HuiXinDamageDecPercent = value ? this.HuiXinDamageDecPercent : (int?)null; }
        }
        private bool ShouldSerializeHuiXinDamageDecPercent() { return HuiXinDamageDecPercentSpecified; }
        private void ResetHuiXinDamageDecPercent() { HuiXinDamageDecPercentSpecified = false; }

        private int? _HuaShenLevel;
        /// <summary>
        /// Field 128, the highest number here, with tag bytes 0x80 0x08, since 128 times 8 is 1024.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(128, IsRequired = false, Name=@"HuaShenLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int HuaShenLevel
        {
            get { return _HuaShenLevel ?? default(int); }
            set { _HuaShenLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool HuaShenLevelSpecified
        {
            get { return _HuaShenLevel != null; }
            set { if (value == (_HuaShenLevel == null)) _HuaShenLevel = value ? this.HuaShenLevel : (int?)null; }
        }
        private bool ShouldSerializeHuaShenLevel() { return HuaShenLevelSpecified; }
        private void ResetHuaShenLevel() { HuaShenLevelSpecified = false; }

        /// <summary>
        /// Starts null and is created only when protobuf-net needs it. It holds any fields read
        /// from input whose numbers this class does not declare, such as a field 129, and writes
        /// them back when this object is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit IExtensible implementation, reachable only through an interface reference.
        /// Extensible.GetExtensionObject creates the buffer and stores it back into extensionObject
        /// through ref when createIfMissing is true and none exists; with false and none present,
        /// it returns null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
