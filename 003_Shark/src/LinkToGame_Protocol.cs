/*
 * Declares protobuf-net message contracts that are read from and written to the protobuf wire
 * format. Each class maps its properties to numbered fields through ProtoMember tags, and those
 * tag numbers, not the property names, are what travel in the bytes. Required fields are plain
 * auto-properties. Each optional field keeps a backing field that is null when unset, and its
 * Specified property, ShouldSerialize method and Reset method all read or clear that one field, so
 * the serializer writes the value only when it was set. Three contracts nest other messages,
 * SMDArtifactUnit twice and SMDLadderData once, and every class implements IExtensible so fields
 * it does not declare are kept rather than dropped.
 */
namespace Shark
{
	/// <summary>
	/// The ProtoContract name is the schema name protobuf-net reports for this message; renaming
	/// the C# class does not change the bytes, since only tag numbers are encoded.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_ChangeName_Ask")]
	public class CG_ChangeName_Ask : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Tag 1 is what identifies this string on the wire; DataFormat.Default encodes it as
		/// length-prefixed UTF-8, and changing the tag breaks compatibility with any peer still
		/// using 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Name { get; set; }

		/// <summary>
		/// Holds unknown fields met while deserializing; it stays null until protobuf-net asks for
		/// it with createIfMissing true, so a message with no extra fields carries no extension
		/// storage.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit IExtensible implementation: Extensible.GetExtensionObject creates the store
		/// through the ref field on demand, which lets fields from a newer schema survive a
		/// read-then-write round trip.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same layout as CG_ChangeName_Ask, one required string on tag 1, so the same bytes parse as
	/// either type and only the type chosen at deserialization decides which one they become.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_ChangeName_Ret")]
	public class GC_ChangeName_Ret : global::ProtoBuf.IExtensible
	{
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Name { get; set; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_SLBossBoxTime")]
	public class GC_SLBossBoxTime : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// TwosComplement is the plain varint encoding: small non-negative values take one or two
		/// bytes, while a negative int is sign-extended and costs ten bytes, unlike ZigZag.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RemainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RemainTime { get; set; }

		/// <summary>
		/// Both time fields are required, so a zero AllTime is still written; the class keeps no
		/// relation between the two values and writes whatever is set.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"AllTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int AllTime { get; set; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Only OptType is required; BoxId and Index are optional, so a sender can omit them and the
	/// receiver can tell omission apart from an explicit zero through the Specified properties.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_TreasurePlace_Ask")]
	public class CG_TreasurePlace_Ask : global::ProtoBuf.IExtensible
	{
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"OptType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int OptType { get; set; }

		/// <summary>
		/// Null means BoxId was never set or was reset; any non-null value, including 0, is what
		/// puts tag 2 on the wire.
		/// </summary>
		private int? _BoxId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"BoxId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BoxId
		{
			// Reading an unset field yields 0, so code that must tell absent from zero has to
			// check BoxIdSpecified rather than the value.
			get { return _BoxId ?? default(int); }
			set { _BoxId = value; }
		}
		/// <summary>
		/// XmlIgnore and Browsable(false) keep this flag out of XML output and property grids; the
		/// Specified suffix is also the name protobuf-net and XmlSerializer look for to decide
		/// whether BoxId is present.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool BoxIdSpecified
		{
			get { return _BoxId != null; }
			// Changes the field only when the requested state differs from the current one:
			// setting true on an unset field stores the getter's fallback, so _BoxId goes from
			// null to 0; setting false on a set field clears it to null; setting true when it
			// already holds 7 leaves 7 untouched.
			set { if (value == (_BoxId == null)) _BoxId = value ? this.BoxId : (int?)null; }
		}
		/// <summary>
		/// Found by protobuf-net through the ShouldSerialize naming pattern; returning false skips
		/// tag 2 entirely when writing.
		/// </summary>
		private bool ShouldSerializeBoxId() { return BoxIdSpecified; }
		/// <summary>
		/// Reset pattern method: clearing through BoxIdSpecified returns the field to the unset
		/// null state rather than to 0.
		/// </summary>
		private void ResetBoxId() { BoxIdSpecified = false; }

		/// <summary>
		/// Index follows the same nullable pattern as BoxId on tag 3 and is independent of it, so
		/// either may be sent without the other.
		/// </summary>
		private int? _Index;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Index
		{
			get { return _Index ?? default(int); }
			set { _Index = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool IndexSpecified
		{
			get { return _Index != null; }
			set { if (value == (_Index == null)) _Index = value ? this.Index : (int?)null; }
		}
		private bool ShouldSerializeIndex() { return IndexSpecified; }
		private void ResetIndex() { IndexSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Carries only a required OptType on tag 1, with no box or index fields.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_TreasurePlace_Ret")]
	public class GC_TreasurePlace_Ret : global::ProtoBuf.IExtensible
	{
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"OptType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int OptType { get; set; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Carries one nested message on tag 1; with DataFormat.Default protobuf-net writes the
	/// SMDArtifactUnit as a length-prefixed sub-message.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_AddNewArtifact")]
	public class GC_AddNewArtifact : global::ProtoBuf.IExtensible
	{
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Unit", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Shark.SMDArtifactUnit Unit { get; set; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_ArtifactLevelUp_Ask")]
	public class CG_ArtifactLevelUp_Ask : global::ProtoBuf.IExtensible
	{
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Id { get; set; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_ArtifactLevelUp_Ret")]
	public class GC_ArtifactLevelUp_Ret : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The property name vUnit is kept as it stands; its tag 1 and Default format give it the
		/// same nested SMDArtifactUnit encoding as GC_AddNewArtifact.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"vUnit", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Shark.SMDArtifactUnit vUnit { get; set; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_SelectArtifact_Ask")]
	public class CG_SelectArtifact_Ask : global::ProtoBuf.IExtensible
	{
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Id { get; set; }

		private bool? _IsSelect;
		/// <summary>
		/// A bool with DataFormat.Default is a varint of 0 or 1; because the field is optional, an
		/// explicitly set false is still written, whereas an unset IsSelect is omitted and reads
		/// back as false.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"IsSelect", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool IsSelect
		{
			get { return _IsSelect ?? default(bool); }
			set { _IsSelect = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool IsSelectSpecified
		{
			get { return _IsSelect != null; }
			// Turning the flag on for an unset IsSelect stores false, since that is what the
			// getter returns while the field is null.
			set { if (value == (_IsSelect == null)) _IsSelect = value ? this.IsSelect : (bool?)null; }
		}
		private bool ShouldSerializeIsSelect() { return IsSelectSpecified; }
		private void ResetIsSelect() { IsSelectSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Mirrors CG_SelectArtifact_Ask field for field, tags 1 and 2 with the same types, so both
	/// encode identically.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_SelectArtifact_Ret")]
	public class GC_SelectArtifact_Ret : global::ProtoBuf.IExtensible
	{
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Id { get; set; }

		private bool? _IsSelect;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"IsSelect", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool IsSelect
		{
			get { return _IsSelect ?? default(bool); }
			set { _IsSelect = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool IsSelectSpecified
		{
			get { return _IsSelect != null; }
			set { if (value == (_IsSelect == null)) _IsSelect = value ? this.IsSelect : (bool?)null; }
		}
		private bool ShouldSerializeIsSelect() { return IsSelectSpecified; }
		private void ResetIsSelect() { IsSelectSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

    /// <summary>
    /// Only LadderType on tag 1 and Type on tag 6 are required; tags 2 to 5 are optional and each
    /// is written only when its Specified flag is true, so one message shape covers requests that
    /// fill in different subsets.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_LadderData")]
	public class CG_LadderData : global::ProtoBuf.IExtensible
	{
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"LadderType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int LadderType { get; set; }

		/// <summary>
		/// HonirIndex is also the field's schema name, so renaming the property would change that
		/// name but not the tag-2 encoding.
		/// </summary>
		private int? _HonirIndex;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"HonirIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int HonirIndex
		{
			get { return _HonirIndex ?? default(int); }
			set { _HonirIndex = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool HonirIndexSpecified
		{
			get { return _HonirIndex != null; }
			set { if (value == (_HonirIndex == null)) _HonirIndex = value ? this.HonirIndex : (int?)null; }
		}
		private bool ShouldSerializeHonirIndex() { return HonirIndexSpecified; }
		private void ResetHonirIndex() { HonirIndexSpecified = false; }

		private int? _MissionId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"MissionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MissionId
		{
			get { return _MissionId ?? default(int); }
			set { _MissionId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool MissionIdSpecified
		{
			get { return _MissionId != null; }
			set { if (value == (_MissionId == null)) _MissionId = value ? this.MissionId : (int?)null; }
		}
		private bool ShouldSerializeMissionId() { return MissionIdSpecified; }
		private void ResetMissionId() { MissionIdSpecified = false; }

		/// <summary>
		/// A long with TwosComplement is a 64-bit varint; an unset TargetGuid reads as 0, so check
		/// TargetGuidSpecified before treating 0 as a real value.
		/// </summary>
		private long? _TargetGuid;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"TargetGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long TargetGuid
		{
			get { return _TargetGuid ?? default(long); }
			set { _TargetGuid = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool TargetGuidSpecified
		{
			get { return _TargetGuid != null; }
			set { if (value == (_TargetGuid == null)) _TargetGuid = value ? this.TargetGuid : (long?)null; }
		}
		private bool ShouldSerializeTargetGuid() { return TargetGuidSpecified; }
		private void ResetTargetGuid() { TargetGuidSpecified = false; }

		private int? _SeasonId;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"SeasonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SeasonId
		{
			get { return _SeasonId ?? default(int); }
			set { _SeasonId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool SeasonIdSpecified
		{
			get { return _SeasonId != null; }
			set { if (value == (_SeasonId == null)) _SeasonId = value ? this.SeasonId : (int?)null; }
		}
		private bool ShouldSerializeSeasonId() { return SeasonIdSpecified; }
		private void ResetSeasonId() { SeasonIdSpecified = false; }

        /// <summary>
        /// Declared after the optional fields but still required, so Type is written on every
        /// serialize even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Type { get; set; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

    /// <summary>
    /// Both fields are required: the ladder type as an int on tag 1 and a nested SMDLadderData
    /// sub-message on tag 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_LadderData")]
    public class GC_LadderData : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"LadderType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LadderType { get; set; }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Shark.SMDLadderData Data { get; set; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Both int fields are required, so each is written on every serialize, even when it is 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_RequestLadderMissionAward")]
	public class CG_RequestLadderMissionAward : global::ProtoBuf.IExtensible
	{
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"LadderType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int LadderType { get; set; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"MissionIdx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MissionIdx { get; set; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

    /// <summary>
    /// Same shape as CG_RequestLadderMissionAward with AwardIdx in place of MissionIdx on tag 2, so
    /// the bytes alone cannot tell the two messages apart.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_RequestLadderHonorAward")]
	public class CG_RequestLadderHonorAward : global::ProtoBuf.IExtensible
	{
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"LadderType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int LadderType { get; set; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"AwardIdx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int AwardIdx { get; set; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

    /// <summary>
    /// Mixes ten required fields with three optional ones; tags 9 to 11 sit between required tags 8
    /// and 12, and declaration order in the class has no effect on which fields must be present.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LadderPlayerUnit")]
    public class LadderPlayerUnit : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Rank { get; set; }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"CharName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string CharName { get; set; }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"MenpaiExtra", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MenpaiExtra { get; set; }
        /// <summary>
        /// FightScore is a long, so values beyond int range still round-trip; as a TwosComplement
        /// varint it takes up to ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"FightScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long FightScore { get; set; }
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"PlatformName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string PlatformName { get; set; }
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"ServerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ServerName { get; set; }
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"LadderScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LadderScore { get; set; }
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"CharGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long CharGuid { get; set; }

        /// <summary>
        /// Optional VipLvl on tag 9: an entry built without it reads back as VipLvl 0 with
        /// VipLvlSpecified false.
        /// </summary>
        private int? _VipLvl;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"VipLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int VipLvl
		{
			get { return _VipLvl ?? default(int); }
			set { _VipLvl = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool VipLvlSpecified
		{
			get { return _VipLvl != null; }
			set { if (value == (_VipLvl == null)) _VipLvl = value ? this.VipLvl : (int?)null; }
		}
		private bool ShouldSerializeVipLvl() { return VipLvlSpecified; }
		private void ResetVipLvl() { VipLvlSpecified = false; }

		/// <summary>
		/// ZhongShenDianRank uses the same null-as-absent rule on tag 10, independent of VipLvl and
		/// SoloRank.
		/// </summary>
		private int? _ZhongShenDianRank;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"ZhongShenDianRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ZhongShenDianRank
		{
			get { return _ZhongShenDianRank ?? default(int); }
			set { _ZhongShenDianRank = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ZhongShenDianRankSpecified
		{
			get { return _ZhongShenDianRank != null; }
			set { if (value == (_ZhongShenDianRank == null)) _ZhongShenDianRank = value ? this.ZhongShenDianRank : (int?)null; }
		}
		private bool ShouldSerializeZhongShenDianRank() { return ZhongShenDianRankSpecified; }
		private void ResetZhongShenDianRank() { ZhongShenDianRankSpecified = false; }

        private int? _SoloRank;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"SoloRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SoloRank
        {
            get { return _SoloRank ?? default(int); }
            set { _SoloRank = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SoloRankSpecified
        {
            get { return _SoloRank != null; }
            set { if (value == (_SoloRank == null)) _SoloRank = value ? this.SoloRank : (int?)null; }
        }
        private bool ShouldSerializeSoloRank() { return SoloRankSpecified; }
        private void ResetSoloRank() { SoloRankSpecified = false; }

		/// <summary>
		/// JingJie and Sex on tags 12 and 13 are required again despite following the optional
		/// block, so both are written on every serialize.
		/// </summary>
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"JingJie", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int JingJie { get; set; }

		[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"Sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Sex { get; set; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

    /// <summary>
    /// Required SeasonId plus two optional fields; for the string field, presence is decided by a
    /// null check on the backing field, not by its content.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CGL_RequstLadderRank")]
	public class CGL_RequstLadderRank : global::ProtoBuf.IExtensible
	{
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SeasonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SeasonId { get; set; }

		private string _ServerIp;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ServerIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string ServerIp
		{
			// The getter does not return null: an unset ServerIp reads as an empty string while
			// the backing field stays null and keeps tag 2 off the wire.
			get { return _ServerIp ?? ""; }
			set { _ServerIp = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ServerIpSpecified
		{
			get { return _ServerIp != null; }
			// Setting the flag true on an unset ServerIp stores the getter's fallback, so the
			// field becomes present with empty content; setting it false clears the string back to
			// null.
			set { if (value == (_ServerIp == null)) _ServerIp = value ? this.ServerIp : (string)null; }
		}
		private bool ShouldSerializeServerIp() { return ServerIpSpecified; }
		private void ResetServerIp() { ServerIpSpecified = false; }

		/// <summary>
		/// Optional 64-bit MyCharGuid on tag 3, null until assigned, with the same Specified,
		/// ShouldSerialize and Reset trio as the other optional fields.
		/// </summary>
		private long? _MyCharGuid;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"MyCharGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long MyCharGuid
		{
			get { return _MyCharGuid ?? default(long); }
			set { _MyCharGuid = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool MyCharGuidSpecified
		{
			get { return _MyCharGuid != null; }
			set { if (value == (_MyCharGuid == null)) _MyCharGuid = value ? this.MyCharGuid : (long?)null; }
		}
		private bool ShouldSerializeMyCharGuid() { return MyCharGuidSpecified; }
		private void ResetMyCharGuid() { MyCharGuidSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
    
}
