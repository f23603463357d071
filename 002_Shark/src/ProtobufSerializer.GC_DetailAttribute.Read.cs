/*
 * Decodes one protobuf-encoded GC_DetailAttribute from a ProtoReader. It either fills an instance
 * passed in by the caller or creates one the first time it is needed. A loop reads field headers
 * until the reader reports no more fields. Each field number is sent to a case that reads the
 * value with the typed reader call that matches the property. That case stores the value and sets
 * the property's companion Specified flag. Field numbers with no case are kept as extension data,
 * and the method returns an instance even when the payload holds no fields.
 */
using ProtoBuf;
using Shark;
	public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Merges the fields found in source into message and returns it; message may be null, in
		/// which case an instance is created on demand. The reader must sit at the start of this
		/// message's field data, and on return it has consumed every field up to the message's end.
		/// When a caller passes an existing instance, properties whose field numbers never appear
		/// keep their previous values and their previous Specified flags.
		/// </summary>
		private static global::Shark.GC_DetailAttribute Read(global::Shark.GC_DetailAttribute message, ProtoBuf.ProtoReader source)
        {
            // Holds the field number from the most recent header. The reader keeps that header's
            // wire type internally, and the Read call in the matching case uses it to decode the
            // value.
            int fieldNumber;
            // ReadFieldHeader returns zero once the current message's bounds or the end of the
            // data is reached, so the loop stops there. Each case must consume exactly one value
            // before looping, or the next header would be read from the middle of a value.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                // The cases cover field numbers 1 to 135 and 170 to 238. Everything else,
                // including the gap 136 to 169, zero-free unknowns above 238 and numbers a newer
                // schema may add, goes to the default branch.
                switch (fieldNumber)
                {
                // Field 1, HpMax, is read as a 64-bit integer. A varint-encoded value arrives
                // after the single key byte 08, so a value of 300 is the bytes 08 AC 02.
                case 1:
                {
                    // This lazy-creation guard appears in every case because any field may be the
                    // first one in the stream. Whichever field arrives first creates the instance,
                    // and every later field then writes into that same object.
                    if (message == null)
                    {
                        // The new instance is registered with the reader right after construction
                        // and before any property is assigned. Protobuf-net's reference tracking
                        // can then resolve references to this object while the rest of it is still
                        // being read.
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        // Once message is non-null, no other case creates a second instance, so
                        // every field of one payload lands on a single object.
                        message = created;
                    }
                    // ReadInt64 decodes according to the wire type recorded by the preceding
                    // header. A value such as 5000000000 fits here but would not fit the int-typed
                    // properties read elsewhere in this switch.
                    long longValue = source.ReadInt64();
                    message.HpMax = longValue;
                    // The Specified flag is set even when the decoded value is zero. Consumers can
                    // therefore tell an explicit zero on the wire apart from a field that never
                    // arrived.
                    message.HpMaxSpecified = true;
                    // If field 1 appears twice, the second pass through this case overwrites
                    // HpMax. The last value on the wire wins, and the flag simply stays true.
                    break;
                }
                // Field 2, PAttack, has the key byte 10 in varint form. The payload 10 96 01
                // decodes to 150, sets PAttack to 150 and marks PAttackSpecified.
                case 2:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.PAttack = intValue;
                    message.PAttackSpecified = true;
                    break;
                }
                // Field 3, MAttack, has the key byte 18. Under standard int32 encoding, without
                // zigzag, a negative MAttack costs ten varint bytes on the wire, whereas 0 to 127
                // take one byte.
                case 3:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.MAttack = intValue;
                    message.MAttackSpecified = true;
                    break;
                }
                // Field 4, Hit, has the key byte 20. When the caller passed an existing message,
                // its old Hit value is replaced only if field 4 is actually present in this
                // payload.
                case 4:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.Hit = intValue;
                    message.HitSpecified = true;
                    break;
                }
                // Field 5, Miss, has the key byte 28. The value is read as a 32-bit integer and
                // flagged through MissSpecified.
                case 5:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.Miss = intValue;
                    message.MissSpecified = true;
                    break;
                }
                // Field 6, Critical, has the key byte 30. Its companion ExCritical is a separate
                // property that field 204 fills.
                case 6:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.Critical = intValue;
                    message.CriticalSpecified = true;
                    break;
                }
                // Field 7, Penetrate, has the key byte 38. It is an int property, unlike the
                // percentage fields 63 and 212 with related names.
                case 7:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.Penetrate = intValue;
                    message.PenetrateSpecified = true;
                    break;
                }
                // Field 8, Tenacity, has the key byte 40. The value 0 arrives as 40 00 and still
                // sets TenacitySpecified to true.
                case 8:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.Tenacity = intValue;
                    message.TenacitySpecified = true;
                    break;
                }
                // Field 9, CritDamInc, has the key byte 48 and is decoded with ReadInt32. Field
                // 206 holds the separate ExCritDamInc counterpart.
                case 9:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.CritDamInc = intValue;
                    message.CritDamIncSpecified = true;
                    break;
                }
                // Field 10, CritDamDec, has the key byte 50. It pairs with field 9 on the wire,
                // but each field has its own case and flag.
                case 10:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.CritDamDec = intValue;
                    message.CritDamDecSpecified = true;
                    break;
                }
                // Field 11, MoveSpeed, is a float. It normally arrives as fixed32 with the key
                // byte 5D followed by four little-endian bytes, so 1.5 is 5D 00 00 C0 3F.
                case 11:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    float floatValue = source.ReadSingle();
                    message.MoveSpeed = floatValue;
                    message.MoveSpeedSpecified = true;
                    break;
                }
                // Field 12, HpMaxPercent, is a varint int with the key byte 60. It is kept
                // separate from the 64-bit HpMax in field 1.
                case 12:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.HpMaxPercent = intValue;
                    message.HpMaxPercentSpecified = true;
                    break;
                }
                // Field 13, PAttackPercent, has the key byte 68 and is read as a 32-bit integer.
                case 13:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.PAttackPercent = intValue;
                    message.PAttackPercentSpecified = true;
                    break;
                }
                // Field 14, MAttackPercent, has the key byte 70. A value of 25 arrives as 70 19.
                case 14:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.MAttackPercent = intValue;
                    message.MAttackPercentSpecified = true;
                    break;
                }
                // Field 15, DamageIncPercent, has the key byte 78, the last single-byte key in
                // this message. Every field from 16 on needs a two-byte key.
                case 15:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.DamageIncPercent = intValue;
                    message.DamageIncPercentSpecified = true;
                    break;
                }
                // Field 16, PMAttack, is 64-bit. Its varint key is (16 << 3) | 0 = 128, which
                // encodes as the two bytes 80 01.
                case 16:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    long longValue = source.ReadInt64();
                    message.PMAttack = longValue;
                    message.PMAttackSpecified = true;
                    break;
                }
                // Field 17, PMDefence, is read as int32 after the key bytes 88 01, although the
                // matching attack field 16 is 64-bit.
                case 17:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.PMDefence = intValue;
                    message.PMDefenceSpecified = true;
                    break;
                }
                // Field 18, PMAttackPercent, has the key bytes 90 01. For fields 16 to 2047, the
                // first key byte is 0x80 + (n mod 16) * 8 and the second is n / 16.
                case 18:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.PMAttackPercent = intValue;
                    message.PMAttackPercentSpecified = true;
                    break;
                }
                // Field 19, PMDefencePercent, has the key bytes 98 01 and is decoded as int32.
                case 19:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.PMDefencePercent = intValue;
                    message.PMDefencePercentSpecified = true;
                    break;
                }
                // Field 20, NormalBattleHealing, has the key bytes A0 01. The value is stored and
                // NormalBattleHealingSpecified is raised.
                case 20:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.NormalBattleHealing = intValue;
                    message.NormalBattleHealingSpecified = true;
                    break;
                }
                // Field 21, PMDamageDecPercent, has the key bytes A8 01. The numbered
                // PMDamageDecPercent1 to 19 are separate properties in fields 52 to 58 and 88 to
                // 99.
                case 21:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.PMDamageDecPercent = intValue;
                    message.PMDamageDecPercentSpecified = true;
                    break;
                }
                // Field 22, MissIncPercent, has the key bytes B0 01 and is read as int32.
                case 22:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.MissIncPercent = intValue;
                    message.MissIncPercentSpecified = true;
                    break;
                }
                // Field 23, AttackSpeed, is a float. Its fixed32 key is 23 * 8 + 5 = 189, encoded
                // as BD 01, and four bytes follow, so 2.0 is 00 00 00 40.
                case 23:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    float floatValue = source.ReadSingle();
                    message.AttackSpeed = floatValue;
                    message.AttackSpeedSpecified = true;
                    break;
                }
                // Field 24, MoneyDropPercent, has the key bytes C0 01 and is a plain 32-bit varint
                // value.
                case 24:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.MoneyDropPercent = intValue;
                    message.MoneyDropPercentSpecified = true;
                    break;
                }
                // Field 25, EquipDropPercent, has the key bytes C8 01. The value is stored and
                // EquipDropPercentSpecified is set.
                case 25:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.EquipDropPercent = intValue;
                    message.EquipDropPercentSpecified = true;
                    break;
                }
                // Field 26, ExpRate, is a float with the fixed32 key 26 * 8 + 5 = 213, or D5 01.
                // The value 0.5 follows as 00 00 00 3F.
                case 26:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    float floatValue = source.ReadSingle();
                    message.ExpRate = floatValue;
                    message.ExpRateSpecified = true;
                    break;
                }
                // Field 27, ElemAttack, has the key bytes D8 01 and is read with ReadInt32.
                case 27:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ElemAttack = intValue;
                    message.ElemAttackSpecified = true;
                    break;
                }
                // Field 28, ElemDefence, has the key bytes E0 01. It is the int32 partner of field
                // 27.
                case 28:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ElemDefence = intValue;
                    message.ElemDefenceSpecified = true;
                    break;
                }
                // Field 29, HuiXinHitRate, has the key bytes E8 01. Field 195 carries
                // HuiXinHitDecRate and field 208 carries ExHuiXinHitRate.
                case 29:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.HuiXinHitRate = intValue;
                    message.HuiXinHitRateSpecified = true;
                    break;
                }
                // Field 30, HXDamageIncPercent, has the key bytes F0 01. ExHXDamageIncPercent in
                // field 210 is a different property.
                case 30:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.HXDamageIncPercent = intValue;
                    message.HXDamageIncPercentSpecified = true;
                    break;
                }
                // Field 31, OCMinutes, has the key bytes F8 01. The raw int32 is stored without
                // unit conversion.
                case 31:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.OCMinutes = intValue;
                    message.OCMinutesSpecified = true;
                    break;
                }
                // Field 32, CurActivityNum, has the key bytes 80 02, because 32 mod 16 is 0 and 32
                // / 16 is 2.
                case 32:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.CurActivityNum = intValue;
                    message.CurActivityNumSpecified = true;
                    break;
                }
                // Field 33, ShowAttrChange, is the only boolean in this message. It follows the
                // key bytes 88 02 as a varint, where 0 means false and 1 means true, and a false
                // value still sets ShowAttrChangeSpecified.
                case 33:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    bool boolValue = source.ReadBoolean();
                    message.ShowAttrChange = boolValue;
                    message.ShowAttrChangeSpecified = true;
                    break;
                }
                // Field 34, CombatPower, is 64-bit and follows the key bytes 90 02. Large totals
                // beyond the int range are kept intact.
                case 34:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    long longValue = source.ReadInt64();
                    message.CombatPower = longValue;
                    message.CombatPowerSpecified = true;
                    break;
                }
                // Field 35, AutoPickUp, has the key bytes 98 02. It is read as an int32, not a
                // boolean, so values other than 0 and 1 are kept as sent.
                case 35:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.AutoPickUp = intValue;
                    message.AutoPickUpSpecified = true;
                    break;
                }
                // Field 36, StarSoulAttack, has the key bytes A0 02 and is decoded as int32.
                case 36:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.StarSoulAttack = intValue;
                    message.StarSoulAttackSpecified = true;
                    break;
                }
                // Field 37, DamageInc, has the key bytes A8 02. It is distinct from the percentage
                // field 15 and from ExDamageInc in field 222.
                case 37:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.DamageInc = intValue;
                    message.DamageIncSpecified = true;
                    break;
                }
                // Field 38, DamageDec, has the key bytes B0 02. This is the int32 counterpart to
                // field 37.
                case 38:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.DamageDec = intValue;
                    message.DamageDecSpecified = true;
                    break;
                }
                // Field 39, PMDefenceIncPercentByArmor, has the key bytes B8 02 and is read as
                // int32.
                case 39:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.PMDefenceIncPercentByArmor = intValue;
                    message.PMDefenceIncPercentByArmorSpecified = true;
                    break;
                }
                // Field 40, HpMaxIncPercentByArmor, has the key bytes C0 02. It is stored
                // alongside its Specified flag.
                case 40:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.HpMaxIncPercentByArmor = intValue;
                    message.HpMaxIncPercentByArmorSpecified = true;
                    break;
                }
                // Field 41, PMAttackIncPercentByWeapon, has the key bytes C8 02 and is read as
                // int32.
                case 41:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.PMAttackIncPercentByWeapon = intValue;
                    message.PMAttackIncPercentByWeaponSpecified = true;
                    break;
                }
                // Field 42, RealPMDefence, has the key bytes D0 02. It is kept separate from
                // PMDefence in field 17 and BasePMDefence in field 100.
                case 42:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.RealPMDefence = intValue;
                    message.RealPMDefenceSpecified = true;
                    break;
                }
                // Field 43, CurHp, is 64-bit and follows the key bytes D8 02. It shares the long
                // type with HpMax in field 1.
                case 43:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    long longValue = source.ReadInt64();
                    message.CurHp = longValue;
                    message.CurHpSpecified = true;
                    break;
                }
                // Field 44, DamageIncPercent1, has the key bytes E0 02. The numbered series runs 1
                // to 8 in fields 44 to 51 and resumes at 9 in field 78.
                case 44:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.DamageIncPercent1 = intValue;
                    message.DamageIncPercent1Specified = true;
                    break;
                }
                // Field 45, DamageIncPercent2, has the key bytes E8 02 and is an int32 varint.
                case 45:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.DamageIncPercent2 = intValue;
                    message.DamageIncPercent2Specified = true;
                    break;
                }
                // Field 46, DamageIncPercent3, has the key bytes F0 02. It sets only its own
                // Specified flag, not the other numbered entries.
                case 46:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.DamageIncPercent3 = intValue;
                    message.DamageIncPercent3Specified = true;
                    break;
                }
                // Field 47, DamageIncPercent4, has the key bytes F8 02.
                case 47:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.DamageIncPercent4 = intValue;
                    message.DamageIncPercent4Specified = true;
                    break;
                }
                // Field 48, DamageIncPercent5, has the key bytes 80 03, because 48 / 16 is 3 with
                // remainder 0.
                case 48:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.DamageIncPercent5 = intValue;
                    message.DamageIncPercent5Specified = true;
                    break;
                }
                // Field 49, DamageIncPercent6, has the key bytes 88 03 and is read with ReadInt32.
                case 49:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.DamageIncPercent6 = intValue;
                    message.DamageIncPercent6Specified = true;
                    break;
                }
                // Field 50, DamageIncPercent7, has the key bytes 90 03.
                case 50:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.DamageIncPercent7 = intValue;
                    message.DamageIncPercent7Specified = true;
                    break;
                }
                // Field 51, DamageIncPercent8, has the key bytes 98 03. It is the last numbered
                // entry before the series continues at field 78.
                case 51:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.DamageIncPercent8 = intValue;
                    message.DamageIncPercent8Specified = true;
                    break;
                }
                // Field 52, PMDamageDecPercent1, has the key bytes A0 03. Entries 1 to 7 occupy
                // fields 52 to 58, and entry 8 resumes at field 88.
                case 52:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.PMDamageDecPercent1 = intValue;
                    message.PMDamageDecPercent1Specified = true;
                    break;
                }
                // Field 53, PMDamageDecPercent2, has the key bytes A8 03 and is an int32 varint.
                case 53:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.PMDamageDecPercent2 = intValue;
                    message.PMDamageDecPercent2Specified = true;
                    break;
                }
                // Field 54, PMDamageDecPercent3, has the key bytes B0 03.
                case 54:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.PMDamageDecPercent3 = intValue;
                    message.PMDamageDecPercent3Specified = true;
                    break;
                }
                // Field 55, PMDamageDecPercent4, has the key bytes B8 03. Its Specified flag is
                // independent of the others in the series.
                case 55:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.PMDamageDecPercent4 = intValue;
                    message.PMDamageDecPercent4Specified = true;
                    break;
                }
                // Field 56, PMDamageDecPercent5, has the key bytes C0 03.
                case 56:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.PMDamageDecPercent5 = intValue;
                    message.PMDamageDecPercent5Specified = true;
                    break;
                }
                // Field 57, PMDamageDecPercent6, has the key bytes C8 03 and is read as int32.
                case 57:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.PMDamageDecPercent6 = intValue;
                    message.PMDamageDecPercent6Specified = true;
                    break;
                }
                // Field 58, PMDamageDecPercent7, has the key bytes D0 03. It is the last entry
                // before the gap up to field 88.
                case 58:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.PMDamageDecPercent7 = intValue;
                    message.PMDamageDecPercent7Specified = true;
                    break;
                }
                // Field 59, ShanBiLv, has the key bytes D8 03 and is stored as the name stands.
                case 59:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ShanBiLv = intValue;
                    message.ShanBiLvSpecified = true;
                    break;
                }
                // Field 60, BlockPercent, has the key bytes E0 03. ExBlockPercent in field 213 is
                // a separate property.
                case 60:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.BlockPercent = intValue;
                    message.BlockPercentSpecified = true;
                    break;
                }
                // Field 61, BlockIncPercent, has the key bytes E8 03 and is an int32 varint.
                case 61:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.BlockIncPercent = intValue;
                    message.BlockIncPercentSpecified = true;
                    break;
                }
                // Field 62, BlockDecPercent, has the key bytes F0 03.
                case 62:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.BlockDecPercent = intValue;
                    message.BlockDecPercentSpecified = true;
                    break;
                }
                // Field 63, PenetrationPercent, has the key bytes F8 03. It is distinct from the
                // plain Penetrate value in field 7.
                case 63:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.PenetrationPercent = intValue;
                    message.PenetrationPercentSpecified = true;
                    break;
                }
                // Field 64, SkillDamageDelPercent, has the key bytes 80 04. The Inc counterpart
                // sits at field 70.
                case 64:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.SkillDamageDelPercent = intValue;
                    message.SkillDamageDelPercentSpecified = true;
                    break;
                }
                // Field 65, PVPDamageIncPercent, has the key bytes 88 04. PVPDamIncPercent in
                // field 191 is a different property with a similar name.
                case 65:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.PVPDamageIncPercent = intValue;
                    message.PVPDamageIncPercentSpecified = true;
                    break;
                }
                // Field 66, PVPDamageDecPercent, has the key bytes 90 04. This is separate from
                // PVPDamDelPercent in field 192.
                case 66:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.PVPDamageDecPercent = intValue;
                    message.PVPDamageDecPercentSpecified = true;
                    break;
                }
                // Field 67, BaoShiPMAttackIncPercent, has the key bytes 98 04 and is decoded as
                // int32.
                case 67:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.BaoShiPMAttackIncPercent = intValue;
                    message.BaoShiPMAttackIncPercentSpecified = true;
                    break;
                }
                // Field 68, BaoShiHpMaxIncPercent, has the key bytes A0 04.
                case 68:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.BaoShiHpMaxIncPercent = intValue;
                    message.BaoShiHpMaxIncPercentSpecified = true;
                    break;
                }
                // Field 69, DeCritical, has the key bytes A8 04. ExDeCritical is read in field
                // 205.
                case 69:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.DeCritical = intValue;
                    message.DeCriticalSpecified = true;
                    break;
                }
                // Field 70, SkillDamageIncPercent, has the key bytes B0 04 and pairs with field
                // 64.
                case 70:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.SkillDamageIncPercent = intValue;
                    message.SkillDamageIncPercentSpecified = true;
                    break;
                }
                // Field 71, AttackRecoverHp, has the key bytes B8 04 and is read as int32.
                case 71:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.AttackRecoverHp = intValue;
                    message.AttackRecoverHpSpecified = true;
                    break;
                }
                // Field 72, XuanMingAttack, has the key bytes C0 04.
                case 72:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.XuanMingAttack = intValue;
                    message.XuanMingAttackSpecified = true;
                    break;
                }
                // Field 73, XuanMingDefence, has the key bytes C8 04.
                case 73:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.XuanMingDefence = intValue;
                    message.XuanMingDefenceSpecified = true;
                    break;
                }
                // Field 74, ChunYangAttack, has the key bytes D0 04 and is read as int32.
                case 74:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ChunYangAttack = intValue;
                    message.ChunYangAttackSpecified = true;
                    break;
                }
                // Field 75, ChunYangDefence, has the key bytes D8 04.
                case 75:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ChunYangDefence = intValue;
                    message.ChunYangDefenceSpecified = true;
                    break;
                }
                // Field 76, WuJiAttack, has the key bytes E0 04.
                case 76:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.WuJiAttack = intValue;
                    message.WuJiAttackSpecified = true;
                    break;
                }
                // Field 77, WuJiDefence, has the key bytes E8 04. It completes the attack and
                // defence pairs that start at field 72.
                case 77:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.WuJiDefence = intValue;
                    message.WuJiDefenceSpecified = true;
                    break;
                }
                // Field 78, DamageIncPercent9, has the key bytes F0 04. The numbered series from
                // fields 44 to 51 picks up again here and runs to 18 at field 87.
                case 78:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.DamageIncPercent9 = intValue;
                    message.DamageIncPercent9Specified = true;
                    break;
                }
                // Field 79, DamageIncPercent10, has the key bytes F8 04.
                case 79:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.DamageIncPercent10 = intValue;
                    message.DamageIncPercent10Specified = true;
                    break;
                }
                // Field 80, DamageIncPercent11, has the key bytes 80 05, because 80 / 16 is 5
                // exactly.
                case 80:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.DamageIncPercent11 = intValue;
                    message.DamageIncPercent11Specified = true;
                    break;
                }
                // Field 81, DamageIncPercent12, has the key bytes 88 05.
                case 81:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.DamageIncPercent12 = intValue;
                    message.DamageIncPercent12Specified = true;
                    break;
                }
                // Field 82, DamageIncPercent13, has the key bytes 90 05 and is read as int32.
                case 82:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.DamageIncPercent13 = intValue;
                    message.DamageIncPercent13Specified = true;
                    break;
                }
                // Field 83, DamageIncPercent14, has the key bytes 98 05.
                case 83:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.DamageIncPercent14 = intValue;
                    message.DamageIncPercent14Specified = true;
                    break;
                }
                // Field 84, DamageIncPercent15, has the key bytes A0 05.
                case 84:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.DamageIncPercent15 = intValue;
                    message.DamageIncPercent15Specified = true;
                    break;
                }
                // Field 85, DamageIncPercent16, has the key bytes A8 05.
                case 85:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.DamageIncPercent16 = intValue;
                    message.DamageIncPercent16Specified = true;
                    break;
                }
                // Field 86, DamageIncPercent17, has the key bytes B0 05.
                case 86:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.DamageIncPercent17 = intValue;
                    message.DamageIncPercent17Specified = true;
                    break;
                }
                // Field 87, DamageIncPercent18, has the key bytes B8 05, the highest numbered
                // DamageIncPercent entry.
                case 87:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.DamageIncPercent18 = intValue;
                    message.DamageIncPercent18Specified = true;
                    break;
                }
                // Field 88, PMDamageDecPercent8, has the key bytes C0 05. It continues the series
                // that stopped at 7 in field 58.
                case 88:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.PMDamageDecPercent8 = intValue;
                    message.PMDamageDecPercent8Specified = true;
                    break;
                }
                // Field 89, PMDamageDecPercent9, has the key bytes C8 05.
                case 89:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.PMDamageDecPercent9 = intValue;
                    message.PMDamageDecPercent9Specified = true;
                    break;
                }
                // Field 90, PMDamageDecPercent10, has the key bytes D0 05.
                case 90:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.PMDamageDecPercent10 = intValue;
                    message.PMDamageDecPercent10Specified = true;
                    break;
                }
                // Field 91, PMDamageDecPercent11, has the key bytes D8 05.
                case 91:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.PMDamageDecPercent11 = intValue;
                    message.PMDamageDecPercent11Specified = true;
                    break;
                }
                // Field 92, PMDamageDecPercent12, has the key bytes E0 05.
                case 92:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.PMDamageDecPercent12 = intValue;
                    message.PMDamageDecPercent12Specified = true;
                    break;
                }
                // Field 93, PMDamageDecPercent13, has the key bytes E8 05 and is an int32 varint.
                case 93:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.PMDamageDecPercent13 = intValue;
                    message.PMDamageDecPercent13Specified = true;
                    break;
                }
                // Field 94, PMDamageDecPercent14, has the key bytes F0 05.
                case 94:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.PMDamageDecPercent14 = intValue;
                    message.PMDamageDecPercent14Specified = true;
                    break;
                }
                // Field 95, PMDamageDecPercent15, has the key bytes F8 05.
                case 95:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.PMDamageDecPercent15 = intValue;
                    message.PMDamageDecPercent15Specified = true;
                    break;
                }
                // Field 96, PMDamageDecPercent16, has the key bytes 80 06.
                case 96:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.PMDamageDecPercent16 = intValue;
                    message.PMDamageDecPercent16Specified = true;
                    break;
                }
                // Field 97, PMDamageDecPercent17, has the key bytes 88 06.
                case 97:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.PMDamageDecPercent17 = intValue;
                    message.PMDamageDecPercent17Specified = true;
                    break;
                }
                // Field 98, PMDamageDecPercent18, has the key bytes 90 06.
                case 98:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.PMDamageDecPercent18 = intValue;
                    message.PMDamageDecPercent18Specified = true;
                    break;
                }
                // Field 99, PMDamageDecPercent19, has the key bytes 98 06. It ends the numbered
                // series, which has one more entry than DamageIncPercent.
                case 99:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.PMDamageDecPercent19 = intValue;
                    message.PMDamageDecPercent19Specified = true;
                    break;
                }
                // Field 100, BasePMDefence, has the key bytes A0 06, because 100 mod 16 is 4 and
                // 100 / 16 is 6.
                case 100:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.BasePMDefence = intValue;
                    message.BasePMDefenceSpecified = true;
                    break;
                }
                // Field 101, ShenTongPVPDamageIncPercent, has the key bytes A8 06 and is read as
                // int32.
                case 101:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ShenTongPVPDamageIncPercent = intValue;
                    message.ShenTongPVPDamageIncPercentSpecified = true;
                    break;
                }
                // Field 102, ShenTongPVEDamageIncPercent1, has the key bytes B0 06.
                case 102:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ShenTongPVEDamageIncPercent1 = intValue;
                    message.ShenTongPVEDamageIncPercent1Specified = true;
                    break;
                }
                // Field 103, ShenTongPVEDamageIncPercent2, has the key bytes B8 06.
                case 103:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ShenTongPVEDamageIncPercent2 = intValue;
                    message.ShenTongPVEDamageIncPercent2Specified = true;
                    break;
                }
                // Field 104, LingGangValue, is 64-bit and follows the key bytes C0 06. It is
                // decoded with ReadInt64 rather than ReadInt32.
                case 104:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    long longValue = source.ReadInt64();
                    message.LingGangValue = longValue;
                    message.LingGangValueSpecified = true;
                    break;
                }
                // Field 105, HealingIncPercent1, has the key bytes C8 06. Entries 1 to 5 sit in
                // fields 105 to 109.
                case 105:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.HealingIncPercent1 = intValue;
                    message.HealingIncPercent1Specified = true;
                    break;
                }
                // Field 106, HealingIncPercent2, has the key bytes D0 06.
                case 106:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.HealingIncPercent2 = intValue;
                    message.HealingIncPercent2Specified = true;
                    break;
                }
                // Field 107, HealingIncPercent3, has the key bytes D8 06.
                case 107:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.HealingIncPercent3 = intValue;
                    message.HealingIncPercent3Specified = true;
                    break;
                }
                // Field 108, HealingIncPercent4, has the key bytes E0 06.
                case 108:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.HealingIncPercent4 = intValue;
                    message.HealingIncPercent4Specified = true;
                    break;
                }
                // Field 109, HealingIncPercent5, has the key bytes E8 06.
                case 109:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.HealingIncPercent5 = intValue;
                    message.HealingIncPercent5Specified = true;
                    break;
                }
                // Field 110, HealingDecPercent1, has the key bytes F0 06. The Dec series runs 1 to
                // 5 in fields 110 to 114.
                case 110:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.HealingDecPercent1 = intValue;
                    message.HealingDecPercent1Specified = true;
                    break;
                }
                // Field 111, HealingDecPercent2, has the key bytes F8 06.
                case 111:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.HealingDecPercent2 = intValue;
                    message.HealingDecPercent2Specified = true;
                    break;
                }
                // Field 112, HealingDecPercent3, has the key bytes 80 07.
                case 112:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.HealingDecPercent3 = intValue;
                    message.HealingDecPercent3Specified = true;
                    break;
                }
                // Field 113, HealingDecPercent4, has the key bytes 88 07.
                case 113:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.HealingDecPercent4 = intValue;
                    message.HealingDecPercent4Specified = true;
                    break;
                }
                // Field 114, HealingDecPercent5, has the key bytes 90 07.
                case 114:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.HealingDecPercent5 = intValue;
                    message.HealingDecPercent5Specified = true;
                    break;
                }
                // Field 115, DecAddHpDecPercent, has the key bytes 98 07 and is read as int32.
                case 115:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.DecAddHpDecPercent = intValue;
                    message.DecAddHpDecPercentSpecified = true;
                    break;
                }
                // Field 116, RecoverLGValueIncPercent, has the key bytes A0 07.
                case 116:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.RecoverLGValueIncPercent = intValue;
                    message.RecoverLGValueIncPercentSpecified = true;
                    break;
                }
                // Field 117, RealmSuppressPercent, has the key bytes A8 07.
                case 117:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.RealmSuppressPercent = intValue;
                    message.RealmSuppressPercentSpecified = true;
                    break;
                }
                // Field 118, RealmResistPercent, has the key bytes B0 07 and pairs with field 117.
                case 118:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.RealmResistPercent = intValue;
                    message.RealmResistPercentSpecified = true;
                    break;
                }
                // Field 119, XingHuoAttack, has the key bytes B8 07.
                case 119:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.XingHuoAttack = intValue;
                    message.XingHuoAttackSpecified = true;
                    break;
                }
                // Field 120, XingHuoDefense, has the key bytes C0 07.
                case 120:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.XingHuoDefense = intValue;
                    message.XingHuoDefenseSpecified = true;
                    break;
                }
                // Field 121, XingHuiAttack, has the key bytes C8 07.
                case 121:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.XingHuiAttack = intValue;
                    message.XingHuiAttackSpecified = true;
                    break;
                }
                // Field 122, XingHuiDefense, has the key bytes D0 07.
                case 122:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.XingHuiDefense = intValue;
                    message.XingHuiDefenseSpecified = true;
                    break;
                }
                // Field 123, XingHunAttack, has the key bytes D8 07.
                case 123:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.XingHunAttack = intValue;
                    message.XingHunAttackSpecified = true;
                    break;
                }
                // Field 124, XingHunDefense, has the key bytes E0 07.
                case 124:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.XingHunDefense = intValue;
                    message.XingHunDefenseSpecified = true;
                    break;
                }
                // Field 125, XingHuoIncPercent, has the key bytes E8 07. It pairs by name with
                // fields 119 and 120.
                case 125:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.XingHuoIncPercent = intValue;
                    message.XingHuoIncPercentSpecified = true;
                    break;
                }
                // Field 126, XingHuiIncPercent, has the key bytes F0 07.
                case 126:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.XingHuiIncPercent = intValue;
                    message.XingHuiIncPercentSpecified = true;
                    break;
                }
                // Field 127, XingHunIncPercent, has the key bytes F8 07.
                case 127:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.XingHunIncPercent = intValue;
                    message.XingHunIncPercentSpecified = true;
                    break;
                }
                // Field 128, ShenWangZhanJiaAttack, has the key bytes 80 08, because 128 / 16 is 8
                // exactly.
                case 128:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ShenWangZhanJiaAttack = intValue;
                    message.ShenWangZhanJiaAttackSpecified = true;
                    break;
                }
                // Field 129, ShenWangZhanJiaDefense, has the key bytes 88 08.
                case 129:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ShenWangZhanJiaDefense = intValue;
                    message.ShenWangZhanJiaDefenseSpecified = true;
                    break;
                }
                // Field 130, WarPetAttack, has the key bytes 90 08 and is read as int32.
                case 130:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.WarPetAttack = intValue;
                    message.WarPetAttackSpecified = true;
                    break;
                }
                // Field 131, WarPetAttDamInc, has the key bytes 98 08.
                case 131:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.WarPetAttDamInc = intValue;
                    message.WarPetAttDamIncSpecified = true;
                    break;
                }
                // Field 132, WarPetCritical, has the key bytes A0 08.
                case 132:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.WarPetCritical = intValue;
                    message.WarPetCriticalSpecified = true;
                    break;
                }
                // Field 133, ShenWangZhanJiaDamInc, has the key bytes A8 08.
                case 133:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ShenWangZhanJiaDamInc = intValue;
                    message.ShenWangZhanJiaDamIncSpecified = true;
                    break;
                }
                // Field 134, SoulRingAttack, has the key bytes B0 08.
                case 134:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.SoulRingAttack = intValue;
                    message.SoulRingAttackSpecified = true;
                    break;
                }
                // Field 135, SoulRingDamInc, has the key bytes B8 08. Fields 136 to 169 have no
                // case and fall to the default branch.
                case 135:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.SoulRingDamInc = intValue;
                    message.SoulRingDamIncSpecified = true;
                    break;
                }
                // Field 170, ShenYuHitPercent, has the key bytes D0 0A, because 170 mod 16 is 10
                // and 170 / 16 is 10. It is the first field after the gap.
                case 170:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ShenYuHitPercent = intValue;
                    message.ShenYuHitPercentSpecified = true;
                    break;
                }
                // Field 171, ShenYuMissPercent, has the key bytes D8 0A.
                case 171:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ShenYuMissPercent = intValue;
                    message.ShenYuMissPercentSpecified = true;
                    break;
                }
                // Field 172, ShenYuPercent, has the key bytes E0 0A and is read as int32.
                case 172:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ShenYuPercent = intValue;
                    message.ShenYuPercentSpecified = true;
                    break;
                }
                // Field 173, ShenYuIncPercent, has the key bytes E8 0A.
                case 173:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ShenYuIncPercent = intValue;
                    message.ShenYuIncPercentSpecified = true;
                    break;
                }
                // Field 174, ShenJiPercent, has the key bytes F0 0A.
                case 174:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ShenJiPercent = intValue;
                    message.ShenJiPercentSpecified = true;
                    break;
                }
                // Field 175, ShenJiDelPercent, has the key bytes F8 0A.
                case 175:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ShenJiDelPercent = intValue;
                    message.ShenJiDelPercentSpecified = true;
                    break;
                }
                // Field 176, ShenJiDamIncPercent, has the key bytes 80 0B.
                case 176:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ShenJiDamIncPercent = intValue;
                    message.ShenJiDamIncPercentSpecified = true;
                    break;
                }
                // Field 177, ShenJiDamDelPercent, has the key bytes 88 0B.
                case 177:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ShenJiDamDelPercent = intValue;
                    message.ShenJiDamDelPercentSpecified = true;
                    break;
                }
                // Field 178, GoldAttackElectric, has the key bytes 90 0B. Fields 178 to 189
                // alternate attack and defence pairs.
                case 178:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.GoldAttackElectric = intValue;
                    message.GoldAttackElectricSpecified = true;
                    break;
                }
                // Field 179, GoldDefenceElectric, has the key bytes 98 0B.
                case 179:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.GoldDefenceElectric = intValue;
                    message.GoldDefenceElectricSpecified = true;
                    break;
                }
                // Field 180, GoldAttackForst, has the key bytes A0 0B.
                case 180:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.GoldAttackForst = intValue;
                    message.GoldAttackForstSpecified = true;
                    break;
                }
                // Field 181, GoldDefenceForst, has the key bytes A8 0B.
                case 181:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.GoldDefenceForst = intValue;
                    message.GoldDefenceForstSpecified = true;
                    break;
                }
                // Field 182, GoldAttackSnow, has the key bytes B0 0B.
                case 182:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.GoldAttackSnow = intValue;
                    message.GoldAttackSnowSpecified = true;
                    break;
                }
                // Field 183, GoldDefenceSnow, has the key bytes B8 0B.
                case 183:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.GoldDefenceSnow = intValue;
                    message.GoldDefenceSnowSpecified = true;
                    break;
                }
                // Field 184, GoldAttackIce, has the key bytes C0 0B.
                case 184:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.GoldAttackIce = intValue;
                    message.GoldAttackIceSpecified = true;
                    break;
                }
                // Field 185, GoldDefenceIce, has the key bytes C8 0B.
                case 185:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.GoldDefenceIce = intValue;
                    message.GoldDefenceIceSpecified = true;
                    break;
                }
                // Field 186, GoldAttackFire, has the key bytes D0 0B.
                case 186:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.GoldAttackFire = intValue;
                    message.GoldAttackFireSpecified = true;
                    break;
                }
                // Field 187, GoldDefenceFire, has the key bytes D8 0B.
                case 187:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.GoldDefenceFire = intValue;
                    message.GoldDefenceFireSpecified = true;
                    break;
                }
                // Field 188, GoldAttackThunder, has the key bytes E0 0B.
                case 188:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.GoldAttackThunder = intValue;
                    message.GoldAttackThunderSpecified = true;
                    break;
                }
                // Field 189, GoldDefenceThunder, has the key bytes E8 0B and closes the pairs.
                case 189:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.GoldDefenceThunder = intValue;
                    message.GoldDefenceThunderSpecified = true;
                    break;
                }
                // Field 190, GodAttackDamIncPercnet, has the key bytes F0 0B. The property name is
                // used exactly as spelled.
                case 190:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.GodAttackDamIncPercnet = intValue;
                    message.GodAttackDamIncPercnetSpecified = true;
                    break;
                }
                // Field 191, PVPDamIncPercent, has the key bytes F8 0B. It is independent of
                // PVPDamageIncPercent in field 65, and both can be set in one payload.
                case 191:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.PVPDamIncPercent = intValue;
                    message.PVPDamIncPercentSpecified = true;
                    break;
                }
                // Field 192, PVPDamDelPercent, has the key bytes 80 0C. It is separate from
                // PVPDamageDecPercent in field 66.
                case 192:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.PVPDamDelPercent = intValue;
                    message.PVPDamDelPercentSpecified = true;
                    break;
                }
                // Field 193, YuanShenAddExpRate, has the key bytes 88 0C. It is read as an int,
                // unlike the float ExpRate in field 26.
                case 193:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.YuanShenAddExpRate = intValue;
                    message.YuanShenAddExpRateSpecified = true;
                    break;
                }
                // Field 194, GodDefenceDamDelPercent, has the key bytes 90 0C.
                case 194:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.GodDefenceDamDelPercent = intValue;
                    message.GodDefenceDamDelPercentSpecified = true;
                    break;
                }
                // Field 195, HuiXinHitDecRate, has the key bytes 98 0C.
                case 195:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.HuiXinHitDecRate = intValue;
                    message.HuiXinHitDecRateSpecified = true;
                    break;
                }
                // Field 196, HuiXinDamageDecPercent, has the key bytes A0 0C.
                case 196:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.HuiXinDamageDecPercent = intValue;
                    message.HuiXinDamageDecPercentSpecified = true;
                    break;
                }
                // Field 197, ExHpMax, is 64-bit and follows the key bytes A8 0C. It matches the
                // long type of HpMax in field 1 and starts the Ex-prefixed block that runs to
                // field 235.
                case 197:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    long longValue = source.ReadInt64();
                    message.ExHpMax = longValue;
                    message.ExHpMaxSpecified = true;
                    break;
                }
                // Field 198, ExPMAttack, has the key bytes B0 0C. It is read as int32 even though
                // the unprefixed PMAttack in field 16 is 64-bit.
                case 198:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ExPMAttack = intValue;
                    message.ExPMAttackSpecified = true;
                    break;
                }
                // Field 199, ExPMDefence, has the key bytes B8 0C.
                case 199:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ExPMDefence = intValue;
                    message.ExPMDefenceSpecified = true;
                    break;
                }
                // Field 200, ExHit, has the key bytes C0 0C, because 200 mod 16 is 8 and 200 / 16
                // is 12.
                case 200:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ExHit = intValue;
                    message.ExHitSpecified = true;
                    break;
                }
                // Field 201, ExAbsoluteHitPercent, has the key bytes C8 0C.
                case 201:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ExAbsoluteHitPercent = intValue;
                    message.ExAbsoluteHitPercentSpecified = true;
                    break;
                }
                // Field 202, ExMiss, has the key bytes D0 0C.
                case 202:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ExMiss = intValue;
                    message.ExMissSpecified = true;
                    break;
                }
                // Field 203, ExAbsoluteMissPercent, has the key bytes D8 0C.
                case 203:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ExAbsoluteMissPercent = intValue;
                    message.ExAbsoluteMissPercentSpecified = true;
                    break;
                }
                // Field 204, ExCritical, has the key bytes E0 0C.
                case 204:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ExCritical = intValue;
                    message.ExCriticalSpecified = true;
                    break;
                }
                // Field 205, ExDeCritical, has the key bytes E8 0C.
                case 205:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ExDeCritical = intValue;
                    message.ExDeCriticalSpecified = true;
                    break;
                }
                // Field 206, ExCritDamInc, has the key bytes F0 0C.
                case 206:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ExCritDamInc = intValue;
                    message.ExCritDamIncSpecified = true;
                    break;
                }
                // Field 207, ExCritDamDec, has the key bytes F8 0C.
                case 207:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ExCritDamDec = intValue;
                    message.ExCritDamDecSpecified = true;
                    break;
                }
                // Field 208, ExHuiXinHitRate, has the key bytes 80 0D.
                case 208:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ExHuiXinHitRate = intValue;
                    message.ExHuiXinHitRateSpecified = true;
                    break;
                }
                // Field 209, ExHuiXinHitDecRate, has the key bytes 88 0D.
                case 209:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ExHuiXinHitDecRate = intValue;
                    message.ExHuiXinHitDecRateSpecified = true;
                    break;
                }
                // Field 210, ExHXDamageIncPercent, has the key bytes 90 0D.
                case 210:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ExHXDamageIncPercent = intValue;
                    message.ExHXDamageIncPercentSpecified = true;
                    break;
                }
                // Field 211, ExHuiXinDamageDecPrecent, has the key bytes 98 0D. The property name
                // is used exactly as spelled.
                case 211:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ExHuiXinDamageDecPrecent = intValue;
                    message.ExHuiXinDamageDecPrecentSpecified = true;
                    break;
                }
                // Field 212, ExPenetrationPercent, has the key bytes A0 0D.
                case 212:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ExPenetrationPercent = intValue;
                    message.ExPenetrationPercentSpecified = true;
                    break;
                }
                // Field 213, ExBlockPercent, has the key bytes A8 0D.
                case 213:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ExBlockPercent = intValue;
                    message.ExBlockPercentSpecified = true;
                    break;
                }
                // Field 214, ExBlockIncPercent, has the key bytes B0 0D.
                case 214:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ExBlockIncPercent = intValue;
                    message.ExBlockIncPercentSpecified = true;
                    break;
                }
                // Field 215, ExBlockDecPercent, has the key bytes B8 0D.
                case 215:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ExBlockDecPercent = intValue;
                    message.ExBlockDecPercentSpecified = true;
                    break;
                }
                // Field 216, ExSkillDamageIncPercent, has the key bytes C0 0D.
                case 216:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ExSkillDamageIncPercent = intValue;
                    message.ExSkillDamageIncPercentSpecified = true;
                    break;
                }
                // Field 217, ExSkillDamageDelPercent, has the key bytes C8 0D.
                case 217:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ExSkillDamageDelPercent = intValue;
                    message.ExSkillDamageDelPercentSpecified = true;
                    break;
                }
                // Field 218, ExSkillIncPercent, has the key bytes D0 0D. It is a separate property
                // from ExSkillDamageIncPercent in field 216.
                case 218:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ExSkillIncPercent = intValue;
                    message.ExSkillIncPercentSpecified = true;
                    break;
                }
                // Field 219, ExSkillDecPercent, has the key bytes D8 0D.
                case 219:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ExSkillDecPercent = intValue;
                    message.ExSkillDecPercentSpecified = true;
                    break;
                }
                // Field 220, ExDefenceDecPercent, has the key bytes E0 0D.
                case 220:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ExDefenceDecPercent = intValue;
                    message.ExDefenceDecPercentSpecified = true;
                    break;
                }
                // Field 221, ExDefenceDecAntiPercent, has the key bytes E8 0D.
                case 221:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ExDefenceDecAntiPercent = intValue;
                    message.ExDefenceDecAntiPercentSpecified = true;
                    break;
                }
                // Field 222, ExDamageInc, has the key bytes F0 0D.
                case 222:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ExDamageInc = intValue;
                    message.ExDamageIncSpecified = true;
                    break;
                }
                // Field 223, ExDamageDec, has the key bytes F8 0D.
                case 223:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ExDamageDec = intValue;
                    message.ExDamageDecSpecified = true;
                    break;
                }
                // Field 224, ExHpDecMaxPercent, has the key bytes 80 0E, because 224 / 16 is 14
                // exactly.
                case 224:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ExHpDecMaxPercent = intValue;
                    message.ExHpDecMaxPercentSpecified = true;
                    break;
                }
                // Field 225, ExHpDecAntiMaxPercent, has the key bytes 88 0E.
                case 225:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ExHpDecAntiMaxPercent = intValue;
                    message.ExHpDecAntiMaxPercentSpecified = true;
                    break;
                }
                // Field 226, ExDamageIncPercent, has the key bytes 90 0E.
                case 226:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ExDamageIncPercent = intValue;
                    message.ExDamageIncPercentSpecified = true;
                    break;
                }
                // Field 227, ExDamageDecPercent, has the key bytes 98 0E.
                case 227:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ExDamageDecPercent = intValue;
                    message.ExDamageDecPercentSpecified = true;
                    break;
                }
                // Field 228, ExDamageIncBuffPercent, has the key bytes A0 0E.
                case 228:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ExDamageIncBuffPercent = intValue;
                    message.ExDamageIncBuffPercentSpecified = true;
                    break;
                }
                // Field 229, ExDamageDecBuffPercent, has the key bytes A8 0E.
                case 229:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ExDamageDecBuffPercent = intValue;
                    message.ExDamageDecBuffPercentSpecified = true;
                    break;
                }
                // Field 230, ExPVPDamageIncPercent, has the key bytes B0 0E.
                case 230:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ExPVPDamageIncPercent = intValue;
                    message.ExPVPDamageIncPercentSpecified = true;
                    break;
                }
                // Field 231, ExPVPDamageDecPercent, has the key bytes B8 0E.
                case 231:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ExPVPDamageDecPercent = intValue;
                    message.ExPVPDamageDecPercentSpecified = true;
                    break;
                }
                // Field 232, ExPVPDamageIncBuffPercent, has the key bytes C0 0E.
                case 232:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ExPVPDamageIncBuffPercent = intValue;
                    message.ExPVPDamageIncBuffPercentSpecified = true;
                    break;
                }
                // Field 233, ExPVPDamageDecBuffPercent, has the key bytes C8 0E.
                case 233:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ExPVPDamageDecBuffPercent = intValue;
                    message.ExPVPDamageDecBuffPercentSpecified = true;
                    break;
                }
                // Field 234, ExIgnoreDefPercent, has the key bytes D0 0E.
                case 234:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ExIgnoreDefPercent = intValue;
                    message.ExIgnoreDefPercentSpecified = true;
                    break;
                }
                // Field 235, ExIgnoreDefAntiPercent, has the key bytes D8 0E, the last Ex-prefixed
                // field.
                case 235:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.ExIgnoreDefAntiPercent = intValue;
                    message.ExIgnoreDefAntiPercentSpecified = true;
                    break;
                }
                // Field 236, HpIncPercentByFashion, has the key bytes E0 0E.
                case 236:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.HpIncPercentByFashion = intValue;
                    message.HpIncPercentByFashionSpecified = true;
                    break;
                }
                // Field 237, PMAttackIncPercentByFashion, has the key bytes E8 0E.
                case 237:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.PMAttackIncPercentByFashion = intValue;
                    message.PMAttackIncPercentByFashionSpecified = true;
                    break;
                }
                // Field 238, PMDefenceIncPercentByFashion, has the key bytes F0 0E. This is the
                // highest field number handled explicitly, so 239 and above go to the default
                // branch.
                case 238:
                {
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    int intValue = source.ReadInt32();
                    message.PMDefenceIncPercentByFashion = intValue;
                    message.PMDefenceIncPercentByFashionSpecified = true;
                    break;
                }
                // Any field number without a case lands here, such as 150, whose key bytes are B0
                // 09 for a varint. Its raw bytes are preserved instead of being dropped, and the
                // header's wire type decides how many bytes are taken.
                default:
                {
                    // An instance is needed even for an unknown field, because the extension data
                    // has to be attached to a concrete message object.
                    if (message == null)
                    {
                        global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        message = created;
                    }
                    // The whole field, header and value, is consumed and added to the message's
                    // extension storage. This keeps the reader aligned on the next header, and the
                    // bytes stay with the object.
                    source.AppendExtensionData(message);
                    break;
                }
                }
            }

            // When the payload held no fields at all, ReadFieldHeader returned zero at once and no
            // case ran. In that case a fresh instance is built here, so the caller never receives
            // null.
            if (message == null)
            {
                global::Shark.GC_DetailAttribute created = new global::Shark.GC_DetailAttribute();
                ProtoBuf.ProtoReader.NoteObject(created, source);
                message = created;
            }
            // The result is either the caller's instance, updated in place, or the one created
            // above.
            return message;
		}
	}
