/*
 * Adds optional protobuf fields numbered 170 to 192 to the GC_ServerConfig message, plus the
 * presence helpers for StarWishEffActivityBaseId. The fields are mostly start and end times,
 * activity base ids, type codes and world levels. Each value is kept in a nullable backing field,
 * so a field that was never set can be told apart from one set to zero. The value property reads
 * the value or zero, and any write marks the field present. The matching Specified property
 * reports or switches that presence, and the ShouldSerialize and Reset methods pass it to
 * protobuf-net and component-model tools that look up those method names.
 */
namespace Shark
{
	using global::System.ComponentModel;

	using global::System.Xml.Serialization;

	using global::ProtoBuf;

	public partial class GC_ServerConfig : IExtensible

	{

		/// <summary>
		/// Presence flag for StarWishEffActivityBaseId. XmlIgnore and Browsable(false) keep this
		/// helper out of XML output and property grids, so only the value itself appears there.
		/// </summary>
		[XmlIgnore]

		[Browsable(false)]

		public bool StarWishEffActivityBaseIdSpecified

		{

			// True exactly when the backing field holds a value, including an explicit 0. A
			// received 0 is therefore distinguishable from an absent field, even though the value
			// getter returns 0 for both.
			get { return _StarWishEffActivityBaseId != null; }

			// Acts only when the request differs from the current state. If the field is null,
			// setting true stores this.StarWishEffActivityBaseId, which is GetValueOrDefault and
			// so 0. If the field is 42, setting true leaves 42 in place, while setting false
			// clears it to null. Setting true when already present, or false when already absent,
			// does nothing.
			set { if (value == (_StarWishEffActivityBaseId == null)) _StarWishEffActivityBaseId = value ? this.StarWishEffActivityBaseId : (int?)null; }

		}

		/// <summary>
		/// protobuf-net matches this method by name and calls it before writing the member.
		/// Returning false leaves the field number out of the encoded message entirely.
		/// </summary>
		private bool ShouldSerializeStarWishEffActivityBaseId() { return StarWishEffActivityBaseIdSpecified; }

		/// <summary>
		/// Name-matched reset hook. Clearing the presence flag nulls the backing field, so the
		/// getter returns 0 again and the field is no longer serialized.
		/// </summary>
		private void ResetStarWishEffActivityBaseId() { StarWishEffActivityBaseIdSpecified = false; }

		/// <summary>
		/// Field number 170 identifies this value on the wire. Renumbering it or reusing the number
		/// breaks messages already encoded. TwosComplement writes it as a plain varint, so a
		/// negative value takes ten bytes.
		/// </summary>
		[ProtoMember(170, IsRequired = false, Name=@"StarWishWorldLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public int StarWishWorldLevel

		{

			// Returns 0 when the field is absent. Check StarWishWorldLevelSpecified when a real 0
			// must be told apart from a missing value.
			get { return _StarWishWorldLevel.GetValueOrDefault(); }

			// Any assignment, including 0, makes the field present, so it will be serialized from
			// then on.
			set { _StarWishWorldLevel = value; }

		}

		[XmlIgnore]

		[Browsable(false)]

		public bool StarWishWorldLevelSpecified

		{

			get { return _StarWishWorldLevel != null; }

			// If the field is null, setting true stores 0. If it holds 30, setting true keeps 30
			// and setting false clears it.
			set { if (value == (_StarWishWorldLevel == null)) _StarWishWorldLevel = value ? this.StarWishWorldLevel : (int?)null; }

		}

		/// <summary>
		/// Controls whether field 170 is written; it is driven only by whether the backing field is
		/// null.
		/// </summary>
		private bool ShouldSerializeStarWishWorldLevel() { return StarWishWorldLevelSpecified; }

		private void ResetStarWishWorldLevel() { StarWishWorldLevelSpecified = false; }

		/// <summary>
		/// This is the first of several 64-bit time fields in the file. The class does no
		/// conversion, so the unit and epoch are whatever the code filling them uses.
		/// </summary>
		[ProtoMember(171, IsRequired = false, Name=@"SpokesmanStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public long SpokesmanStartTime

		{

			// An absent start time reads as 0, exactly like an explicit 0. Only
			// SpokesmanStartTimeSpecified separates the two.
			get { return _SpokesmanStartTime.GetValueOrDefault(); }

			set { _SpokesmanStartTime = value; }

		}

		[XmlIgnore]

		[Browsable(false)]

		public bool SpokesmanStartTimeSpecified

		{

			get { return _SpokesmanStartTime != null; }

			// Same presence rule with a long. If the field is null, setting true stores 0L. If it
			// holds 1000, setting false drops it to null, and the getter then yields 0.
			set { if (value == (_SpokesmanStartTime == null)) _SpokesmanStartTime = value ? this.SpokesmanStartTime : (long?)null; }

		}

		private bool ShouldSerializeSpokesmanStartTime() { return SpokesmanStartTimeSpecified; }

		private void ResetSpokesmanStartTime() { SpokesmanStartTimeSpecified = false; }

		/// <summary>
		/// End-time counterpart of field 171. The two are set, sent and cleared independently, and
		/// nothing here checks that the end comes after the start.
		/// </summary>
		[ProtoMember(172, IsRequired = false, Name=@"SpokesmanEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public long SpokesmanEndTime

		{

			get { return _SpokesmanEndTime.GetValueOrDefault(); }

			set { _SpokesmanEndTime = value; }

		}

		[XmlIgnore]

		[Browsable(false)]

		public bool SpokesmanEndTimeSpecified

		{

			get { return _SpokesmanEndTime != null; }

			// Turning presence off discards the stored end time. Turning it back on restores 0,
			// not the earlier value.
			set { if (value == (_SpokesmanEndTime == null)) _SpokesmanEndTime = value ? this.SpokesmanEndTime : (long?)null; }

		}

		private bool ShouldSerializeSpokesmanEndTime() { return SpokesmanEndTimeSpecified; }

		private void ResetSpokesmanEndTime() { SpokesmanEndTimeSpecified = false; }

		/// <summary>
		/// Field 173 follows the same optional long pattern, so a message that omits it decodes to
		/// a null backing field.
		/// </summary>
		[ProtoMember(173, IsRequired = false, Name=@"GreetingCardStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public long GreetingCardStartTime

		{

			get { return _GreetingCardStartTime.GetValueOrDefault(); }

			set { _GreetingCardStartTime = value; }

		}

		[XmlIgnore]

		[Browsable(false)]

		public bool GreetingCardStartTimeSpecified

		{

			get { return _GreetingCardStartTime != null; }

			set { if (value == (_GreetingCardStartTime == null)) _GreetingCardStartTime = value ? this.GreetingCardStartTime : (long?)null; }

		}

		private bool ShouldSerializeGreetingCardStartTime() { return GreetingCardStartTimeSpecified; }

		/// <summary>
		/// After this reset the start time is omitted from the next encoded message.
		/// </summary>
		private void ResetGreetingCardStartTime() { GreetingCardStartTimeSpecified = false; }

		/// <summary>
		/// Paired with field 173; either one can be present without the other.
		/// </summary>
		[ProtoMember(174, IsRequired = false, Name=@"GreetingCardEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public long GreetingCardEndTime

		{

			get { return _GreetingCardEndTime.GetValueOrDefault(); }

			set { _GreetingCardEndTime = value; }

		}

		[XmlIgnore]

		[Browsable(false)]

		public bool GreetingCardEndTimeSpecified

		{

			get { return _GreetingCardEndTime != null; }

			set { if (value == (_GreetingCardEndTime == null)) _GreetingCardEndTime = value ? this.GreetingCardEndTime : (long?)null; }

		}

		private bool ShouldSerializeGreetingCardEndTime() { return GreetingCardEndTimeSpecified; }

		private void ResetGreetingCardEndTime() { GreetingCardEndTimeSpecified = false; }

		/// <summary>
		/// Base id stored as a 32-bit int. Zero is a valid present value, distinct from absent only
		/// through the Specified flag.
		/// </summary>
		[ProtoMember(175, IsRequired = false, Name=@"GreetingCardEffActivityBaseId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public int GreetingCardEffActivityBaseId

		{

			get { return _GreetingCardEffActivityBaseId.GetValueOrDefault(); }

			set { _GreetingCardEffActivityBaseId = value; }

		}

		[XmlIgnore]

		[Browsable(false)]

		public bool GreetingCardEffActivityBaseIdSpecified

		{

			get { return _GreetingCardEffActivityBaseId != null; }

			// Setting this to true on an absent field creates the id 0, which is then serialized
			// as an explicit 0.
			set { if (value == (_GreetingCardEffActivityBaseId == null)) _GreetingCardEffActivityBaseId = value ? this.GreetingCardEffActivityBaseId : (int?)null; }

		}

		private bool ShouldSerializeGreetingCardEffActivityBaseId() { return GreetingCardEffActivityBaseIdSpecified; }

		private void ResetGreetingCardEffActivityBaseId() { GreetingCardEffActivityBaseIdSpecified = false; }

		/// <summary>
		/// Type code field. The class gives no meaning to its values and does not limit their
		/// range.
		/// </summary>
		[ProtoMember(176, IsRequired = false, Name=@"DailyRechargeActType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public int DailyRechargeActType

		{

			// Returns 0 when unset, so callers cannot tell an unset type from type 0 without the
			// Specified flag.
			get { return _DailyRechargeActType.GetValueOrDefault(); }

			set { _DailyRechargeActType = value; }

		}

		[XmlIgnore]

		[Browsable(false)]

		public bool DailyRechargeActTypeSpecified

		{

			get { return _DailyRechargeActType != null; }

			set { if (value == (_DailyRechargeActType == null)) _DailyRechargeActType = value ? this.DailyRechargeActType : (int?)null; }

		}

		private bool ShouldSerializeDailyRechargeActType() { return DailyRechargeActTypeSpecified; }

		private void ResetDailyRechargeActType() { DailyRechargeActTypeSpecified = false; }

		/// <summary>
		/// Field 177; another optional int type code with the same presence handling.
		/// </summary>
		[ProtoMember(177, IsRequired = false, Name=@"MarryActivityType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public int MarryActivityType

		{

			get { return _MarryActivityType.GetValueOrDefault(); }

			set { _MarryActivityType = value; }

		}

		[XmlIgnore]

		[Browsable(false)]

		public bool MarryActivityTypeSpecified

		{

			get { return _MarryActivityType != null; }

			// Switching presence on when already present keeps the current type code instead of
			// resetting it to 0.
			set { if (value == (_MarryActivityType == null)) _MarryActivityType = value ? this.MarryActivityType : (int?)null; }

		}

		private bool ShouldSerializeMarryActivityType() { return MarryActivityTypeSpecified; }

		private void ResetMarryActivityType() { MarryActivityTypeSpecified = false; }

		/// <summary>
		/// Fields 178 to 183 form three start and end pairs, each kept as its own optional long.
		/// </summary>
		[ProtoMember(178, IsRequired = false, Name=@"MergeXianShiQiangGouStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public long MergeXianShiQiangGouStartTime

		{

			get { return _MergeXianShiQiangGouStartTime.GetValueOrDefault(); }

			set { _MergeXianShiQiangGouStartTime = value; }

		}

		[XmlIgnore]

		[Browsable(false)]

		public bool MergeXianShiQiangGouStartTimeSpecified

		{

			get { return _MergeXianShiQiangGouStartTime != null; }

			// If the field holds 500, setting this to false nulls it. Setting it to true
			// afterwards gives 0, because the getter is read while the field is null.
			set { if (value == (_MergeXianShiQiangGouStartTime == null)) _MergeXianShiQiangGouStartTime = value ? this.MergeXianShiQiangGouStartTime : (long?)null; }

		}

		private bool ShouldSerializeMergeXianShiQiangGouStartTime() { return MergeXianShiQiangGouStartTimeSpecified; }

		private void ResetMergeXianShiQiangGouStartTime() { MergeXianShiQiangGouStartTimeSpecified = false; }

		/// <summary>
		/// Field 179 pairs with field 178. Each field is checked separately when encoding.
		/// </summary>
		[ProtoMember(179, IsRequired = false, Name=@"MergeXianShiQiangGouEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public long MergeXianShiQiangGouEndTime

		{

			get { return _MergeXianShiQiangGouEndTime.GetValueOrDefault(); }

			set { _MergeXianShiQiangGouEndTime = value; }

		}

		[XmlIgnore]

		[Browsable(false)]

		public bool MergeXianShiQiangGouEndTimeSpecified

		{

			get { return _MergeXianShiQiangGouEndTime != null; }

			set { if (value == (_MergeXianShiQiangGouEndTime == null)) _MergeXianShiQiangGouEndTime = value ? this.MergeXianShiQiangGouEndTime : (long?)null; }

		}

		private bool ShouldSerializeMergeXianShiQiangGouEndTime() { return MergeXianShiQiangGouEndTimeSpecified; }

		private void ResetMergeXianShiQiangGouEndTime() { MergeXianShiQiangGouEndTimeSpecified = false; }

		/// <summary>
		/// Start of the second pair in this group, field number 180.
		/// </summary>
		[ProtoMember(180, IsRequired = false, Name=@"MergeTouZiStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public long MergeTouZiStartTime

		{

			get { return _MergeTouZiStartTime.GetValueOrDefault(); }

			set { _MergeTouZiStartTime = value; }

		}

		[XmlIgnore]

		[Browsable(false)]

		public bool MergeTouZiStartTimeSpecified

		{

			get { return _MergeTouZiStartTime != null; }

			set { if (value == (_MergeTouZiStartTime == null)) _MergeTouZiStartTime = value ? this.MergeTouZiStartTime : (long?)null; }

		}

		private bool ShouldSerializeMergeTouZiStartTime() { return MergeTouZiStartTimeSpecified; }

		private void ResetMergeTouZiStartTime() { MergeTouZiStartTimeSpecified = false; }

		/// <summary>
		/// End of the second pair, field number 181.
		/// </summary>
		[ProtoMember(181, IsRequired = false, Name=@"MergeTouZiEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public long MergeTouZiEndTime

		{

			get { return _MergeTouZiEndTime.GetValueOrDefault(); }

			set { _MergeTouZiEndTime = value; }

		}

		[XmlIgnore]

		[Browsable(false)]

		public bool MergeTouZiEndTimeSpecified

		{

			get { return _MergeTouZiEndTime != null; }

			// The presence rule is unchanged: the field changes only when the requested state
			// differs from the current one.
			set { if (value == (_MergeTouZiEndTime == null)) _MergeTouZiEndTime = value ? this.MergeTouZiEndTime : (long?)null; }

		}

		private bool ShouldSerializeMergeTouZiEndTime() { return MergeTouZiEndTimeSpecified; }

		private void ResetMergeTouZiEndTime() { MergeTouZiEndTimeSpecified = false; }

		/// <summary>
		/// Start of the third pair, field number 182.
		/// </summary>
		[ProtoMember(182, IsRequired = false, Name=@"MergeTotalRechargeStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public long MergeTotalRechargeStartTime

		{

			get { return _MergeTotalRechargeStartTime.GetValueOrDefault(); }

			set { _MergeTotalRechargeStartTime = value; }

		}

		[XmlIgnore]

		[Browsable(false)]

		public bool MergeTotalRechargeStartTimeSpecified

		{

			get { return _MergeTotalRechargeStartTime != null; }

			set { if (value == (_MergeTotalRechargeStartTime == null)) _MergeTotalRechargeStartTime = value ? this.MergeTotalRechargeStartTime : (long?)null; }

		}

		private bool ShouldSerializeMergeTotalRechargeStartTime() { return MergeTotalRechargeStartTimeSpecified; }

		private void ResetMergeTotalRechargeStartTime() { MergeTotalRechargeStartTimeSpecified = false; }

		/// <summary>
		/// End of the third pair, field number 183.
		/// </summary>
		[ProtoMember(183, IsRequired = false, Name=@"MergeTotalRechargeEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public long MergeTotalRechargeEndTime

		{

			get { return _MergeTotalRechargeEndTime.GetValueOrDefault(); }

			set { _MergeTotalRechargeEndTime = value; }

		}

		[XmlIgnore]

		[Browsable(false)]

		public bool MergeTotalRechargeEndTimeSpecified

		{

			get { return _MergeTotalRechargeEndTime != null; }

			set { if (value == (_MergeTotalRechargeEndTime == null)) _MergeTotalRechargeEndTime = value ? this.MergeTotalRechargeEndTime : (long?)null; }

		}

		private bool ShouldSerializeMergeTotalRechargeEndTime() { return MergeTotalRechargeEndTimeSpecified; }

		private void ResetMergeTotalRechargeEndTime() { MergeTotalRechargeEndTimeSpecified = false; }

		/// <summary>
		/// Fields 184 to 186 are 32-bit base ids that match the three time pairs above by name. The
		/// code does not link them to those pairs.
		/// </summary>
		[ProtoMember(184, IsRequired = false, Name=@"MergeXianShiQiangGouActBaseId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public int MergeXianShiQiangGouActBaseId

		{

			get { return _MergeXianShiQiangGouActBaseId.GetValueOrDefault(); }

			set { _MergeXianShiQiangGouActBaseId = value; }

		}

		[XmlIgnore]

		[Browsable(false)]

		public bool MergeXianShiQiangGouActBaseIdSpecified

		{

			get { return _MergeXianShiQiangGouActBaseId != null; }

			// If the field is null, setting true stores 0. Otherwise the existing id is kept, or
			// cleared when false is requested.
			set { if (value == (_MergeXianShiQiangGouActBaseId == null)) _MergeXianShiQiangGouActBaseId = value ? this.MergeXianShiQiangGouActBaseId : (int?)null; }

		}

		private bool ShouldSerializeMergeXianShiQiangGouActBaseId() { return MergeXianShiQiangGouActBaseIdSpecified; }

		private void ResetMergeXianShiQiangGouActBaseId() { MergeXianShiQiangGouActBaseIdSpecified = false; }

		/// <summary>
		/// Field 185, an optional int id with the same encoding as field 184.
		/// </summary>
		[ProtoMember(185, IsRequired = false, Name=@"MergeTouZiActBaseId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public int MergeTouZiActBaseId

		{

			get { return _MergeTouZiActBaseId.GetValueOrDefault(); }

			set { _MergeTouZiActBaseId = value; }

		}

		[XmlIgnore]

		[Browsable(false)]

		public bool MergeTouZiActBaseIdSpecified

		{

			get { return _MergeTouZiActBaseId != null; }

			set { if (value == (_MergeTouZiActBaseId == null)) _MergeTouZiActBaseId = value ? this.MergeTouZiActBaseId : (int?)null; }

		}

		private bool ShouldSerializeMergeTouZiActBaseId() { return MergeTouZiActBaseIdSpecified; }

		private void ResetMergeTouZiActBaseId() { MergeTouZiActBaseIdSpecified = false; }

		/// <summary>
		/// Field 186, the last of the three base ids.
		/// </summary>
		[ProtoMember(186, IsRequired = false, Name=@"MergeTotalRechargeActBaseId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public int MergeTotalRechargeActBaseId

		{

			get { return _MergeTotalRechargeActBaseId.GetValueOrDefault(); }

			set { _MergeTotalRechargeActBaseId = value; }

		}

		[XmlIgnore]

		[Browsable(false)]

		public bool MergeTotalRechargeActBaseIdSpecified

		{

			get { return _MergeTotalRechargeActBaseId != null; }

			set { if (value == (_MergeTotalRechargeActBaseId == null)) _MergeTotalRechargeActBaseId = value ? this.MergeTotalRechargeActBaseId : (int?)null; }

		}

		private bool ShouldSerializeMergeTotalRechargeActBaseId() { return MergeTotalRechargeActBaseIdSpecified; }

		/// <summary>
		/// Resetting nulls the id, so it is dropped from the next encoded message.
		/// </summary>
		private void ResetMergeTotalRechargeActBaseId() { MergeTotalRechargeActBaseIdSpecified = false; }

		/// <summary>
		/// Field 187 holds a refresh type as an optional int. The trailing 3 is part of the member
		/// name and the wire name.
		/// </summary>
		[ProtoMember(187, IsRequired = false, Name=@"FesShopActivityRefreshType3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public int FesShopActivityRefreshType3

		{

			get { return _FesShopActivityRefreshType3.GetValueOrDefault(); }

			set { _FesShopActivityRefreshType3 = value; }

		}

		[XmlIgnore]

		[Browsable(false)]

		public bool FesShopActivityRefreshType3Specified

		{

			get { return _FesShopActivityRefreshType3 != null; }

			// Presence toggling follows the same rule as every other field in this file.
			set { if (value == (_FesShopActivityRefreshType3 == null)) _FesShopActivityRefreshType3 = value ? this.FesShopActivityRefreshType3 : (int?)null; }

		}

		private bool ShouldSerializeFesShopActivityRefreshType3() { return FesShopActivityRefreshType3Specified; }

		private void ResetFesShopActivityRefreshType3() { FesShopActivityRefreshType3Specified = false; }

		/// <summary>
		/// Fields 188 to 190 form one group: a start time, an end time and a world level.
		/// </summary>
		[ProtoMember(188, IsRequired = false, Name=@"WnGuQiBaoActStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public long WnGuQiBaoActStartTime

		{

			get { return _WnGuQiBaoActStartTime.GetValueOrDefault(); }

			set { _WnGuQiBaoActStartTime = value; }

		}

		[XmlIgnore]

		[Browsable(false)]

		public bool WnGuQiBaoActStartTimeSpecified

		{

			get { return _WnGuQiBaoActStartTime != null; }

			set { if (value == (_WnGuQiBaoActStartTime == null)) _WnGuQiBaoActStartTime = value ? this.WnGuQiBaoActStartTime : (long?)null; }

		}

		private bool ShouldSerializeWnGuQiBaoActStartTime() { return WnGuQiBaoActStartTimeSpecified; }

		private void ResetWnGuQiBaoActStartTime() { WnGuQiBaoActStartTimeSpecified = false; }

		/// <summary>
		/// Field 189, the end time of that group, encoded as a varint long.
		/// </summary>
		[ProtoMember(189, IsRequired = false, Name=@"WnGuQiBaoActEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public long WnGuQiBaoActEndTime

		{

			get { return _WnGuQiBaoActEndTime.GetValueOrDefault(); }

			set { _WnGuQiBaoActEndTime = value; }

		}

		[XmlIgnore]

		[Browsable(false)]

		public bool WnGuQiBaoActEndTimeSpecified

		{

			get { return _WnGuQiBaoActEndTime != null; }

			set { if (value == (_WnGuQiBaoActEndTime == null)) _WnGuQiBaoActEndTime = value ? this.WnGuQiBaoActEndTime : (long?)null; }

		}

		private bool ShouldSerializeWnGuQiBaoActEndTime() { return WnGuQiBaoActEndTimeSpecified; }

		private void ResetWnGuQiBaoActEndTime() { WnGuQiBaoActEndTimeSpecified = false; }

		/// <summary>
		/// Unlike StarWishWorldLevel, this level is declared as long. Code that copies one into the
		/// other needs an explicit conversion.
		/// </summary>
		[ProtoMember(190, IsRequired = false, Name=@"WnGuQiBaoActWorldLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public long WnGuQiBaoActWorldLvl

		{

			get { return _WnGuQiBaoActWorldLvl.GetValueOrDefault(); }

			set { _WnGuQiBaoActWorldLvl = value; }

		}

		[XmlIgnore]

		[Browsable(false)]

		public bool WnGuQiBaoActWorldLvlSpecified

		{

			get { return _WnGuQiBaoActWorldLvl != null; }

			// If the field is null, setting true stores 0L. If it holds 80, setting false clears
			// it and the getter returns 0.
			set { if (value == (_WnGuQiBaoActWorldLvl == null)) _WnGuQiBaoActWorldLvl = value ? this.WnGuQiBaoActWorldLvl : (long?)null; }

		}

		private bool ShouldSerializeWnGuQiBaoActWorldLvl() { return WnGuQiBaoActWorldLvlSpecified; }

		private void ResetWnGuQiBaoActWorldLvl() { WnGuQiBaoActWorldLvlSpecified = false; }

		/// <summary>
		/// Fields 191 and 192 are the last start and end pair, and 192 is the highest field number
		/// added here.
		/// </summary>
		[ProtoMember(191, IsRequired = false, Name=@"YunGouStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public long YunGouStartTime

		{

			get { return _YunGouStartTime.GetValueOrDefault(); }

			set { _YunGouStartTime = value; }

		}

		[XmlIgnore]

		[Browsable(false)]

		public bool YunGouStartTimeSpecified

		{

			get { return _YunGouStartTime != null; }

			// Switching presence on does not restore an earlier cleared start time; it always
			// yields 0.
			set { if (value == (_YunGouStartTime == null)) _YunGouStartTime = value ? this.YunGouStartTime : (long?)null; }

		}

		private bool ShouldSerializeYunGouStartTime() { return YunGouStartTimeSpecified; }

		private void ResetYunGouStartTime() { YunGouStartTimeSpecified = false; }

		/// <summary>
		/// Field 192; a new field would need a number not yet used anywhere in the message.
		/// </summary>
		[ProtoMember(192, IsRequired = false, Name=@"YunGouEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]

		public long YunGouEndTime

		{

			get { return _YunGouEndTime.GetValueOrDefault(); }

			set { _YunGouEndTime = value; }

		}

		[XmlIgnore]

		[Browsable(false)]

		public bool YunGouEndTimeSpecified

		{

			get { return _YunGouEndTime != null; }

			// Clearing presence here is the only way to stop a field from being sent once a value
			// has been assigned, because the value setter always marks it present.
			set { if (value == (_YunGouEndTime == null)) _YunGouEndTime = value ? this.YunGouEndTime : (long?)null; }

		}

		/// <summary>
		/// Returns true only while the backing field is non-null, which gates whether field 192 is
		/// written.
		/// </summary>
		private bool ShouldSerializeYunGouEndTime() { return YunGouEndTimeSpecified; }

		/// <summary>
		/// The last reset hook; like the others it only clears presence, and the getter then reads
		/// 0.
		/// </summary>
		private void ResetYunGouEndTime() { YunGouEndTimeSpecified = false; }

	}

}
