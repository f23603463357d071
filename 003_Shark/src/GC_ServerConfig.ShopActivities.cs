/*
 * Declares two dozen optional protobuf-net fields, tags 193 to 216, on the GC_ServerConfig
 * message, as int, long and bool values, many of them grouped as a start time, an end time and an
 * activity id. Every field follows the same pattern. A public property reads a nullable backing
 * field and falls back to the type's default. A companion Specified property reports or toggles
 * whether the field holds a value. Private ShouldSerialize and Reset methods expose that flag to
 * serializers and designers. Only assigned fields are written, so a receiver can tell an absent
 * field from one sent as zero.
 */
using ProtoBuf;

namespace Shark
{
    public partial class GC_ServerConfig : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 193 is what goes on the wire. The Name string and the property name can change
        /// without affecting the encoding, but changing the number stops peers using the old layout
        /// from matching the field. IsRequired = false means a message without this tag still
        /// deserializes and leaves the property unset. TwosComplement writes a plain varint, so 0
        /// to 127 take one byte and a negative int such as -1 takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(193, IsRequired = false, Name = @"TunGouType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TunGouType
        {
            // An unset field reads as 0. A caller that must tell "never sent" from "sent as 0" has
            // to check TunGouTypeSpecified rather than this value.
            get { return _TunGouType ?? default(int); }
            // Any assignment, 0 included, stores a non-null value, which turns TunGouTypeSpecified
            // true and makes the field serialize. Assigning 0 is therefore not the same as
            // clearing the field.
            set { _TunGouType = value; }
        }
        /// <summary>
        /// XmlIgnore keeps XmlSerializer from writing this flag as an element of its own, and
        /// Browsable(false) hides it from property grids, so the flag acts only as a control over
        /// the value property.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool TunGouTypeSpecified
        {
            // A field counts as present whenever the backing field is non-null, so a value
            // explicitly set to 0 still reports true here.
            get { return _TunGouType != null; }
            // The guard acts only when the requested state differs from the current one. With the
            // field null, setting true gives true == true, and the field becomes this.TunGouType,
            // the default 0. With the field holding 7, setting true gives true == false, so 7 is
            // kept. With the field holding 7, setting false gives false == false, so the field
            // becomes null.
            set { if (value == (_TunGouType == null)) _TunGouType = value ? this.TunGouType : (int?)null; }
        }
        /// <summary>
        /// protobuf-net honours a ShouldSerialize method named after the member and skips the tag
        /// when it returns false. This is how an unset field stays off the wire.
        /// </summary>
        private bool ShouldSerializeTunGouType() { return TunGouTypeSpecified; }
        /// <summary>
        /// The Reset naming pattern lets component-model tools restore the member. It goes through
        /// the Specified setter, so the value returns to null rather than to 0.
        /// </summary>
        private void ResetTunGouType() { TunGouTypeSpecified = false; }

        /// <summary>
        /// Under TwosComplement a long is a 64-bit varint: small non-negative values stay short and
        /// negative ones take ten bytes. The class does not convert the number, so its unit and
        /// epoch are whatever sender and receiver agree on.
        /// </summary>
        [global::ProtoBuf.ProtoMember(194, IsRequired = false, Name = @"ZhuTianBaoLunStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long ZhuTianBaoLunStartTime
        {
            // An unset field reads as 0, so code comparing times should check
            // ZhuTianBaoLunStartTimeSpecified first, or an absent start looks like the time 0.
            get { return _ZhuTianBaoLunStartTime ?? default(long); }
            set { _ZhuTianBaoLunStartTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool ZhuTianBaoLunStartTimeSpecified
        {
            get { return _ZhuTianBaoLunStartTime != null; }
            // This setter uses the same state-change guard. Turning it on while null stores 0L,
            // turning it off while set discards the stored time, and repeating the current state
            // does nothing.
            set { if (value == (_ZhuTianBaoLunStartTime == null)) _ZhuTianBaoLunStartTime = value ? this.ZhuTianBaoLunStartTime : (long?)null; }
        }
        private bool ShouldSerializeZhuTianBaoLunStartTime() { return ZhuTianBaoLunStartTimeSpecified; }
        private void ResetZhuTianBaoLunStartTime() { ZhuTianBaoLunStartTimeSpecified = false; }

        /// <summary>
        /// This end time shares its name prefix with tag 194. Each field is stored and serialized
        /// on its own, and nothing in this class compares the two or requires both to be present.
        /// </summary>
        [global::ProtoBuf.ProtoMember(195, IsRequired = false, Name = @"ZhuTianBaoLunEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long ZhuTianBaoLunEndTime
        {
            get { return _ZhuTianBaoLunEndTime ?? default(long); }
            set { _ZhuTianBaoLunEndTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool ZhuTianBaoLunEndTimeSpecified
        {
            get { return _ZhuTianBaoLunEndTime != null; }
            set { if (value == (_ZhuTianBaoLunEndTime == null)) _ZhuTianBaoLunEndTime = value ? this.ZhuTianBaoLunEndTime : (long?)null; }
        }
        /// <summary>
        /// Each ShouldSerialize method reads only its own field, so an end time can be sent with no
        /// start: tag 195 is written and tag 194 is not.
        /// </summary>
        private bool ShouldSerializeZhuTianBaoLunEndTime() { return ZhuTianBaoLunEndTimeSpecified; }
        private void ResetZhuTianBaoLunEndTime() { ZhuTianBaoLunEndTimeSpecified = false; }

        /// <summary>
        /// This int id travels under tag 196. Readers see 0 when the sender left it out, so an
        /// explicit id of 0 differs from an omitted one only through DirectBuyGiftActIdSpecified.
        /// </summary>
        [global::ProtoBuf.ProtoMember(196, IsRequired = false, Name = @"DirectBuyGiftActId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DirectBuyGiftActId
        {
            get { return _DirectBuyGiftActId ?? default(int); }
            set { _DirectBuyGiftActId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool DirectBuyGiftActIdSpecified
        {
            get { return _DirectBuyGiftActId != null; }
            // After DirectBuyGiftActId = 42, setting this flag to false nulls the field, and
            // DirectBuyGiftActId then reads 0. Setting the flag back to true does not restore 42;
            // it stores 0.
            set { if (value == (_DirectBuyGiftActId == null)) _DirectBuyGiftActId = value ? this.DirectBuyGiftActId : (int?)null; }
        }
        private bool ShouldSerializeDirectBuyGiftActId() { return DirectBuyGiftActIdSpecified; }
        private void ResetDirectBuyGiftActId() { DirectBuyGiftActIdSpecified = false; }

        /// <summary>
        /// Tag 197 holds the end time and tag 198 the start time. Readers match fields by tag, so
        /// the order in which they are declared here has no effect on decoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(197, IsRequired = false, Name = @"DirectBuyGiftEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long DirectBuyGiftEndTime
        {
            get { return _DirectBuyGiftEndTime ?? default(long); }
            set { _DirectBuyGiftEndTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool DirectBuyGiftEndTimeSpecified
        {
            get { return _DirectBuyGiftEndTime != null; }
            set { if (value == (_DirectBuyGiftEndTime == null)) _DirectBuyGiftEndTime = value ? this.DirectBuyGiftEndTime : (long?)null; }
        }
        private bool ShouldSerializeDirectBuyGiftEndTime() { return DirectBuyGiftEndTimeSpecified; }
        private void ResetDirectBuyGiftEndTime() { DirectBuyGiftEndTimeSpecified = false; }

        [global::ProtoBuf.ProtoMember(198, IsRequired = false, Name = @"DirectBuyGiftStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long DirectBuyGiftStartTime
        {
            get { return _DirectBuyGiftStartTime ?? default(long); }
            set { _DirectBuyGiftStartTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool DirectBuyGiftStartTimeSpecified
        {
            get { return _DirectBuyGiftStartTime != null; }
            set { if (value == (_DirectBuyGiftStartTime == null)) _DirectBuyGiftStartTime = value ? this.DirectBuyGiftStartTime : (long?)null; }
        }
        private bool ShouldSerializeDirectBuyGiftStartTime() { return DirectBuyGiftStartTimeSpecified; }
        private void ResetDirectBuyGiftStartTime() { DirectBuyGiftStartTimeSpecified = false; }

        /// <summary>
        /// A bool with DataFormat.Default is encoded as the varint 0 or 1. The getter falls back to
        /// false, so an unset flag reads the same as one sent as false, and IsShenYuOpenSpecified
        /// is the only way to tell them apart.
        /// </summary>
        [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name = @"IsShenYuOpen", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsShenYuOpen
        {
            get { return _IsShenYuOpen ?? default(bool); }
            set { _IsShenYuOpen = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool IsShenYuOpenSpecified
        {
            get { return _IsShenYuOpen != null; }
            // Turning this flag on while the field is null stores false, not true, because the
            // setter copies the getter's default. Assign IsShenYuOpen = true to mark the field and
            // set it in one step.
            set { if (value == (_IsShenYuOpen == null)) _IsShenYuOpen = value ? this.IsShenYuOpen : (bool?)null; }
        }
        private bool ShouldSerializeIsShenYuOpen() { return IsShenYuOpenSpecified; }
        private void ResetIsShenYuOpen() { IsShenYuOpenSpecified = false; }

        /// <summary>
        /// This is a plain int under tag 200. No range is enforced here, so any int the sender
        /// writes is accepted, and each negative value costs ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(200, IsRequired = false, Name = @"ShenYuCamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ShenYuCamp
        {
            get { return _ShenYuCamp ?? default(int); }
            set { _ShenYuCamp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool ShenYuCampSpecified
        {
            get { return _ShenYuCamp != null; }
            set { if (value == (_ShenYuCamp == null)) _ShenYuCamp = value ? this.ShenYuCamp : (int?)null; }
        }
        private bool ShouldSerializeShenYuCamp() { return ShenYuCampSpecified; }
        private void ResetShenYuCamp() { ShenYuCampSpecified = false; }

        /// <summary>
        /// This field is an int, unlike the long time fields around it, so it holds values only up
        /// to 2,147,483,647.
        /// </summary>
        [global::ProtoBuf.ProtoMember(201, IsRequired = false, Name = @"ShenYuMatchTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ShenYuMatchTime
        {
            get { return _ShenYuMatchTime ?? default(int); }
            set { _ShenYuMatchTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool ShenYuMatchTimeSpecified
        {
            get { return _ShenYuMatchTime != null; }
            set { if (value == (_ShenYuMatchTime == null)) _ShenYuMatchTime = value ? this.ShenYuMatchTime : (int?)null; }
        }
        private bool ShouldSerializeShenYuMatchTime() { return ShenYuMatchTimeSpecified; }
        private void ResetShenYuMatchTime() { ShenYuMatchTimeSpecified = false; }

        /// <summary>
        /// Tags 202 and 203 form a start and end pair. As with the other pairs, each bound is
        /// serialized only if it was assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(202, IsRequired = false, Name = @"StarCraftStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long StarCraftStartTime
        {
            get { return _StarCraftStartTime ?? default(long); }
            set { _StarCraftStartTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool StarCraftStartTimeSpecified
        {
            get { return _StarCraftStartTime != null; }
            set { if (value == (_StarCraftStartTime == null)) _StarCraftStartTime = value ? this.StarCraftStartTime : (long?)null; }
        }
        private bool ShouldSerializeStarCraftStartTime() { return StarCraftStartTimeSpecified; }
        private void ResetStarCraftStartTime() { StarCraftStartTimeSpecified = false; }

        [global::ProtoBuf.ProtoMember(203, IsRequired = false, Name = @"StarCraftEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long StarCraftEndTime
        {
            get { return _StarCraftEndTime ?? default(long); }
            set { _StarCraftEndTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool StarCraftEndTimeSpecified
        {
            get { return _StarCraftEndTime != null; }
            set { if (value == (_StarCraftEndTime == null)) _StarCraftEndTime = value ? this.StarCraftEndTime : (long?)null; }
        }
        private bool ShouldSerializeStarCraftEndTime() { return StarCraftEndTimeSpecified; }
        private void ResetStarCraftEndTime() { StarCraftEndTimeSpecified = false; }

        /// <summary>
        /// Tags 204 and 205 form another start and end pair. A reader that receives only one of
        /// them sees the other as 0, with its Specified flag false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(204, IsRequired = false, Name = @"TreasureHuntStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long TreasureHuntStartTime
        {
            get { return _TreasureHuntStartTime ?? default(long); }
            set { _TreasureHuntStartTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool TreasureHuntStartTimeSpecified
        {
            get { return _TreasureHuntStartTime != null; }
            set { if (value == (_TreasureHuntStartTime == null)) _TreasureHuntStartTime = value ? this.TreasureHuntStartTime : (long?)null; }
        }
        private bool ShouldSerializeTreasureHuntStartTime() { return TreasureHuntStartTimeSpecified; }
        private void ResetTreasureHuntStartTime() { TreasureHuntStartTimeSpecified = false; }

        [global::ProtoBuf.ProtoMember(205, IsRequired = false, Name = @"TreasureHuntEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long TreasureHuntEndTime
        {
            get { return _TreasureHuntEndTime ?? default(long); }
            set { _TreasureHuntEndTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool TreasureHuntEndTimeSpecified
        {
            get { return _TreasureHuntEndTime != null; }
            set { if (value == (_TreasureHuntEndTime == null)) _TreasureHuntEndTime = value ? this.TreasureHuntEndTime : (long?)null; }
        }
        private bool ShouldSerializeTreasureHuntEndTime() { return TreasureHuntEndTimeSpecified; }
        private void ResetTreasureHuntEndTime() { TreasureHuntEndTimeSpecified = false; }

        /// <summary>
        /// Tags 206 to 208 group two times with an int activity base id. Tags 209 to 211 and 212 to
        /// 214 repeat the same three-field shape.
        /// </summary>
        [global::ProtoBuf.ProtoMember(206, IsRequired = false, Name = @"QiYuanBaoGeStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long QiYuanBaoGeStartTime
        {
            get { return _QiYuanBaoGeStartTime ?? default(long); }
            set { _QiYuanBaoGeStartTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool QiYuanBaoGeStartTimeSpecified
        {
            get { return _QiYuanBaoGeStartTime != null; }
            set { if (value == (_QiYuanBaoGeStartTime == null)) _QiYuanBaoGeStartTime = value ? this.QiYuanBaoGeStartTime : (long?)null; }
        }
        private bool ShouldSerializeQiYuanBaoGeStartTime() { return QiYuanBaoGeStartTimeSpecified; }
        private void ResetQiYuanBaoGeStartTime() { QiYuanBaoGeStartTimeSpecified = false; }

        [global::ProtoBuf.ProtoMember(207, IsRequired = false, Name = @"QiYuanBaoGeEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long QiYuanBaoGeEndTime
        {
            get { return _QiYuanBaoGeEndTime ?? default(long); }
            set { _QiYuanBaoGeEndTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool QiYuanBaoGeEndTimeSpecified
        {
            get { return _QiYuanBaoGeEndTime != null; }
            // Clearing this flag loses the stored time, and turning it on again stores 0L. Code
            // that toggles the flag must save the time and assign it again itself.
            set { if (value == (_QiYuanBaoGeEndTime == null)) _QiYuanBaoGeEndTime = value ? this.QiYuanBaoGeEndTime : (long?)null; }
        }
        private bool ShouldSerializeQiYuanBaoGeEndTime() { return QiYuanBaoGeEndTimeSpecified; }
        private void ResetQiYuanBaoGeEndTime() { QiYuanBaoGeEndTimeSpecified = false; }

        /// <summary>
        /// The activity base id is stored as an int. The getter also returns 0 when the tag was
        /// absent, so whether a 0 here means "no activity" is left to the readers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(208, IsRequired = false, Name = @"QiYuanActivityBaseId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int QiYuanActivityBaseId
        {
            get { return _QiYuanActivityBaseId ?? default(int); }
            set { _QiYuanActivityBaseId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool QiYuanActivityBaseIdSpecified
        {
            get { return _QiYuanActivityBaseId != null; }
            set { if (value == (_QiYuanActivityBaseId == null)) _QiYuanActivityBaseId = value ? this.QiYuanActivityBaseId : (int?)null; }
        }
        private bool ShouldSerializeQiYuanActivityBaseId() { return QiYuanActivityBaseIdSpecified; }
        private void ResetQiYuanActivityBaseId() { QiYuanActivityBaseIdSpecified = false; }

        /// <summary>
        /// The three fields in this group are independent. A sender may assign only
        /// MiJuanShopEndTime, and serialization then writes tag 210 alone if the other two were
        /// never assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(209, IsRequired = false, Name = @"MiJuanShopStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long MiJuanShopStartTime
        {
            get { return _MiJuanShopStartTime ?? default(long); }
            set { _MiJuanShopStartTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool MiJuanShopStartTimeSpecified
        {
            get { return _MiJuanShopStartTime != null; }
            set { if (value == (_MiJuanShopStartTime == null)) _MiJuanShopStartTime = value ? this.MiJuanShopStartTime : (long?)null; }
        }
        private bool ShouldSerializeMiJuanShopStartTime() { return MiJuanShopStartTimeSpecified; }
        private void ResetMiJuanShopStartTime() { MiJuanShopStartTimeSpecified = false; }

        [global::ProtoBuf.ProtoMember(210, IsRequired = false, Name = @"MiJuanShopEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long MiJuanShopEndTime
        {
            get { return _MiJuanShopEndTime ?? default(long); }
            set { _MiJuanShopEndTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool MiJuanShopEndTimeSpecified
        {
            get { return _MiJuanShopEndTime != null; }
            set { if (value == (_MiJuanShopEndTime == null)) _MiJuanShopEndTime = value ? this.MiJuanShopEndTime : (long?)null; }
        }
        private bool ShouldSerializeMiJuanShopEndTime() { return MiJuanShopEndTimeSpecified; }
        private void ResetMiJuanShopEndTime() { MiJuanShopEndTimeSpecified = false; }

        [global::ProtoBuf.ProtoMember(211, IsRequired = false, Name = @"MiJuanShopActivityBaseId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MiJuanShopActivityBaseId
        {
            get { return _MiJuanShopActivityBaseId ?? default(int); }
            set { _MiJuanShopActivityBaseId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool MiJuanShopActivityBaseIdSpecified
        {
            get { return _MiJuanShopActivityBaseId != null; }
            set { if (value == (_MiJuanShopActivityBaseId == null)) _MiJuanShopActivityBaseId = value ? this.MiJuanShopActivityBaseId : (int?)null; }
        }
        private bool ShouldSerializeMiJuanShopActivityBaseId() { return MiJuanShopActivityBaseIdSpecified; }
        private void ResetMiJuanShopActivityBaseId() { MiJuanShopActivityBaseIdSpecified = false; }

        /// <summary>
        /// Tags 212 to 214 use the same start, end and id layout as tags 209 to 211. A new field in
        /// either group needs a tag number not already used by any other ProtoMember on
        /// GC_ServerConfig.
        /// </summary>
        [global::ProtoBuf.ProtoMember(212, IsRequired = false, Name = @"MiBaoShopStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long MiBaoShopStartTime
        {
            get { return _MiBaoShopStartTime ?? default(long); }
            set { _MiBaoShopStartTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool MiBaoShopStartTimeSpecified
        {
            get { return _MiBaoShopStartTime != null; }
            set { if (value == (_MiBaoShopStartTime == null)) _MiBaoShopStartTime = value ? this.MiBaoShopStartTime : (long?)null; }
        }
        private bool ShouldSerializeMiBaoShopStartTime() { return MiBaoShopStartTimeSpecified; }
        private void ResetMiBaoShopStartTime() { MiBaoShopStartTimeSpecified = false; }

        [global::ProtoBuf.ProtoMember(213, IsRequired = false, Name = @"MiBaoShopEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long MiBaoShopEndTime
        {
            get { return _MiBaoShopEndTime ?? default(long); }
            set { _MiBaoShopEndTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool MiBaoShopEndTimeSpecified
        {
            get { return _MiBaoShopEndTime != null; }
            set { if (value == (_MiBaoShopEndTime == null)) _MiBaoShopEndTime = value ? this.MiBaoShopEndTime : (long?)null; }
        }
        private bool ShouldSerializeMiBaoShopEndTime() { return MiBaoShopEndTimeSpecified; }
        private void ResetMiBaoShopEndTime() { MiBaoShopEndTimeSpecified = false; }

        [global::ProtoBuf.ProtoMember(214, IsRequired = false, Name = @"MiBaoShopActivityBaseId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MiBaoShopActivityBaseId
        {
            get { return _MiBaoShopActivityBaseId ?? default(int); }
            set { _MiBaoShopActivityBaseId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool MiBaoShopActivityBaseIdSpecified
        {
            get { return _MiBaoShopActivityBaseId != null; }
            set { if (value == (_MiBaoShopActivityBaseId == null)) _MiBaoShopActivityBaseId = value ? this.MiBaoShopActivityBaseId : (int?)null; }
        }
        private bool ShouldSerializeMiBaoShopActivityBaseId() { return MiBaoShopActivityBaseIdSpecified; }
        private void ResetMiBaoShopActivityBaseId() { MiBaoShopActivityBaseIdSpecified = false; }

        /// <summary>
        /// The last pair, tags 215 and 216, has no id field beside it, unlike the groups above.
        /// </summary>
        [global::ProtoBuf.ProtoMember(215, IsRequired = false, Name = @"XinWuExchangeStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long XinWuExchangeStartTime
        {
            get { return _XinWuExchangeStartTime ?? default(long); }
            set { _XinWuExchangeStartTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool XinWuExchangeStartTimeSpecified
        {
            get { return _XinWuExchangeStartTime != null; }
            set { if (value == (_XinWuExchangeStartTime == null)) _XinWuExchangeStartTime = value ? this.XinWuExchangeStartTime : (long?)null; }
        }
        private bool ShouldSerializeXinWuExchangeStartTime() { return XinWuExchangeStartTimeSpecified; }
        private void ResetXinWuExchangeStartTime() { XinWuExchangeStartTimeSpecified = false; }

        [global::ProtoBuf.ProtoMember(216, IsRequired = false, Name = @"XinWuExchangeEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long XinWuExchangeEndTime
        {
            get { return _XinWuExchangeEndTime ?? default(long); }
            set { _XinWuExchangeEndTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool XinWuExchangeEndTimeSpecified
        {
            get { return _XinWuExchangeEndTime != null; }
            // Assigning false to an already unset flag leaves the field null, and assigning true
            // to an already set flag leaves the stored time unchanged.
            set { if (value == (_XinWuExchangeEndTime == null)) _XinWuExchangeEndTime = value ? this.XinWuExchangeEndTime : (long?)null; }
        }
        /// <summary>
        /// This returns false until XinWuExchangeEndTime is assigned or its Specified flag is set
        /// true. An instance that never had either exchange time assigned writes neither tag 215
        /// nor 216.
        /// </summary>
        private bool ShouldSerializeXinWuExchangeEndTime() { return XinWuExchangeEndTimeSpecified; }
        /// <summary>
        /// Reset only calls the XinWuExchangeEndTimeSpecified setter with false, so it has the same
        /// effect as assigning false to that flag directly.
        /// </summary>
        private void ResetXinWuExchangeEndTime() { XinWuExchangeEndTimeSpecified = false; }
    }
}
