/*
 * Encodes one GC_DetailAttribute object as a protocol buffers message body on a ProtoWriter. Write
 * first checks the object's exact runtime type. It then goes through the properties in ascending
 * field-number order, and for each one whose paired ...Specified flag is true it writes a field
 * header and then the value. Integers are written as varints, three float properties as four-byte
 * fixed values and one flag as a boolean varint. Last, any extension data the object carries is
 * appended. The writer's position is the only state the steps share, so their order fixes the byte
 * layout.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using Shark;

public sealed partial class ProtobufSerializer : TypeModel
{
  /// <summary>
  /// Writes only headers and values, with no length prefix or group end marker of its own, so the
  /// output is a bare message body whose length is the sum of the specified fields' headers and
  /// values plus any extension data. An object with no flag set and no extension data adds zero
  /// bytes, which a protobuf reader decodes as a message with every field absent. A null obj throws
  /// NullReferenceException at the GetType call, before anything reaches dest.
  /// </summary>
  private static void Write(GC_DetailAttribute obj, ProtoWriter dest)
  {
    // Compares exact runtime types, so an instance of any class derived from GC_DetailAttribute is
    // passed to ThrowUnexpectedSubtype before a single byte is written. The members a derived
    // class adds have no field numbers in this method, so encoding such an object as the base type
    // would drop them without any sign.
    if(obj.GetType() != typeof(GC_DetailAttribute))
      TypeModel.ThrowUnexpectedSubtype(typeof(GC_DetailAttribute), obj.GetType());
    // Every block follows one pattern: test the Specified flag, read the property once, write a
    // header holding the field number and wire type, then write the value. A false flag skips both
    // calls and leaves the field absent. A true flag writes the value even when it is zero, so
    // HpMax = 0 with its flag set gives the two bytes 08 00 rather than nothing.
    if (obj.HpMaxSpecified)
    {
        var value = obj.HpMax;
        // The header is one varint equal to (field number << 3) | wire type, and Variant is wire
        // type 0. Here (1 << 3) | 0 = 8, so the header is the single byte 0x08. Field numbers 1 to
        // 15 fit in one header byte. Every number from 16 up, as high as this method goes, needs
        // two.
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // WriteInt64 under Variant writes seven bits per byte, low bits first, with the top bit of
        // each byte marking that more follow. For HpMax = 1,000,000 = 64 + 4×128 + 61×16384 the
        // bytes are C0 84 3D, so the whole field is 08 C0 84 3D. A negative value is not
        // zigzag-encoded and always takes ten bytes.
        ProtoWriter.WriteInt64(value, dest);
    }
    if (obj.PAttackSpecified)
    {
        var value = obj.PAttack;
        // Field 2 gives (2 << 3) | 0 = 16, the header byte 0x10. For PAttack = 300 the varint is
        // AC 02, because 300 = 44 + 2×128 and 44 with its continuation bit is 0xAC. The field is
        // therefore 10 AC 02.
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        // WriteInt32 under Variant encodes a non-negative int in one to five bytes. A negative int
        // is sign-extended to 64 bits, as the protobuf int32 type requires, so -1 becomes nine
        // 0xFF bytes and a final 0x01: ten bytes on top of the header. The header's wire type and
        // this writer must change together, or a decoder loses its place in the stream.
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.MAttackSpecified)
    {
        var value = obj.MAttack;
        // Field 3 gives the header byte (3 << 3) | 0 = 24, 0x18. The block order matches the
        // ascending numbers, which keeps the output canonical. Protobuf readers accept fields in
        // any order, though, so reordering blocks changes the bytes but not what a reader decodes.
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.HitSpecified)
    {
        var value = obj.Hit;
        // Field 4 gives header 0x20 (4 × 8). Headers in this run grow by 8 per field, since the
        // number sits above the three wire-type bits.
        ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.MissSpecified)
    {
        var value = obj.Miss;
        ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.CriticalSpecified)
    {
        var value = obj.Critical;
        // Field 6 gives header 0x30. Critical is written under its own number, separate from
        // DeCritical at 69, ExCritical at 204 and WarPetCritical at 132. Each of these has its own
        // flag, so any mix of them can be present in one message.
        ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.PenetrateSpecified)
    {
        var value = obj.Penetrate;
        ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.TenacitySpecified)
    {
        var value = obj.Tenacity;
        // Field 8 gives (8 << 3) | 0 = 64, header 0x40. The value is still one varint, so Tenacity
        // = 127 takes one byte and 128 takes two, 80 01.
        ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.CritDamIncSpecified)
    {
        var value = obj.CritDamInc;
        ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.CritDamDecSpecified)
    {
        var value = obj.CritDamDec;
        // Field 10 gives header 0x50. CritDamDec and CritDamInc at 9 are independent blocks;
        // nothing here relates one value to the other.
        ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.MoveSpeedSpecified)
    {
        var value = obj.MoveSpeed;
        // MoveSpeed is a float, so its header uses wire type Fixed32, which is 5: (11 << 3) | 5 =
        // 93, the byte 0x5D. Writing a Variant header in front of these four raw bytes would make
        // a decoder read them as a varint and misread everything after them.
        ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Fixed32, dest);
        // WriteSingle stores the IEEE 754 bit pattern as four little-endian bytes whatever the
        // value. MoveSpeed = 1.5f has the bits 0x3FC00000, so the field is 5D 00 00 C0 3F. Zero,
        // negative and NaN values take the same four bytes.
        ProtoWriter.WriteSingle(value, dest);
    }
    if (obj.HpMaxPercentSpecified)
    {
        var value = obj.HpMaxPercent;
        // Field 12 gives header (12 << 3) | 0 = 96, 0x60. Percent-named fields such as
        // HpMaxPercent are plain ints on the wire: any scaling is up to the code that sets or
        // reads the value, not this encoder.
        ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.PAttackPercentSpecified)
    {
        var value = obj.PAttackPercent;
        ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.MAttackPercentSpecified)
    {
        var value = obj.MAttackPercent;
        ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.DamageIncPercentSpecified)
    {
        var value = obj.DamageIncPercent;
        // Field 15 gives header 0x78, the last one-byte header in this method. DamageIncPercent
        // here, the numbered DamageIncPercent1 to 18 and ExDamageIncPercent at 226 are all
        // separate fields with separate flags.
        ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.PMAttackSpecified)
    {
        var value = obj.PMAttack;
        // From field 16 on, each header needs two bytes: (16 << 3) | 0 = 128 does not fit in seven
        // bits, so it is written 80 01. Renumbering any field would change its header bytes and
        // break any decoder that expects the old number.
        ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
        // PMAttack is one of six properties written with WriteInt64, at fields 1, 16, 34, 43, 104
        // and 197. The remaining integer fields use WriteInt32, so only those six can carry values
        // beyond the int range.
        ProtoWriter.WriteInt64(value, dest);
    }
    if (obj.PMDefenceSpecified)
    {
        var value = obj.PMDefence;
        // Field 17 gives (17 << 3) | 0 = 136 = 8 + 128, header 88 01. PMDefence is separate from
        // RealPMDefence at 42, BasePMDefence at 100 and ExPMDefence at 199, and each is written
        // only on its own flag.
        ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.PMAttackPercentSpecified)
    {
        var value = obj.PMAttackPercent;
        ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.PMDefencePercentSpecified)
    {
        var value = obj.PMDefencePercent;
        ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.NormalBattleHealingSpecified)
    {
        var value = obj.NormalBattleHealing;
        // Field 20 gives (20 << 3) = 160, header A0 01. The value cost is unchanged:
        // NormalBattleHealing = 5 adds one byte, for a three-byte field.
        ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.PMDamageDecPercentSpecified)
    {
        var value = obj.PMDamageDecPercent;
        // Field 21 gives header A8 01. PMDamageDecPercent without a suffix is distinct from
        // PMDamageDecPercent1 to 19, which sit at 52 to 58 and 88 to 99.
        ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.MissIncPercentSpecified)
    {
        var value = obj.MissIncPercent;
        ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.AttackSpeedSpecified)
    {
        var value = obj.AttackSpeed;
        // AttackSpeed is the second Fixed32 float: (23 << 3) | 5 = 189, header BD 01. With the
        // four value bytes, this field is always six bytes when written.
        ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(value, dest);
    }
    if (obj.MoneyDropPercentSpecified)
    {
        var value = obj.MoneyDropPercent;
        // Field 24 gives header C0 01, and EquipDropPercent below at 25 gives C8 01. Both drop
        // percentages are ints written as varints, unlike ExpRate just after them, which is a
        // float.
        ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.EquipDropPercentSpecified)
    {
        var value = obj.EquipDropPercent;
        ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ExpRateSpecified)
    {
        var value = obj.ExpRate;
        // ExpRate is the third float, and the last one in this method: (26 << 3) | 5 = 213, header
        // D5 01. YuanShenAddExpRate at 193 is a separate field and is written as an int varint,
        // not a float.
        ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(value, dest);
    }
    if (obj.ElemAttackSpecified)
    {
        var value = obj.ElemAttack;
        ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ElemDefenceSpecified)
    {
        var value = obj.ElemDefence;
        ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.HuiXinHitRateSpecified)
    {
        var value = obj.HuiXinHitRate;
        // Field 29 gives header E8 01. HuiXinHitRate and HuiXinHitDecRate at 195, and the Ex
        // versions at 208 and 209, are four separate fields with separate flags.
        ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.HXDamageIncPercentSpecified)
    {
        var value = obj.HXDamageIncPercent;
        ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.OCMinutesSpecified)
    {
        var value = obj.OCMinutes;
        ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.CurActivityNumSpecified)
    {
        var value = obj.CurActivityNum;
        ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ShowAttrChangeSpecified)
    {
        var value = obj.ShowAttrChange;
        // ShowAttrChange is the only boolean: (33 << 3) | 0 = 264, header 88 02. WriteBoolean
        // writes 1 for true and 0 for false, so false with its flag set still costs three bytes,
        // 88 02 00, which is not the same as leaving the flag unset.
        ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteBoolean(value, dest);
    }
    if (obj.CombatPowerSpecified)
    {
        var value = obj.CombatPower;
        // CombatPower at 34 gives header 90 02 and uses WriteInt64. For example, 5,000,000,000
        // does not fit in an int and needs five varint bytes here.
        ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt64(value, dest);
    }
    if (obj.AutoPickUpSpecified)
    {
        var value = obj.AutoPickUp;
        // Field 35 gives header 98 02. AutoPickUp is written as a full int varint, not a boolean,
        // so any int value set on the property is kept as given.
        ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.StarSoulAttackSpecified)
    {
        var value = obj.StarSoulAttack;
        ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.DamageIncSpecified)
    {
        var value = obj.DamageInc;
        ProtoWriter.WriteFieldHeader(37, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.DamageDecSpecified)
    {
        var value = obj.DamageDec;
        ProtoWriter.WriteFieldHeader(38, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.PMDefenceIncPercentByArmorSpecified)
    {
        var value = obj.PMDefenceIncPercentByArmor;
        // Fields 39 to 41 take the ByArmor and ByWeapon percentages. Field 39 gives header B8 02.
        // The ByFashion fields at 236 to 238 are separate numbers.
        ProtoWriter.WriteFieldHeader(39, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.HpMaxIncPercentByArmorSpecified)
    {
        var value = obj.HpMaxIncPercentByArmor;
        ProtoWriter.WriteFieldHeader(40, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.PMAttackIncPercentByWeaponSpecified)
    {
        var value = obj.PMAttackIncPercentByWeapon;
        ProtoWriter.WriteFieldHeader(41, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.RealPMDefenceSpecified)
    {
        var value = obj.RealPMDefence;
        // Field 42 gives header D0 02. RealPMDefence is written as stored; this method computes no
        // derived values, so it is not checked against PMDefence or BasePMDefence.
        ProtoWriter.WriteFieldHeader(42, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.CurHpSpecified)
    {
        var value = obj.CurHp;
        // CurHp at 43 is the fourth WriteInt64 field, header D8 02. It is written apart from HpMax
        // at field 1, and nothing here compares them, so a CurHp above HpMax is encoded as given.
        ProtoWriter.WriteFieldHeader(43, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt64(value, dest);
    }
    if (obj.DamageIncPercent1Specified)
    {
        // DamageIncPercent1 to DamageIncPercent8 take the consecutive numbers 44 to 51, but
        // DamageIncPercent9 to 18 resume at 78 to 87. A name's suffix therefore does not give its
        // field number, and the mapping has to be read block by block. Field 44 gives header E0
        // 02.
        var value = obj.DamageIncPercent1;
        ProtoWriter.WriteFieldHeader(44, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.DamageIncPercent2Specified)
    {
        var value = obj.DamageIncPercent2;
        ProtoWriter.WriteFieldHeader(45, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.DamageIncPercent3Specified)
    {
        var value = obj.DamageIncPercent3;
        ProtoWriter.WriteFieldHeader(46, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.DamageIncPercent4Specified)
    {
        var value = obj.DamageIncPercent4;
        ProtoWriter.WriteFieldHeader(47, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.DamageIncPercent5Specified)
    {
        var value = obj.DamageIncPercent5;
        ProtoWriter.WriteFieldHeader(48, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.DamageIncPercent6Specified)
    {
        var value = obj.DamageIncPercent6;
        ProtoWriter.WriteFieldHeader(49, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.DamageIncPercent7Specified)
    {
        var value = obj.DamageIncPercent7;
        ProtoWriter.WriteFieldHeader(50, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.DamageIncPercent8Specified)
    {
        var value = obj.DamageIncPercent8;
        ProtoWriter.WriteFieldHeader(51, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.PMDamageDecPercent1Specified)
    {
        // PMDamageDecPercent1 to 7 take 52 to 58, and PMDamageDecPercent8 to 19 resume at 88 to
        // 99. Field 52 gives (52 << 3) = 416 = 32 + 3×128, header A0 03.
        var value = obj.PMDamageDecPercent1;
        ProtoWriter.WriteFieldHeader(52, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.PMDamageDecPercent2Specified)
    {
        var value = obj.PMDamageDecPercent2;
        ProtoWriter.WriteFieldHeader(53, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.PMDamageDecPercent3Specified)
    {
        var value = obj.PMDamageDecPercent3;
        ProtoWriter.WriteFieldHeader(54, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.PMDamageDecPercent4Specified)
    {
        var value = obj.PMDamageDecPercent4;
        ProtoWriter.WriteFieldHeader(55, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.PMDamageDecPercent5Specified)
    {
        var value = obj.PMDamageDecPercent5;
        ProtoWriter.WriteFieldHeader(56, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.PMDamageDecPercent6Specified)
    {
        var value = obj.PMDamageDecPercent6;
        ProtoWriter.WriteFieldHeader(57, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.PMDamageDecPercent7Specified)
    {
        var value = obj.PMDamageDecPercent7;
        ProtoWriter.WriteFieldHeader(58, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ShanBiLvSpecified)
    {
        var value = obj.ShanBiLv;
        ProtoWriter.WriteFieldHeader(59, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.BlockPercentSpecified)
    {
        // Fields 60 to 62 hold the block values: 60 gives header E0 03. ExBlockPercent and its Inc
        // and Dec versions at 213 to 215 are separate fields.
        var value = obj.BlockPercent;
        ProtoWriter.WriteFieldHeader(60, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.BlockIncPercentSpecified)
    {
        var value = obj.BlockIncPercent;
        ProtoWriter.WriteFieldHeader(61, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.BlockDecPercentSpecified)
    {
        var value = obj.BlockDecPercent;
        ProtoWriter.WriteFieldHeader(62, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.PenetrationPercentSpecified)
    {
        var value = obj.PenetrationPercent;
        ProtoWriter.WriteFieldHeader(63, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.SkillDamageDelPercentSpecified)
    {
        var value = obj.SkillDamageDelPercent;
        ProtoWriter.WriteFieldHeader(64, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.PVPDamageIncPercentSpecified)
    {
        // Field 65 gives header 88 04. PVPDamageIncPercent and PVPDamIncPercent at 191 are
        // different properties with different numbers, as are their Dec counterparts at 66 and
        // 192. All four can appear in one message.
        var value = obj.PVPDamageIncPercent;
        ProtoWriter.WriteFieldHeader(65, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.PVPDamageDecPercentSpecified)
    {
        var value = obj.PVPDamageDecPercent;
        ProtoWriter.WriteFieldHeader(66, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.BaoShiPMAttackIncPercentSpecified)
    {
        var value = obj.BaoShiPMAttackIncPercent;
        ProtoWriter.WriteFieldHeader(67, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.BaoShiHpMaxIncPercentSpecified)
    {
        var value = obj.BaoShiHpMaxIncPercent;
        ProtoWriter.WriteFieldHeader(68, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.DeCriticalSpecified)
    {
        var value = obj.DeCritical;
        // DeCritical at 69 gives header A8 04. Because it follows Critical in neither number nor
        // position, a new field placed between them must still use an unused number, or the two
        // writes would collide under one tag.
        ProtoWriter.WriteFieldHeader(69, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.SkillDamageIncPercentSpecified)
    {
        var value = obj.SkillDamageIncPercent;
        ProtoWriter.WriteFieldHeader(70, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.AttackRecoverHpSpecified)
    {
        var value = obj.AttackRecoverHp;
        ProtoWriter.WriteFieldHeader(71, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.XuanMingAttackSpecified)
    {
        var value = obj.XuanMingAttack;
        // Fields 72 to 77 alternate attack on even and defence on odd numbers for the XuanMing,
        // ChunYang and WuJi sets. Field 72 gives header C0 04.
        ProtoWriter.WriteFieldHeader(72, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.XuanMingDefenceSpecified)
    {
        var value = obj.XuanMingDefence;
        ProtoWriter.WriteFieldHeader(73, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ChunYangAttackSpecified)
    {
        var value = obj.ChunYangAttack;
        ProtoWriter.WriteFieldHeader(74, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ChunYangDefenceSpecified)
    {
        var value = obj.ChunYangDefence;
        ProtoWriter.WriteFieldHeader(75, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.WuJiAttackSpecified)
    {
        var value = obj.WuJiAttack;
        ProtoWriter.WriteFieldHeader(76, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.WuJiDefenceSpecified)
    {
        var value = obj.WuJiDefence;
        ProtoWriter.WriteFieldHeader(77, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.DamageIncPercent9Specified)
    {
        var value = obj.DamageIncPercent9;
        // The numbered DamageIncPercent series resumes at 78 with DamageIncPercent9, header (78 <<
        // 3) = 624 = 112 + 4×128, giving F0 04.
        ProtoWriter.WriteFieldHeader(78, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.DamageIncPercent10Specified)
    {
        var value = obj.DamageIncPercent10;
        ProtoWriter.WriteFieldHeader(79, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.DamageIncPercent11Specified)
    {
        var value = obj.DamageIncPercent11;
        ProtoWriter.WriteFieldHeader(80, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.DamageIncPercent12Specified)
    {
        var value = obj.DamageIncPercent12;
        ProtoWriter.WriteFieldHeader(81, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.DamageIncPercent13Specified)
    {
        var value = obj.DamageIncPercent13;
        ProtoWriter.WriteFieldHeader(82, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.DamageIncPercent14Specified)
    {
        var value = obj.DamageIncPercent14;
        ProtoWriter.WriteFieldHeader(83, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.DamageIncPercent15Specified)
    {
        var value = obj.DamageIncPercent15;
        ProtoWriter.WriteFieldHeader(84, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.DamageIncPercent16Specified)
    {
        var value = obj.DamageIncPercent16;
        ProtoWriter.WriteFieldHeader(85, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.DamageIncPercent17Specified)
    {
        var value = obj.DamageIncPercent17;
        ProtoWriter.WriteFieldHeader(86, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.DamageIncPercent18Specified)
    {
        var value = obj.DamageIncPercent18;
        ProtoWriter.WriteFieldHeader(87, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.PMDamageDecPercent8Specified)
    {
        var value = obj.PMDamageDecPercent8;
        // PMDamageDecPercent8 resumes its series at 88, header C0 05, and runs through
        // PMDamageDecPercent19 at 99.
        ProtoWriter.WriteFieldHeader(88, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.PMDamageDecPercent9Specified)
    {
        var value = obj.PMDamageDecPercent9;
        ProtoWriter.WriteFieldHeader(89, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.PMDamageDecPercent10Specified)
    {
        var value = obj.PMDamageDecPercent10;
        ProtoWriter.WriteFieldHeader(90, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.PMDamageDecPercent11Specified)
    {
        var value = obj.PMDamageDecPercent11;
        ProtoWriter.WriteFieldHeader(91, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.PMDamageDecPercent12Specified)
    {
        var value = obj.PMDamageDecPercent12;
        ProtoWriter.WriteFieldHeader(92, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.PMDamageDecPercent13Specified)
    {
        var value = obj.PMDamageDecPercent13;
        ProtoWriter.WriteFieldHeader(93, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.PMDamageDecPercent14Specified)
    {
        var value = obj.PMDamageDecPercent14;
        ProtoWriter.WriteFieldHeader(94, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.PMDamageDecPercent15Specified)
    {
        var value = obj.PMDamageDecPercent15;
        ProtoWriter.WriteFieldHeader(95, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.PMDamageDecPercent16Specified)
    {
        var value = obj.PMDamageDecPercent16;
        ProtoWriter.WriteFieldHeader(96, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.PMDamageDecPercent17Specified)
    {
        var value = obj.PMDamageDecPercent17;
        ProtoWriter.WriteFieldHeader(97, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.PMDamageDecPercent18Specified)
    {
        var value = obj.PMDamageDecPercent18;
        ProtoWriter.WriteFieldHeader(98, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.PMDamageDecPercent19Specified)
    {
        var value = obj.PMDamageDecPercent19;
        ProtoWriter.WriteFieldHeader(99, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.BasePMDefenceSpecified)
    {
        var value = obj.BasePMDefence;
        // Field 100 gives (100 << 3) = 800 = 32 + 6×128, header A0 06. Headers stay at two bytes
        // up to field 2047, so reaching three digits does not enlarge the tag.
        ProtoWriter.WriteFieldHeader(100, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ShenTongPVPDamageIncPercentSpecified)
    {
        var value = obj.ShenTongPVPDamageIncPercent;
        // Field 101 gives header A8 06. The ShenTong values at 101 to 103 are their own fields,
        // apart from both PVP pairs.
        ProtoWriter.WriteFieldHeader(101, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ShenTongPVEDamageIncPercent1Specified)
    {
        var value = obj.ShenTongPVEDamageIncPercent1;
        ProtoWriter.WriteFieldHeader(102, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ShenTongPVEDamageIncPercent2Specified)
    {
        var value = obj.ShenTongPVEDamageIncPercent2;
        ProtoWriter.WriteFieldHeader(103, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.LingGangValueSpecified)
    {
        var value = obj.LingGangValue;
        ProtoWriter.WriteFieldHeader(104, global::ProtoBuf.WireType.Variant, dest);
        // LingGangValue at 104 is the fifth WriteInt64 field, header C0 06.
        // RecoverLGValueIncPercent at 116 is an int and is written on its own flag.
        ProtoWriter.WriteInt64(value, dest);
    }
    if (obj.HealingIncPercent1Specified)
    {
        var value = obj.HealingIncPercent1;
        // HealingIncPercent1 to 5 take 105 to 109 and HealingDecPercent1 to 5 take 110 to 114,
        // each numbered series in a single unbroken run. Field 105 gives header C8 06.
        ProtoWriter.WriteFieldHeader(105, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.HealingIncPercent2Specified)
    {
        var value = obj.HealingIncPercent2;
        ProtoWriter.WriteFieldHeader(106, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.HealingIncPercent3Specified)
    {
        var value = obj.HealingIncPercent3;
        ProtoWriter.WriteFieldHeader(107, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.HealingIncPercent4Specified)
    {
        var value = obj.HealingIncPercent4;
        ProtoWriter.WriteFieldHeader(108, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.HealingIncPercent5Specified)
    {
        var value = obj.HealingIncPercent5;
        ProtoWriter.WriteFieldHeader(109, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.HealingDecPercent1Specified)
    {
        var value = obj.HealingDecPercent1;
        ProtoWriter.WriteFieldHeader(110, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.HealingDecPercent2Specified)
    {
        var value = obj.HealingDecPercent2;
        ProtoWriter.WriteFieldHeader(111, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.HealingDecPercent3Specified)
    {
        var value = obj.HealingDecPercent3;
        ProtoWriter.WriteFieldHeader(112, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.HealingDecPercent4Specified)
    {
        var value = obj.HealingDecPercent4;
        ProtoWriter.WriteFieldHeader(113, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.HealingDecPercent5Specified)
    {
        var value = obj.HealingDecPercent5;
        ProtoWriter.WriteFieldHeader(114, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.DecAddHpDecPercentSpecified)
    {
        var value = obj.DecAddHpDecPercent;
        // Field 115 gives (115 << 3) = 920 = 24 + 7×128, header 98 07.
        ProtoWriter.WriteFieldHeader(115, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.RecoverLGValueIncPercentSpecified)
    {
        var value = obj.RecoverLGValueIncPercent;
        ProtoWriter.WriteFieldHeader(116, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.RealmSuppressPercentSpecified)
    {
        var value = obj.RealmSuppressPercent;
        // Fields 117 and 118 are a suppress and resist pair. 117 gives header A8 07.
        ProtoWriter.WriteFieldHeader(117, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.RealmResistPercentSpecified)
    {
        var value = obj.RealmResistPercent;
        ProtoWriter.WriteFieldHeader(118, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.XingHuoAttackSpecified)
    {
        var value = obj.XingHuoAttack;
        // Fields 119 to 124 alternate XingHuo, XingHui and XingHun attack and defense values, and
        // 125 to 127 hold the three IncPercent values in the same name order. Field 119 gives
        // header B8 07.
        ProtoWriter.WriteFieldHeader(119, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.XingHuoDefenseSpecified)
    {
        var value = obj.XingHuoDefense;
        ProtoWriter.WriteFieldHeader(120, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.XingHuiAttackSpecified)
    {
        var value = obj.XingHuiAttack;
        ProtoWriter.WriteFieldHeader(121, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.XingHuiDefenseSpecified)
    {
        var value = obj.XingHuiDefense;
        ProtoWriter.WriteFieldHeader(122, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.XingHunAttackSpecified)
    {
        var value = obj.XingHunAttack;
        ProtoWriter.WriteFieldHeader(123, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.XingHunDefenseSpecified)
    {
        var value = obj.XingHunDefense;
        ProtoWriter.WriteFieldHeader(124, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.XingHuoIncPercentSpecified)
    {
        var value = obj.XingHuoIncPercent;
        ProtoWriter.WriteFieldHeader(125, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.XingHuiIncPercentSpecified)
    {
        var value = obj.XingHuiIncPercent;
        ProtoWriter.WriteFieldHeader(126, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.XingHunIncPercentSpecified)
    {
        var value = obj.XingHunIncPercent;
        ProtoWriter.WriteFieldHeader(127, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ShenWangZhanJiaAttackSpecified)
    {
        var value = obj.ShenWangZhanJiaAttack;
        // Field 128 gives (128 << 3) = 1024 = 8×128, header 80 08: the low seven bits are all
        // zero, but the continuation bit still makes the first byte 0x80.
        ProtoWriter.WriteFieldHeader(128, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ShenWangZhanJiaDefenseSpecified)
    {
        var value = obj.ShenWangZhanJiaDefense;
        ProtoWriter.WriteFieldHeader(129, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.WarPetAttackSpecified)
    {
        var value = obj.WarPetAttack;
        // The WarPet fields run from 130 to 132, with ShenWangZhanJiaDamInc at 133 placed after
        // them instead of beside its attack and defense at 128 and 129. Field 130 gives header 90
        // 08.
        ProtoWriter.WriteFieldHeader(130, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.WarPetAttDamIncSpecified)
    {
        var value = obj.WarPetAttDamInc;
        ProtoWriter.WriteFieldHeader(131, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.WarPetCriticalSpecified)
    {
        var value = obj.WarPetCritical;
        ProtoWriter.WriteFieldHeader(132, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ShenWangZhanJiaDamIncSpecified)
    {
        var value = obj.ShenWangZhanJiaDamInc;
        ProtoWriter.WriteFieldHeader(133, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.SoulRingAttackSpecified)
    {
        var value = obj.SoulRingAttack;
        ProtoWriter.WriteFieldHeader(134, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.SoulRingDamIncSpecified)
    {
        var value = obj.SoulRingDamInc;
        // SoulRingDamInc at 135 (header B8 08) is the highest number in the first run. The next
        // block jumps to 170, so numbers 136 to 169 never appear in this method's output. A new
        // property needs a number not used here, and its block placed so the ascending order
        // holds.
        ProtoWriter.WriteFieldHeader(135, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ShenYuHitPercentSpecified)
    {
        var value = obj.ShenYuHitPercent;
        // ShenYuHitPercent opens the second run at 170: (170 << 3) = 1360 = 80 + 10×128, header D0
        // 0A.
        ProtoWriter.WriteFieldHeader(170, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ShenYuMissPercentSpecified)
    {
        var value = obj.ShenYuMissPercent;
        ProtoWriter.WriteFieldHeader(171, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ShenYuPercentSpecified)
    {
        var value = obj.ShenYuPercent;
        ProtoWriter.WriteFieldHeader(172, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ShenYuIncPercentSpecified)
    {
        var value = obj.ShenYuIncPercent;
        ProtoWriter.WriteFieldHeader(173, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ShenJiPercentSpecified)
    {
        var value = obj.ShenJiPercent;
        // Fields 174 to 177 hold the ShenJi values. 174 gives header F0 0A.
        ProtoWriter.WriteFieldHeader(174, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ShenJiDelPercentSpecified)
    {
        var value = obj.ShenJiDelPercent;
        ProtoWriter.WriteFieldHeader(175, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ShenJiDamIncPercentSpecified)
    {
        var value = obj.ShenJiDamIncPercent;
        ProtoWriter.WriteFieldHeader(176, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ShenJiDamDelPercentSpecified)
    {
        var value = obj.ShenJiDamDelPercent;
        ProtoWriter.WriteFieldHeader(177, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.GoldAttackElectricSpecified)
    {
        var value = obj.GoldAttackElectric;
        // Fields 178 to 189 pair attack on even and defence on odd numbers for six sets: Electric,
        // Forst, Snow, Ice, Fire and Thunder. Field 178 gives header 90 0B.
        ProtoWriter.WriteFieldHeader(178, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.GoldDefenceElectricSpecified)
    {
        var value = obj.GoldDefenceElectric;
        ProtoWriter.WriteFieldHeader(179, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.GoldAttackForstSpecified)
    {
        var value = obj.GoldAttackForst;
        ProtoWriter.WriteFieldHeader(180, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.GoldDefenceForstSpecified)
    {
        var value = obj.GoldDefenceForst;
        ProtoWriter.WriteFieldHeader(181, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.GoldAttackSnowSpecified)
    {
        var value = obj.GoldAttackSnow;
        ProtoWriter.WriteFieldHeader(182, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.GoldDefenceSnowSpecified)
    {
        var value = obj.GoldDefenceSnow;
        ProtoWriter.WriteFieldHeader(183, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.GoldAttackIceSpecified)
    {
        var value = obj.GoldAttackIce;
        ProtoWriter.WriteFieldHeader(184, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.GoldDefenceIceSpecified)
    {
        var value = obj.GoldDefenceIce;
        ProtoWriter.WriteFieldHeader(185, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.GoldAttackFireSpecified)
    {
        var value = obj.GoldAttackFire;
        ProtoWriter.WriteFieldHeader(186, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.GoldDefenceFireSpecified)
    {
        var value = obj.GoldDefenceFire;
        ProtoWriter.WriteFieldHeader(187, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.GoldAttackThunderSpecified)
    {
        var value = obj.GoldAttackThunder;
        ProtoWriter.WriteFieldHeader(188, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.GoldDefenceThunderSpecified)
    {
        var value = obj.GoldDefenceThunder;
        ProtoWriter.WriteFieldHeader(189, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.GodAttackDamIncPercnetSpecified)
    {
        var value = obj.GodAttackDamIncPercnet;
        // Field 190 gives header F0 0B. GodAttackDamIncPercnet here and GodDefenceDamDelPercent at
        // 194 are not adjacent, though their names match.
        ProtoWriter.WriteFieldHeader(190, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.PVPDamIncPercentSpecified)
    {
        var value = obj.PVPDamIncPercent;
        ProtoWriter.WriteFieldHeader(191, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.PVPDamDelPercentSpecified)
    {
        var value = obj.PVPDamDelPercent;
        ProtoWriter.WriteFieldHeader(192, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.YuanShenAddExpRateSpecified)
    {
        var value = obj.YuanShenAddExpRate;
        // Field 193 gives header 88 0C. Unlike ExpRate, this rate is an int varint.
        ProtoWriter.WriteFieldHeader(193, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.GodDefenceDamDelPercentSpecified)
    {
        var value = obj.GodDefenceDamDelPercent;
        ProtoWriter.WriteFieldHeader(194, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.HuiXinHitDecRateSpecified)
    {
        var value = obj.HuiXinHitDecRate;
        ProtoWriter.WriteFieldHeader(195, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.HuiXinDamageDecPercentSpecified)
    {
        var value = obj.HuiXinDamageDecPercent;
        ProtoWriter.WriteFieldHeader(196, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ExHpMaxSpecified)
    {
        var value = obj.ExHpMax;
        // ExHpMax at 197 is the sixth and last WriteInt64 field, header A8 0C. ExPMAttack right
        // after it uses WriteInt32 while PMAttack at 16 uses WriteInt64, so the two attack values
        // have different ranges on the wire.
        ProtoWriter.WriteFieldHeader(197, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt64(value, dest);
    }
    if (obj.ExPMAttackSpecified)
    {
        var value = obj.ExPMAttack;
        ProtoWriter.WriteFieldHeader(198, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ExPMDefenceSpecified)
    {
        var value = obj.ExPMDefence;
        ProtoWriter.WriteFieldHeader(199, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ExHitSpecified)
    {
        var value = obj.ExHit;
        // Field 200 gives (200 << 3) = 1600 = 64 + 12×128, header C0 0C. ExHit and
        // ExAbsoluteHitPercent at 201 are separate fields, and so are ExMiss and
        // ExAbsoluteMissPercent at 202 and 203.
        ProtoWriter.WriteFieldHeader(200, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ExAbsoluteHitPercentSpecified)
    {
        var value = obj.ExAbsoluteHitPercent;
        ProtoWriter.WriteFieldHeader(201, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ExMissSpecified)
    {
        var value = obj.ExMiss;
        ProtoWriter.WriteFieldHeader(202, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ExAbsoluteMissPercentSpecified)
    {
        var value = obj.ExAbsoluteMissPercent;
        ProtoWriter.WriteFieldHeader(203, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ExCriticalSpecified)
    {
        var value = obj.ExCritical;
        // Fields 204 to 207 hold the Ex critical values. 204 gives header E0 0C.
        ProtoWriter.WriteFieldHeader(204, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ExDeCriticalSpecified)
    {
        var value = obj.ExDeCritical;
        ProtoWriter.WriteFieldHeader(205, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ExCritDamIncSpecified)
    {
        var value = obj.ExCritDamInc;
        ProtoWriter.WriteFieldHeader(206, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ExCritDamDecSpecified)
    {
        var value = obj.ExCritDamDec;
        ProtoWriter.WriteFieldHeader(207, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ExHuiXinHitRateSpecified)
    {
        var value = obj.ExHuiXinHitRate;
        // Field 208 gives (208 << 3) = 1664 = 13×128, header 80 0D. Fields 208 to 211 share the
        // HuiXin or HX stems with fields 29, 30, 195 and 196, but have separate flags.
        ProtoWriter.WriteFieldHeader(208, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ExHuiXinHitDecRateSpecified)
    {
        var value = obj.ExHuiXinHitDecRate;
        ProtoWriter.WriteFieldHeader(209, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ExHXDamageIncPercentSpecified)
    {
        var value = obj.ExHXDamageIncPercent;
        ProtoWriter.WriteFieldHeader(210, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ExHuiXinDamageDecPrecentSpecified)
    {
        var value = obj.ExHuiXinDamageDecPrecent;
        ProtoWriter.WriteFieldHeader(211, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ExPenetrationPercentSpecified)
    {
        var value = obj.ExPenetrationPercent;
        // Field 212 gives header A0 0D. Fields 212 to 215 are the Ex penetration and block values.
        ProtoWriter.WriteFieldHeader(212, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ExBlockPercentSpecified)
    {
        var value = obj.ExBlockPercent;
        ProtoWriter.WriteFieldHeader(213, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ExBlockIncPercentSpecified)
    {
        var value = obj.ExBlockIncPercent;
        ProtoWriter.WriteFieldHeader(214, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ExBlockDecPercentSpecified)
    {
        var value = obj.ExBlockDecPercent;
        ProtoWriter.WriteFieldHeader(215, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ExSkillDamageIncPercentSpecified)
    {
        var value = obj.ExSkillDamageIncPercent;
        // Fields 216 to 219 hold four Ex skill values. 216 gives header C0 0D.
        ProtoWriter.WriteFieldHeader(216, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ExSkillDamageDelPercentSpecified)
    {
        var value = obj.ExSkillDamageDelPercent;
        ProtoWriter.WriteFieldHeader(217, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ExSkillIncPercentSpecified)
    {
        var value = obj.ExSkillIncPercent;
        ProtoWriter.WriteFieldHeader(218, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ExSkillDecPercentSpecified)
    {
        var value = obj.ExSkillDecPercent;
        ProtoWriter.WriteFieldHeader(219, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ExDefenceDecPercentSpecified)
    {
        var value = obj.ExDefenceDecPercent;
        // From 220 on, several values come in consecutive pairs of a value and its Anti
        // counterpart: 220/221, 224/225 and 234/235. Field 220 gives header E0 0D.
        ProtoWriter.WriteFieldHeader(220, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ExDefenceDecAntiPercentSpecified)
    {
        var value = obj.ExDefenceDecAntiPercent;
        ProtoWriter.WriteFieldHeader(221, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ExDamageIncSpecified)
    {
        var value = obj.ExDamageInc;
        // Field 222 gives header F0 0D. ExDamageInc and ExDamageDec are plain values, separate
        // from the Percent and BuffPercent versions at 226 to 229.
        ProtoWriter.WriteFieldHeader(222, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ExDamageDecSpecified)
    {
        var value = obj.ExDamageDec;
        ProtoWriter.WriteFieldHeader(223, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ExHpDecMaxPercentSpecified)
    {
        var value = obj.ExHpDecMaxPercent;
        ProtoWriter.WriteFieldHeader(224, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ExHpDecAntiMaxPercentSpecified)
    {
        var value = obj.ExHpDecAntiMaxPercent;
        ProtoWriter.WriteFieldHeader(225, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ExDamageIncPercentSpecified)
    {
        var value = obj.ExDamageIncPercent;
        ProtoWriter.WriteFieldHeader(226, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ExDamageDecPercentSpecified)
    {
        var value = obj.ExDamageDecPercent;
        ProtoWriter.WriteFieldHeader(227, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ExDamageIncBuffPercentSpecified)
    {
        var value = obj.ExDamageIncBuffPercent;
        // Field 228 gives header A0 0E. The Buff percent pair is separate from the plain percent
        // pair at 226 and 227.
        ProtoWriter.WriteFieldHeader(228, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ExDamageDecBuffPercentSpecified)
    {
        var value = obj.ExDamageDecBuffPercent;
        ProtoWriter.WriteFieldHeader(229, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ExPVPDamageIncPercentSpecified)
    {
        var value = obj.ExPVPDamageIncPercent;
        // Fields 230 to 233 are the Ex PVP values. 230 gives (230 << 3) = 1840 = 48 + 14×128,
        // header B0 0E.
        ProtoWriter.WriteFieldHeader(230, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ExPVPDamageDecPercentSpecified)
    {
        var value = obj.ExPVPDamageDecPercent;
        ProtoWriter.WriteFieldHeader(231, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ExPVPDamageIncBuffPercentSpecified)
    {
        var value = obj.ExPVPDamageIncBuffPercent;
        ProtoWriter.WriteFieldHeader(232, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ExPVPDamageDecBuffPercentSpecified)
    {
        var value = obj.ExPVPDamageDecBuffPercent;
        ProtoWriter.WriteFieldHeader(233, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ExIgnoreDefPercentSpecified)
    {
        var value = obj.ExIgnoreDefPercent;
        // Field 234 gives header D0 0E. ExIgnoreDefPercent and its Anti value at 235 are the last
        // Ex pair.
        ProtoWriter.WriteFieldHeader(234, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.ExIgnoreDefAntiPercentSpecified)
    {
        var value = obj.ExIgnoreDefAntiPercent;
        ProtoWriter.WriteFieldHeader(235, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.HpIncPercentByFashionSpecified)
    {
        var value = obj.HpIncPercentByFashion;
        // Fields 236 to 238 hold the ByFashion percentages. 236 gives header E0 0E.
        ProtoWriter.WriteFieldHeader(236, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.PMAttackIncPercentByFashionSpecified)
    {
        var value = obj.PMAttackIncPercentByFashion;
        ProtoWriter.WriteFieldHeader(237, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    if (obj.PMDefenceIncPercentByFashionSpecified)
    {
        var value = obj.PMDefenceIncPercentByFashion;
        // PMDefenceIncPercentByFashion is the highest field number written here: (238 << 3) | 0 =
        // 1904 = 112 + 14×128, giving header F0 0E.
        ProtoWriter.WriteFieldHeader(238, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
    }
    // Runs after every known field, so any extension data stored on obj, such as fields read
    // earlier but not listed above, goes at the end of the body in its stored form. Protobuf
    // readers let a later copy of a scalar field replace an earlier one, so an extension entry
    // under a number used above would win when the message is decoded.
    ProtoWriter.AppendExtensionData(obj, dest);
  }
}
