/*
 * Carries a run of optional fields of a protobuf-net server configuration message, numbered 93 to
 * 117 and each holding an int or a long. Each public value property reads and writes a nullable
 * backing store, and reading falls back to zero when nothing is stored. A paired Specified flag
 * reports and toggles whether the field is present. The private ShouldSerialize and Reset methods
 * are matched to each field by protobuf-net through their names, so the serializer can leave out
 * absent fields and clear them. Assigning any value, zero included, marks a field present, so only
 * the Specified flag tells "sent as zero" apart from "not sent".
 */
using ProtoBuf;
namespace Shark
{
    public partial class GC_ServerConfig : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net finds this method by its ShouldSerialize-plus-member-name pattern and calls
        /// it before writing; returning false leaves the field out of the encoded message entirely.
        /// </summary>
        private bool ShouldSerializeMergeRechargeActivityId()
            => MergeRechargeActivityIdSpecified;

        /// <summary>
        /// Clears presence through the Specified setter rather than touching storage directly, so
        /// the single place that decides between a stored value and null stays in that setter.
        /// </summary>
        private void ResetMergeRechargeActivityId()
            => MergeRechargeActivityIdSpecified = false;

        /// <summary>
        /// Field number 93 is the wire identity shared with whatever peer decodes this message, so
        /// renumbering breaks compatibility while renaming the property does not. TwosComplement
        /// means a plain varint, so a negative int is written as ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(93, IsRequired = false, Name = @"MergeActivityIdSignIn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MergeActivityIdSignIn
        {
            // When nothing is stored the getter yields 0, so callers reading this property alone
            // cannot tell an absent field from an explicit zero.
            get => (int)(_MergeActivityIdSignIn ?? default(int));
            // Any assignment, even 0, stores a value and so flips MergeActivityIdSignInSpecified
            // to true, which makes the field serialize.
            set => _MergeActivityIdSignIn = value;
        }
        /// <summary>
        /// XmlIgnore keeps this presence flag out of XmlSerializer output, and Browsable(false)
        /// hides it from designer property grids; protobuf-net itself uses it through the
        /// ShouldSerialize method below.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool MergeActivityIdSignInSpecified
        {
            // Presence is derived purely from whether storage holds a value; there is no separate
            // boolean to keep in sync.
            get => _MergeActivityIdSignIn != null;
            // The setter acts only when the request changes presence: value equals (storage is
            // null) exactly when asking for true while absent or false while present. Tracing it,
            // absent then set true stores the getter's fallback 0; stored 5 then set true leaves 5
            // untouched; stored 5 then set false stores null; absent then set false does nothing.
            set { if (value == (_MergeActivityIdSignIn == null)) _MergeActivityIdSignIn = value ? MergeActivityIdSignIn : (int?)null; }
        }
        /// <summary>
        /// Same naming contract as the other ShouldSerialize methods; field 93 is written only
        /// while a value is stored.
        /// </summary>
        private bool ShouldSerializeMergeActivityIdSignIn()
            => MergeActivityIdSignInSpecified;

        /// <summary>
        /// After this call the getter returns 0 and the field is dropped from the next
        /// serialization.
        /// </summary>
        private void ResetMergeActivityIdSignIn()
            => MergeActivityIdSignInSpecified = false;

        /// <summary>
        /// Field 94 follows the int pattern of field 93; the number, not the name, is what goes on
        /// the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(94, IsRequired = false, Name = @"MergeWorldLvlSignIn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MergeWorldLvlSignIn
        {
            // Yields 0 when unset, so a world level of 0 read here may equally mean the field was
            // never received.
            get => (int)(_MergeWorldLvlSignIn ?? default(int));
            set => _MergeWorldLvlSignIn = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool MergeWorldLvlSignInSpecified
        {
            get => _MergeWorldLvlSignIn != null;
            // Marking present from absent stores 0, because the getter it reads supplies that
            // fallback.
            set { if (value == (_MergeWorldLvlSignIn == null)) _MergeWorldLvlSignIn = value ? MergeWorldLvlSignIn : (int?)null; }
        }
        private bool ShouldSerializeMergeWorldLvlSignIn()
            => MergeWorldLvlSignInSpecified;

        /// <summary>
        /// Resetting is the only way to make this field absent again; assigning 0 keeps it present.
        /// </summary>
        private void ResetMergeWorldLvlSignIn()
            => MergeWorldLvlSignInSpecified = false;

        /// <summary>
        /// First long-typed field of this run, number 95; with TwosComplement a negative long also
        /// costs ten bytes as a varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(95, IsRequired = false, Name = @"MergeExpAddStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long MergeExpAddStartTime
        {
            // The null-coalescing expression already yields a long, so the cast narrows nothing
            // and absence reads as 0L.
            get => (long)(_MergeExpAddStartTime ?? default(long));
            // Storing 0L here still counts as present, so a start time of zero is sent rather than
            // omitted.
            set => _MergeExpAddStartTime = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool MergeExpAddStartTimeSpecified
        {
            get => _MergeExpAddStartTime != null;
            // Same transition rule as the int fields: stored 42 then set false gives null, and
            // absent then set true gives 0L.
            set { if (value == (_MergeExpAddStartTime == null)) _MergeExpAddStartTime = value ? MergeExpAddStartTime : (long?)null; }
        }
        private bool ShouldSerializeMergeExpAddStartTime()
            => MergeExpAddStartTimeSpecified;

        /// <summary>
        /// Clearing goes through MergeExpAddStartTimeSpecified, which nulls storage only if a value
        /// is present.
        /// </summary>
        private void ResetMergeExpAddStartTime()
            => MergeExpAddStartTimeSpecified = false;

        /// <summary>
        /// Field 96 pairs by name with field 95; nothing in this code checks that the end value is
        /// not before the start value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(96, IsRequired = false, Name = @"MergeExpAddEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long MergeExpAddEndTime
        {
            // Returns 0L when absent, so code comparing start and end must consult the Specified
            // flags to avoid treating a missing end as zero.
            get => (long)(_MergeExpAddEndTime ?? default(long));
            set => _MergeExpAddEndTime = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool MergeExpAddEndTimeSpecified
        {
            get => _MergeExpAddEndTime != null;
            set { if (value == (_MergeExpAddEndTime == null)) _MergeExpAddEndTime = value ? MergeExpAddEndTime : (long?)null; }
        }
        private bool ShouldSerializeMergeExpAddEndTime()
            => MergeExpAddEndTimeSpecified;

        private void ResetMergeExpAddEndTime()
            => MergeExpAddEndTimeSpecified = false;

        /// <summary>
        /// Field 97, a long, uses the same nullable-storage pattern as fields 95 and 96.
        /// </summary>
        [global::ProtoBuf.ProtoMember(97, IsRequired = false, Name = @"FesRandomShopStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long FesRandomShopStartTime
        {
            get => (long)(_FesRandomShopStartTime ?? default(long));
            set => _FesRandomShopStartTime = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool FesRandomShopStartTimeSpecified
        {
            get => _FesRandomShopStartTime != null;
            // Setting true on an already stored value keeps that value; only the absent-to-present
            // transition writes the 0L fallback.
            set { if (value == (_FesRandomShopStartTime == null)) _FesRandomShopStartTime = value ? FesRandomShopStartTime : (long?)null; }
        }
        private bool ShouldSerializeFesRandomShopStartTime()
            => FesRandomShopStartTimeSpecified;

        private void ResetFesRandomShopStartTime()
            => FesRandomShopStartTimeSpecified = false;

        /// <summary>
        /// Field 98 is a long; its presence is independent of field 97, so either may arrive
        /// without the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(98, IsRequired = false, Name = @"FesRandomShopEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long FesRandomShopEndTime
        {
            get => (long)(_FesRandomShopEndTime ?? default(long));
            set => _FesRandomShopEndTime = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool FesRandomShopEndTimeSpecified
        {
            get => _FesRandomShopEndTime != null;
            // As with each flag here, setting false twice in a row is harmless because the second
            // call sees storage already null.
            set { if (value == (_FesRandomShopEndTime == null)) _FesRandomShopEndTime = value ? FesRandomShopEndTime : (long?)null; }
        }
        private bool ShouldSerializeFesRandomShopEndTime()
            => FesRandomShopEndTimeSpecified;

        private void ResetFesRandomShopEndTime()
            => FesRandomShopEndTimeSpecified = false;

        /// <summary>
        /// Field 99 opens another long start-and-end pair, numbered 99 and 100.
        /// </summary>
        [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name = @"FesCarnivalStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long FesCarnivalStartTime
        {
            get => (long)(_FesCarnivalStartTime ?? default(long));
            set => _FesCarnivalStartTime = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool FesCarnivalStartTimeSpecified
        {
            get => _FesCarnivalStartTime != null;
            set { if (value == (_FesCarnivalStartTime == null)) _FesCarnivalStartTime = value ? FesCarnivalStartTime : (long?)null; }
        }
        private bool ShouldSerializeFesCarnivalStartTime()
            => FesCarnivalStartTimeSpecified;

        private void ResetFesCarnivalStartTime()
            => FesCarnivalStartTimeSpecified = false;

        /// <summary>
        /// Field 100 reaches a three-digit number; protobuf-net encodes the tag as a varint, so
        /// numbers from 16 upward take two bytes of tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name = @"FesCarnivalEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long FesCarnivalEndTime
        {
            get => (long)(_FesCarnivalEndTime ?? default(long));
            set => _FesCarnivalEndTime = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool FesCarnivalEndTimeSpecified
        {
            get => _FesCarnivalEndTime != null;
            // Setting true from absent stores 0L, which then serializes as a present zero.
            set { if (value == (_FesCarnivalEndTime == null)) _FesCarnivalEndTime = value ? FesCarnivalEndTime : (long?)null; }
        }
        private bool ShouldSerializeFesCarnivalEndTime()
            => FesCarnivalEndTimeSpecified;

        private void ResetFesCarnivalEndTime()
            => FesCarnivalEndTimeSpecified = false;

        /// <summary>
        /// Field 101 is an int while the similarly named field 109 is a long, so the two must not
        /// share a property type when copied between each other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(101, IsRequired = false, Name = @"FesCarnivalActivityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FesCarnivalActivityId
        {
            // Absent reads as 0; no other range check is applied in this getter.
            get => (int)(_FesCarnivalActivityId ?? default(int));
            set => _FesCarnivalActivityId = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool FesCarnivalActivityIdSpecified
        {
            get => _FesCarnivalActivityId != null;
            set { if (value == (_FesCarnivalActivityId == null)) _FesCarnivalActivityId = value ? FesCarnivalActivityId : (int?)null; }
        }
        private bool ShouldSerializeFesCarnivalActivityId()
            => FesCarnivalActivityIdSpecified;

        private void ResetFesCarnivalActivityId()
            => FesCarnivalActivityIdSpecified = false;

        /// <summary>
        /// Field 102, int, follows the same presence rules as field 101.
        /// </summary>
        [global::ProtoBuf.ProtoMember(102, IsRequired = false, Name = @"FesRandomShopActivityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FesRandomShopActivityId
        {
            get => (int)(_FesRandomShopActivityId ?? default(int));
            set => _FesRandomShopActivityId = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool FesRandomShopActivityIdSpecified
        {
            get => _FesRandomShopActivityId != null;
            // Presence changes only when the requested flag differs from the current one, as in
            // the trace at field 93.
            set { if (value == (_FesRandomShopActivityId == null)) _FesRandomShopActivityId = value ? FesRandomShopActivityId : (int?)null; }
        }
        private bool ShouldSerializeFesRandomShopActivityId()
            => FesRandomShopActivityIdSpecified;

        private void ResetFesRandomShopActivityId()
            => FesRandomShopActivityIdSpecified = false;

        /// <summary>
        /// Field 103 holds an int world level; unset reads as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(103, IsRequired = false, Name = @"FesRandomShopWorldLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FesRandomShopWorldLvl
        {
            get => (int)(_FesRandomShopWorldLvl ?? default(int));
            set => _FesRandomShopWorldLvl = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool FesRandomShopWorldLvlSpecified
        {
            get => _FesRandomShopWorldLvl != null;
            // Turning presence on without assigning a value records 0 rather than leaving the
            // field absent.
            set { if (value == (_FesRandomShopWorldLvl == null)) _FesRandomShopWorldLvl = value ? FesRandomShopWorldLvl : (int?)null; }
        }
        private bool ShouldSerializeFesRandomShopWorldLvl()
            => FesRandomShopWorldLvlSpecified;

        private void ResetFesRandomShopWorldLvl()
            => FesRandomShopWorldLvlSpecified = false;

        /// <summary>
        /// Field 104 mirrors field 103 for the other event name and is stored and checked
        /// independently.
        /// </summary>
        [global::ProtoBuf.ProtoMember(104, IsRequired = false, Name = @"FesCarnivalWorldLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FesCarnivalWorldLvl
        {
            get => (int)(_FesCarnivalWorldLvl ?? default(int));
            set => _FesCarnivalWorldLvl = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool FesCarnivalWorldLvlSpecified
        {
            get => _FesCarnivalWorldLvl != null;
            set { if (value == (_FesCarnivalWorldLvl == null)) _FesCarnivalWorldLvl = value ? FesCarnivalWorldLvl : (int?)null; }
        }
        private bool ShouldSerializeFesCarnivalWorldLvl()
            => FesCarnivalWorldLvlSpecified;

        private void ResetFesCarnivalWorldLvl()
            => FesCarnivalWorldLvlSpecified = false;

        /// <summary>
        /// Field 105 starts another long start-and-end pair with 106, separate from the pair at 95
        /// and 96.
        /// </summary>
        [global::ProtoBuf.ProtoMember(105, IsRequired = false, Name = @"ExpAddStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long ExpAddStartTime
        {
            get => (long)(_ExpAddStartTime ?? default(long));
            set => _ExpAddStartTime = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ExpAddStartTimeSpecified
        {
            get => _ExpAddStartTime != null;
            // From absent, setting true stores 0L; from stored, setting false stores null; other
            // requests are ignored.
            set { if (value == (_ExpAddStartTime == null)) _ExpAddStartTime = value ? ExpAddStartTime : (long?)null; }
        }
        private bool ShouldSerializeExpAddStartTime()
            => ExpAddStartTimeSpecified;

        private void ResetExpAddStartTime()
            => ExpAddStartTimeSpecified = false;

        /// <summary>
        /// Field 106 pairs with 105; its absence reads as 0L just like an explicit zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(106, IsRequired = false, Name = @"ExpAddEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long ExpAddEndTime
        {
            get => (long)(_ExpAddEndTime ?? default(long));
            set => _ExpAddEndTime = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ExpAddEndTimeSpecified
        {
            get => _ExpAddEndTime != null;
            set { if (value == (_ExpAddEndTime == null)) _ExpAddEndTime = value ? ExpAddEndTime : (long?)null; }
        }
        private bool ShouldSerializeExpAddEndTime()
            => ExpAddEndTimeSpecified;

        /// <summary>
        /// After reset the field is omitted from output until a new value is assigned.
        /// </summary>
        private void ResetExpAddEndTime()
            => ExpAddEndTimeSpecified = false;

        /// <summary>
        /// Field 107 is carried as a whole long; the getter applies no scaling, so any conversion
        /// to a rate happens in the code that reads it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(107, IsRequired = false, Name = @"LevelSealDoubleRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long LevelSealDoubleRate
        {
            // Returns 0L when unset, which a caller multiplying by this value would see as zero
            // rather than missing.
            get => (long)(_LevelSealDoubleRate ?? default(long));
            set => _LevelSealDoubleRate = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool LevelSealDoubleRateSpecified
        {
            get => _LevelSealDoubleRate != null;
            set { if (value == (_LevelSealDoubleRate == null)) _LevelSealDoubleRate = value ? LevelSealDoubleRate : (long?)null; }
        }
        private bool ShouldSerializeLevelSealDoubleRate()
            => LevelSealDoubleRateSpecified;

        private void ResetLevelSealDoubleRate()
            => LevelSealDoubleRateSpecified = false;

        /// <summary>
        /// Field 108, also a long, is stored independently of field 107; neither getter reads the
        /// other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(108, IsRequired = false, Name = @"LevelSealOneHalfRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long LevelSealOneHalfRate
        {
            get => (long)(_LevelSealOneHalfRate ?? default(long));
            set => _LevelSealOneHalfRate = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool LevelSealOneHalfRateSpecified
        {
            get => _LevelSealOneHalfRate != null;
            set { if (value == (_LevelSealOneHalfRate == null)) _LevelSealOneHalfRate = value ? LevelSealOneHalfRate : (long?)null; }
        }
        private bool ShouldSerializeLevelSealOneHalfRate()
            => LevelSealOneHalfRateSpecified;

        private void ResetLevelSealOneHalfRate()
            => LevelSealOneHalfRateSpecified = false;

        /// <summary>
        /// Field 109 is a long, unlike the int at field 101.
        /// </summary>
        [global::ProtoBuf.ProtoMember(109, IsRequired = false, Name = @"FesCarnivalActivityBaseId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long FesCarnivalActivityBaseId
        {
            get => (long)(_FesCarnivalActivityBaseId ?? default(long));
            set => _FesCarnivalActivityBaseId = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool FesCarnivalActivityBaseIdSpecified
        {
            get => _FesCarnivalActivityBaseId != null;
            // The transition rule is the same as for every other flag: only a change in presence
            // alters storage.
            set { if (value == (_FesCarnivalActivityBaseId == null)) _FesCarnivalActivityBaseId = value ? FesCarnivalActivityBaseId : (long?)null; }
        }
        private bool ShouldSerializeFesCarnivalActivityBaseId()
            => FesCarnivalActivityBaseIdSpecified;

        private void ResetFesCarnivalActivityBaseId()
            => FesCarnivalActivityBaseIdSpecified = false;

        /// <summary>
        /// Field 110 is a long, matching field 109 rather than the int at field 102.
        /// </summary>
        [global::ProtoBuf.ProtoMember(110, IsRequired = false, Name = @"FesRandomShopActivityBaseId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long FesRandomShopActivityBaseId
        {
            get => (long)(_FesRandomShopActivityBaseId ?? default(long));
            set => _FesRandomShopActivityBaseId = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool FesRandomShopActivityBaseIdSpecified
        {
            get => _FesRandomShopActivityBaseId != null;
            set { if (value == (_FesRandomShopActivityBaseId == null)) _FesRandomShopActivityBaseId = value ? FesRandomShopActivityBaseId : (long?)null; }
        }
        private bool ShouldSerializeFesRandomShopActivityBaseId()
            => FesRandomShopActivityBaseIdSpecified;

        private void ResetFesRandomShopActivityBaseId()
            => FesRandomShopActivityBaseIdSpecified = false;

        /// <summary>
        /// Field 111 is a long id; an unset value reads as 0L.
        /// </summary>
        [global::ProtoBuf.ProtoMember(111, IsRequired = false, Name = @"MergeExpAddActivityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long MergeExpAddActivityId
        {
            get => (long)(_MergeExpAddActivityId ?? default(long));
            set => _MergeExpAddActivityId = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool MergeExpAddActivityIdSpecified
        {
            get => _MergeExpAddActivityId != null;
            // Setting false on a stored id discards the value; setting true again afterwards
            // yields 0L, not the earlier id.
            set { if (value == (_MergeExpAddActivityId == null)) _MergeExpAddActivityId = value ? MergeExpAddActivityId : (long?)null; }
        }
        private bool ShouldSerializeMergeExpAddActivityId()
            => MergeExpAddActivityIdSpecified;

        private void ResetMergeExpAddActivityId()
            => MergeExpAddActivityIdSpecified = false;

        /// <summary>
        /// Field 112 is a long id stored independently of field 111.
        /// </summary>
        [global::ProtoBuf.ProtoMember(112, IsRequired = false, Name = @"ExpAddActivityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long ExpAddActivityId
        {
            get => (long)(_ExpAddActivityId ?? default(long));
            set => _ExpAddActivityId = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ExpAddActivityIdSpecified
        {
            get => _ExpAddActivityId != null;
            // Absent-to-present stores 0L; present-to-present keeps the stored id.
            set { if (value == (_ExpAddActivityId == null)) _ExpAddActivityId = value ? ExpAddActivityId : (long?)null; }
        }
        private bool ShouldSerializeExpAddActivityId()
            => ExpAddActivityIdSpecified;

        private void ResetExpAddActivityId()
            => ExpAddActivityIdSpecified = false;

        /// <summary>
        /// Field 113 is an int; the abbreviated name is the wire-visible Name in the attribute,
        /// while the number 113 is what is encoded.
        /// </summary>
        [global::ProtoBuf.ProtoMember(113, IsRequired = false, Name = @"DailyRechargeActId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DailyRechargeActId
        {
            get => (int)(_DailyRechargeActId ?? default(int));
            set => _DailyRechargeActId = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool DailyRechargeActIdSpecified
        {
            get => _DailyRechargeActId != null;
            // Setting true from absent stores 0, so a zero id counts as present afterwards.
            set { if (value == (_DailyRechargeActId == null)) _DailyRechargeActId = value ? DailyRechargeActId : (int?)null; }
        }
        private bool ShouldSerializeDailyRechargeActId()
            => DailyRechargeActIdSpecified;

        private void ResetDailyRechargeActId()
            => DailyRechargeActIdSpecified = false;

        /// <summary>
        /// Field 114 is a long whose name ends in 2 and stands beside other sign-in fields; it is
        /// stored and serialized on its own.
        /// </summary>
        [global::ProtoBuf.ProtoMember(114, IsRequired = false, Name = @"FestivalSignInStart2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long FestivalSignInStart2
        {
            get => (long)(_FestivalSignInStart2 ?? default(long));
            set => _FestivalSignInStart2 = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool FestivalSignInStart2Specified
        {
            get => _FestivalSignInStart2 != null;
            // Presence changes only when requested; stored 7 then set true keeps 7.
            set { if (value == (_FestivalSignInStart2 == null)) _FestivalSignInStart2 = value ? FestivalSignInStart2 : (long?)null; }
        }
        private bool ShouldSerializeFestivalSignInStart2()
            => FestivalSignInStart2Specified;

        private void ResetFestivalSignInStart2()
            => FestivalSignInStart2Specified = false;

        /// <summary>
        /// Field 115 pairs by name with 114; as with the other pairs, no ordering between them is
        /// enforced here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(115, IsRequired = false, Name = @"FestivalSignInEnd2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long FestivalSignInEnd2
        {
            get => (long)(_FestivalSignInEnd2 ?? default(long));
            set => _FestivalSignInEnd2 = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool FestivalSignInEnd2Specified
        {
            get => _FestivalSignInEnd2 != null;
            set { if (value == (_FestivalSignInEnd2 == null)) _FestivalSignInEnd2 = value ? FestivalSignInEnd2 : (long?)null; }
        }
        private bool ShouldSerializeFestivalSignInEnd2()
            => FestivalSignInEnd2Specified;

        private void ResetFestivalSignInEnd2()
            => FestivalSignInEnd2Specified = false;

        /// <summary>
        /// Field 116 is a long id; reading it while absent yields 0L.
        /// </summary>
        [global::ProtoBuf.ProtoMember(116, IsRequired = false, Name = @"SignInActivityBaseId2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long SignInActivityBaseId2
        {
            get => (long)(_SignInActivityBaseId2 ?? default(long));
            set => _SignInActivityBaseId2 = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SignInActivityBaseId2Specified
        {
            get => _SignInActivityBaseId2 != null;
            // Turning presence off nulls storage, so the getter falls back to 0L and
            // ShouldSerialize returns false.
            set { if (value == (_SignInActivityBaseId2 == null)) _SignInActivityBaseId2 = value ? SignInActivityBaseId2 : (long?)null; }
        }
        private bool ShouldSerializeSignInActivityBaseId2()
            => SignInActivityBaseId2Specified;

        private void ResetSignInActivityBaseId2()
            => SignInActivityBaseId2Specified = false;

        /// <summary>
        /// Field 117 is the highest number here and uses the same long, TwosComplement, optional
        /// declaration as the other long fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(117, IsRequired = false, Name = @"FestivalShopStart2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long FestivalShopStart2
        {
            // Absent reads as 0L, so callers cannot tell a missing value from zero through this
            // getter.
            get => (long)(_FestivalShopStart2 ?? default(long));
            // Any assignment, 0L included, fills storage.
            set => _FestivalShopStart2 = value;
        }
    }
}
