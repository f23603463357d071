/*
 * Holds a block of optional numeric fields of the GC_DetailAttribute message for protobuf-net.
 * Each field keeps its number in a nullable backing field, where null means absent. A value
 * property reads null as zero, and a Specified property reports or toggles whether the field is
 * present. A private ShouldSerialize method lets the serializer write a tag only for present
 * fields, and a private Reset method clears a field. Assigning through a value property always
 * marks the field present, even when the value is zero, so absent and zero stay distinct on the
 * wire.
 */
namespace Shark {
  using ProtoBuf;
    public partial class GC_DetailAttribute : global::ProtoBuf.IExtensible {
        /// <summary>
        /// XmlIgnore keeps XmlSerializer from emitting this presence flag as a member of its own,
        /// and Browsable(false) hides it from property grids, so only code sees it.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GoldAttackForstSpecified {
            // Presence is exactly whether the backing field holds a value, so a stored zero counts
            // as present and a field that was never assigned does not.
            get { return _GoldAttackForst != null; }
            // Acts only when the requested state differs from the current one: value == (field ==
            // null) holds for true-while-absent and false-while-present. True on an absent field
            // stores GoldAttackForst, whose getter yields 0, so the field becomes present with 0.
            // False on a present field drops the number to null. Repeating the current state
            // changes nothing, so setting true on a field holding 7 keeps 7.
            set { if (value == (_GoldAttackForst == null)) _GoldAttackForst = value ? GoldAttackForst : (int?)null; }
        }
        /// <summary>
        /// protobuf-net finds this method by its name pattern and skips the tag when it returns
        /// false, so an absent field writes no bytes while a present 0 still does. Renaming the
        /// property without renaming this method breaks that link.
        /// </summary>
        private bool ShouldSerializeGoldAttackForst() { return GoldAttackForstSpecified; }
        /// <summary>
        /// Clearing goes through the Specified setter, so a present value becomes null and an
        /// absent one stays absent; the ComponentModel reset convention also looks for a method
        /// with this name.
        /// </summary>
        private void ResetGoldAttackForst() { GoldAttackForstSpecified = false; }

        /// <summary>
        /// Only tag 181 goes on the wire, not the Name text, so the number must match whatever
        /// reads these bytes. With TwosComplement the value is a plain varint after the key 181
        /// &lt;&lt; 3 | 0 = 1448, which encodes as the two bytes A8 0B; a present 0 adds one more
        /// byte, 00, for three in all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(181, IsRequired = false, Name=@"GoldDefenceForst", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GoldDefenceForst {
            // A missing value reads as 0, so this getter alone cannot tell absent from zero;
            // callers that care must ask GoldDefenceForstSpecified.
            get { return _GoldDefenceForst ?? default(int); }
            // Any assignment, 0 included, makes the field present and so serialized.
            // Deserialization also assigns through this setter when tag 181 arrives, which means a
            // received 0 comes back as present.
            set { _GoldDefenceForst = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GoldDefenceForstSpecified {
            get { return _GoldDefenceForst != null; }
            // Turning presence off discards the stored number for good: a field holding 12 that is
            // switched off and back on reads 0, not 12.
            set { if (value == (_GoldDefenceForst == null)) _GoldDefenceForst = value ? GoldDefenceForst : (int?)null; }
        }
        private bool ShouldSerializeGoldDefenceForst() { return GoldDefenceForstSpecified; }
        private void ResetGoldDefenceForst() { GoldDefenceForstSpecified = false; }

        /// <summary>
        /// TwosComplement sign-extends a negative int to 64 bits, so -1 costs ten bytes after the
        /// key, while values from 0 to 127 cost one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(182, IsRequired = false, Name=@"GoldAttackSnow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GoldAttackSnow {
            get { return _GoldAttackSnow ?? default(int); }
            set { _GoldAttackSnow = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GoldAttackSnowSpecified {
            get { return _GoldAttackSnow != null; }
            // The conditional reads GoldAttackSnow only on the branch where the field is null, so
            // the number it stores is always default(int), which is 0.
            set { if (value == (_GoldAttackSnow == null)) _GoldAttackSnow = value ? GoldAttackSnow : (int?)null; }
        }
        private bool ShouldSerializeGoldAttackSnow() { return GoldAttackSnowSpecified; }
        private void ResetGoldAttackSnow() { GoldAttackSnowSpecified = false; }

        /// <summary>
        /// From 182 up, attack fields sit on even tags and defence fields on odd tags up to 189;
        /// any new field needs a number not already used in this message type, or reads and writes
        /// will collide.
        /// </summary>
        [global::ProtoBuf.ProtoMember(183, IsRequired = false, Name=@"GoldDefenceSnow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GoldDefenceSnow {
            get { return _GoldDefenceSnow ?? default(int); }
            set { _GoldDefenceSnow = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GoldDefenceSnowSpecified {
            get { return _GoldDefenceSnow != null; }
            set { if (value == (_GoldDefenceSnow == null)) _GoldDefenceSnow = value ? GoldDefenceSnow : (int?)null; }
        }
        private bool ShouldSerializeGoldDefenceSnow() { return GoldDefenceSnowSpecified; }
        private void ResetGoldDefenceSnow() { GoldDefenceSnowSpecified = false; }

        /// <summary>
        /// The key for tag 184 is 184 &lt;&lt; 3 = 1472, written as C0 0B. Every tag from 16 to
        /// 2047 needs a two-byte key, and that range covers every tag in this block.
        /// </summary>
        [global::ProtoBuf.ProtoMember(184, IsRequired = false, Name=@"GoldAttackIce", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GoldAttackIce {
            get { return _GoldAttackIce ?? default(int); }
            set { _GoldAttackIce = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GoldAttackIceSpecified {
            // Reading this flag never changes state; only its setter or the value setter changes
            // presence.
            get { return _GoldAttackIce != null; }
            set { if (value == (_GoldAttackIce == null)) _GoldAttackIce = value ? GoldAttackIce : (int?)null; }
        }
        private bool ShouldSerializeGoldAttackIce() { return GoldAttackIceSpecified; }
        private void ResetGoldAttackIce() { GoldAttackIceSpecified = false; }

        [global::ProtoBuf.ProtoMember(185, IsRequired = false, Name=@"GoldDefenceIce", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GoldDefenceIce {
            get { return _GoldDefenceIce ?? default(int); }
            set { _GoldDefenceIce = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GoldDefenceIceSpecified {
            get { return _GoldDefenceIce != null; }
            // Calling this with true on a present field is a no-op, so it cannot be used to reset
            // a number to 0; assign 0 through GoldDefenceIce instead.
            set { if (value == (_GoldDefenceIce == null)) _GoldDefenceIce = value ? GoldDefenceIce : (int?)null; }
        }
        private bool ShouldSerializeGoldDefenceIce() { return GoldDefenceIceSpecified; }
        private void ResetGoldDefenceIce() { GoldDefenceIceSpecified = false; }

        [global::ProtoBuf.ProtoMember(186, IsRequired = false, Name=@"GoldAttackFire", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GoldAttackFire {
            // No clamping or validation happens here; whatever int is assigned is kept and sent
            // unchanged.
            get { return _GoldAttackFire ?? default(int); }
            set { _GoldAttackFire = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GoldAttackFireSpecified {
            get { return _GoldAttackFire != null; }
            set { if (value == (_GoldAttackFire == null)) _GoldAttackFire = value ? GoldAttackFire : (int?)null; }
        }
        private bool ShouldSerializeGoldAttackFire() { return GoldAttackFireSpecified; }
        private void ResetGoldAttackFire() { GoldAttackFireSpecified = false; }

        [global::ProtoBuf.ProtoMember(187, IsRequired = false, Name=@"GoldDefenceFire", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GoldDefenceFire {
            // Reads never write the backing field, so reading GoldDefenceFire on an absent field
            // leaves it absent and unserialized.
            get { return _GoldDefenceFire ?? default(int); }
            set { _GoldDefenceFire = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GoldDefenceFireSpecified {
            get { return _GoldDefenceFire != null; }
            set { if (value == (_GoldDefenceFire == null)) _GoldDefenceFire = value ? GoldDefenceFire : (int?)null; }
        }
        private bool ShouldSerializeGoldDefenceFire() { return GoldDefenceFireSpecified; }
        private void ResetGoldDefenceFire() { GoldDefenceFireSpecified = false; }

        /// <summary>
        /// A message read from bytes that lack tag 188 leaves this field null, so it is written
        /// back out without the tag and stays absent in a round trip.
        /// </summary>
        [global::ProtoBuf.ProtoMember(188, IsRequired = false, Name=@"GoldAttackThunder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GoldAttackThunder {
            get { return _GoldAttackThunder ?? default(int); }
            set { _GoldAttackThunder = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GoldAttackThunderSpecified {
            get { return _GoldAttackThunder != null; }
            set { if (value == (_GoldAttackThunder == null)) _GoldAttackThunder = value ? GoldAttackThunder : (int?)null; }
        }
        private bool ShouldSerializeGoldAttackThunder() { return GoldAttackThunderSpecified; }
        private void ResetGoldAttackThunder() { GoldAttackThunderSpecified = false; }

        [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"GoldDefenceThunder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GoldDefenceThunder {
            get { return _GoldDefenceThunder ?? default(int); }
            set { _GoldDefenceThunder = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GoldDefenceThunderSpecified {
            get { return _GoldDefenceThunder != null; }
            // Because the setter toggles only on a change of state, setting it to false twice in a
            // row leaves the field null both times without error.
            set { if (value == (_GoldDefenceThunder == null)) _GoldDefenceThunder = value ? GoldDefenceThunder : (int?)null; }
        }
        private bool ShouldSerializeGoldDefenceThunder() { return GoldDefenceThunderSpecified; }
        private void ResetGoldDefenceThunder() { GoldDefenceThunderSpecified = false; }

        /// <summary>
        /// The Name string does not change the binary encoding, so data under tag 190 stays
        /// readable after a C# rename; the property, flag and method names, however, must be
        /// renamed together to keep the ShouldSerialize link.
        /// </summary>
        [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"GodAttackDamIncPercnet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GodAttackDamIncPercnet {
            get { return _GodAttackDamIncPercnet ?? default(int); }
            set { _GodAttackDamIncPercnet = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GodAttackDamIncPercnetSpecified {
            get { return _GodAttackDamIncPercnet != null; }
            set { if (value == (_GodAttackDamIncPercnet == null)) _GodAttackDamIncPercnet = value ? GodAttackDamIncPercnet : (int?)null; }
        }
        private bool ShouldSerializeGodAttackDamIncPercnet() { return GodAttackDamIncPercnetSpecified; }
        private void ResetGodAttackDamIncPercnet() { GodAttackDamIncPercnetSpecified = false; }

        /// <summary>
        /// Nothing here scales or bounds percentage-style values: an assigned 150 is sent as 150,
        /// and a negative value is sent as-is in ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"PVPDamIncPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PVPDamIncPercent {
            get { return _PVPDamIncPercent ?? default(int); }
            set { _PVPDamIncPercent = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PVPDamIncPercentSpecified {
            get { return _PVPDamIncPercent != null; }
            set { if (value == (_PVPDamIncPercent == null)) _PVPDamIncPercent = value ? PVPDamIncPercent : (int?)null; }
        }
        private bool ShouldSerializePVPDamIncPercent() { return PVPDamIncPercentSpecified; }
        private void ResetPVPDamIncPercent() { PVPDamIncPercentSpecified = false; }

        /// <summary>
        /// Tag 192 key is 1536, encoded as 80 0C; a present value of 5 then adds the single byte
        /// 05.
        /// </summary>
        [global::ProtoBuf.ProtoMember(192, IsRequired = false, Name=@"PVPDamDelPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PVPDamDelPercent {
            get { return _PVPDamDelPercent ?? default(int); }
            set { _PVPDamDelPercent = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PVPDamDelPercentSpecified {
            get { return _PVPDamDelPercent != null; }
            // Like every flag here, true on an absent field creates a present 0 that will now be
            // serialized, which differs from leaving the field absent.
            set { if (value == (_PVPDamDelPercent == null)) _PVPDamDelPercent = value ? PVPDamDelPercent : (int?)null; }
        }
        private bool ShouldSerializePVPDamDelPercent() { return PVPDamDelPercentSpecified; }
        private void ResetPVPDamDelPercent() { PVPDamDelPercentSpecified = false; }

        /// <summary>
        /// Tag 193 is declared optional, so readers that never saw this tag get 0 from the getter
        /// and false from YuanShenAddExpRateSpecified.
        /// </summary>
        [global::ProtoBuf.ProtoMember(193, IsRequired = false, Name=@"YuanShenAddExpRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int YuanShenAddExpRate {
            get { return _YuanShenAddExpRate ?? default(int); }
            set { _YuanShenAddExpRate = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool YuanShenAddExpRateSpecified {
            get { return _YuanShenAddExpRate != null; }
            set { if (value == (_YuanShenAddExpRate == null)) _YuanShenAddExpRate = value ? YuanShenAddExpRate : (int?)null; }
        }
        private bool ShouldSerializeYuanShenAddExpRate() { return YuanShenAddExpRateSpecified; }
        private void ResetYuanShenAddExpRate() { YuanShenAddExpRateSpecified = false; }

        /// <summary>
        /// Tag 194 encodes its key as 1552, the bytes 90 0C.
        /// </summary>
        [global::ProtoBuf.ProtoMember(194, IsRequired = false, Name=@"GodDefenceDamDelPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GodDefenceDamDelPercent {
            get { return _GodDefenceDamDelPercent ?? default(int); }
            set { _GodDefenceDamDelPercent = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GodDefenceDamDelPercentSpecified {
            get { return _GodDefenceDamDelPercent != null; }
            set { if (value == (_GodDefenceDamDelPercent == null)) _GodDefenceDamDelPercent = value ? GodDefenceDamDelPercent : (int?)null; }
        }
        private bool ShouldSerializeGodDefenceDamDelPercent() { return GodDefenceDamDelPercentSpecified; }
        private void ResetGodDefenceDamDelPercent() { GodDefenceDamDelPercentSpecified = false; }

        /// <summary>
        /// Values stored here are plain ints; for example 300 becomes the two varint bytes AC 02
        /// after the key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(195, IsRequired = false, Name=@"HuiXinHitDecRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int HuiXinHitDecRate {
            get { return _HuiXinHitDecRate ?? default(int); }
            set { _HuiXinHitDecRate = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool HuiXinHitDecRateSpecified {
            get { return _HuiXinHitDecRate != null; }
            set { if (value == (_HuiXinHitDecRate == null)) _HuiXinHitDecRate = value ? HuiXinHitDecRate : (int?)null; }
        }
        private bool ShouldSerializeHuiXinHitDecRate() { return HuiXinHitDecRateSpecified; }
        private void ResetHuiXinHitDecRate() { HuiXinHitDecRateSpecified = false; }

        /// <summary>
        /// Tag 196 key is 1568, bytes A0 0C; an absent field contributes nothing, not even the key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(196, IsRequired = false, Name=@"HuiXinDamageDecPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int HuiXinDamageDecPercent {
            get { return _HuiXinDamageDecPercent ?? default(int); }
            set { _HuiXinDamageDecPercent = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool HuiXinDamageDecPercentSpecified {
            get { return _HuiXinDamageDecPercent != null; }
            set { if (value == (_HuiXinDamageDecPercent == null)) _HuiXinDamageDecPercent = value ? HuiXinDamageDecPercent : (int?)null; }
        }
        private bool ShouldSerializeHuiXinDamageDecPercent() { return HuiXinDamageDecPercentSpecified; }
        private void ResetHuiXinDamageDecPercent() { HuiXinDamageDecPercentSpecified = false; }

        /// <summary>
        /// The one 64-bit member in this block: its backing field is a nullable long, so copying
        /// this pattern for an int field means changing both the field type and the cast in the
        /// flag setter. A value beyond int range, such as 3000000000, is carried whole, in five
        /// varint bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(197, IsRequired = false, Name=@"ExHpMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long ExHpMax {
            // default(long) is 0L, so an absent ExHpMax reads as 0 just like the int fields.
            get { return _ExHpMax ?? default(long); }
            set { _ExHpMax = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ExHpMaxSpecified {
            get { return _ExHpMax != null; }
            // The (long?)null cast gives both branches of the conditional the type long?, matching
            // the backing field; a bare null would not compile there.
            set { if (value == (_ExHpMax == null)) _ExHpMax = value ? ExHpMax : (long?)null; }
        }
        private bool ShouldSerializeExHpMax() { return ExHpMaxSpecified; }
        private void ResetExHpMax() { ExHpMaxSpecified = false; }

        /// <summary>
        /// ExPMAttack returns to int, so values above 2147483647 cannot be stored, unlike ExHpMax
        /// just above.
        /// </summary>
        [global::ProtoBuf.ProtoMember(198, IsRequired = false, Name=@"ExPMAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ExPMAttack {
            get { return _ExPMAttack ?? default(int); }
            set { _ExPMAttack = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ExPMAttackSpecified {
            get { return _ExPMAttack != null; }
            set { if (value == (_ExPMAttack == null)) _ExPMAttack = value ? ExPMAttack : (int?)null; }
        }
        private bool ShouldSerializeExPMAttack() { return ExPMAttackSpecified; }
        private void ResetExPMAttack() { ExPMAttackSpecified = false; }

        /// <summary>
        /// Tag 199 key is 1592, bytes B8 0C.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"ExPMDefence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ExPMDefence {
            get { return _ExPMDefence ?? default(int); }
            set { _ExPMDefence = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ExPMDefenceSpecified {
            get { return _ExPMDefence != null; }
            set { if (value == (_ExPMDefence == null)) _ExPMDefence = value ? ExPMDefence : (int?)null; }
        }
        private bool ShouldSerializeExPMDefence() { return ExPMDefenceSpecified; }
        private void ResetExPMDefence() { ExPMDefenceSpecified = false; }

        /// <summary>
        /// Tag 200 key is 1600, written C0 0C; a value of 1000 then follows as E8 07.
        /// </summary>
        [global::ProtoBuf.ProtoMember(200, IsRequired = false, Name=@"ExHit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ExHit {
            get { return _ExHit ?? default(int); }
            set { _ExHit = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ExHitSpecified {
            get { return _ExHit != null; }
            set { if (value == (_ExHit == null)) _ExHit = value ? ExHit : (int?)null; }
        }
        private bool ShouldSerializeExHit() { return ExHitSpecified; }
        private void ResetExHit() { ExHitSpecified = false; }

        /// <summary>
        /// An absolute-percent field here is still just an int with no range check, so 101 or -5
        /// are accepted and sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(201, IsRequired = false, Name=@"ExAbsoluteHitPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ExAbsoluteHitPercent {
            get { return _ExAbsoluteHitPercent ?? default(int); }
            set { _ExAbsoluteHitPercent = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ExAbsoluteHitPercentSpecified {
            get { return _ExAbsoluteHitPercent != null; }
            set { if (value == (_ExAbsoluteHitPercent == null)) _ExAbsoluteHitPercent = value ? ExAbsoluteHitPercent : (int?)null; }
        }
        private bool ShouldSerializeExAbsoluteHitPercent() { return ExAbsoluteHitPercentSpecified; }
        private void ResetExAbsoluteHitPercent() { ExAbsoluteHitPercentSpecified = false; }

        /// <summary>
        /// Absent and zero differ on the wire but not through the getter; code that merges two
        /// messages should check ExMissSpecified before copying.
        /// </summary>
        [global::ProtoBuf.ProtoMember(202, IsRequired = false, Name=@"ExMiss", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ExMiss {
            get { return _ExMiss ?? default(int); }
            set { _ExMiss = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ExMissSpecified {
            get { return _ExMiss != null; }
            set { if (value == (_ExMiss == null)) _ExMiss = value ? ExMiss : (int?)null; }
        }
        private bool ShouldSerializeExMiss() { return ExMissSpecified; }
        private void ResetExMiss() { ExMissSpecified = false; }

        /// <summary>
        /// Tag 203 key is 1624, bytes D8 0C.
        /// </summary>
        [global::ProtoBuf.ProtoMember(203, IsRequired = false, Name=@"ExAbsoluteMissPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ExAbsoluteMissPercent {
            get { return _ExAbsoluteMissPercent ?? default(int); }
            set { _ExAbsoluteMissPercent = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ExAbsoluteMissPercentSpecified {
            get { return _ExAbsoluteMissPercent != null; }
            set { if (value == (_ExAbsoluteMissPercent == null)) _ExAbsoluteMissPercent = value ? ExAbsoluteMissPercent : (int?)null; }
        }
        private bool ShouldSerializeExAbsoluteMissPercent() { return ExAbsoluteMissPercentSpecified; }
        private void ResetExAbsoluteMissPercent() { ExAbsoluteMissPercentSpecified = false; }

        /// <summary>
        /// Setting ExCritical to 0 sends tag 204 with value 0, whereas ResetExCritical sends
        /// nothing; readers see 0 from the getter in both cases but differ in ExCriticalSpecified.
        /// </summary>
        [global::ProtoBuf.ProtoMember(204, IsRequired = false, Name=@"ExCritical", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ExCritical {
            get { return _ExCritical ?? default(int); }
            set { _ExCritical = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ExCriticalSpecified {
            get { return _ExCritical != null; }
            set { if (value == (_ExCritical == null)) _ExCritical = value ? ExCritical : (int?)null; }
        }
        private bool ShouldSerializeExCritical() { return ExCriticalSpecified; }
        private void ResetExCritical() { ExCriticalSpecified = false; }

        /// <summary>
        /// Tag 205 is the highest number in this block; its key 1640 encodes as E8 0C.
        /// </summary>
        [global::ProtoBuf.ProtoMember(205, IsRequired = false, Name=@"ExDeCritical", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ExDeCritical {
            get { return _ExDeCritical ?? default(int); }
            set { _ExDeCritical = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ExDeCriticalSpecified {
            get { return _ExDeCritical != null; }
            // Same toggle rule: only a change between present and absent has any effect, and
            // turning presence on always yields 0.
            set { if (value == (_ExDeCritical == null)) _ExDeCritical = value ? ExDeCritical : (int?)null; }
        }
        /// <summary>
        /// Together with the Specified getter, this keeps an untouched ExDeCritical out of the
        /// output entirely.
        /// </summary>
        private bool ShouldSerializeExDeCritical() { return ExDeCriticalSpecified; }
        /// <summary>
        /// Resetting an already absent field leaves it null and writes nothing.
        /// </summary>
        private void ResetExDeCritical() { ExDeCriticalSpecified = false; }
    }

}
