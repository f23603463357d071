/*
 * Protocol Buffers data contracts for the protobuf-net serializer, covering arena battle records
 * and per-user arena state, rank-list player data, equipment collection progress and pet star
 * levels. Messages nest by reference: SMDArenaData carries lists of SMDArenaRankUnit and
 * SMDArenaRecord, each record holds two SMDArenaRecordUnit, and SMDUserCollectData holds
 * SMDCollectUnit entries, which in turn hold SMDActivateProcess entries. The classes hold no logic
 * beyond storage, and every class implements IExtensible, so protobuf-net can park fields with
 * undeclared tags in a private extension object and write them back out. Optional scalar fields in
 * SMDRankPlayerData and SMDPetStarData use nullable backing fields with Specified, ShouldSerialize
 * and Reset members, so protobuf-net writes them only when they are set.
 */
namespace Shark
{
	/// <summary>
	/// One side of an arena record. All three tags are IsRequired, so protobuf-net writes each
	/// value even when it equals the default; a Rank of 0 still goes on the wire.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"SMDArenaRecordUnit")]
	public class SMDArenaRecordUnit : ProtoBuf.IExtensible
	{
		private long _Guid;
		/// <summary>
		/// TwosComplement encodes the value as a plain varint, so a negative Guid takes ten bytes,
		/// while small positive values take one or two.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long Guid
		{
			get { return _Guid; } 
			set { _Guid = value; }
		}
		private string _Name;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Name
		{
			get { return _Name; } 
			set { _Name = value; }
		}
		private int _Rank;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Rank
		{
			get { return _Rank; } 
			set { _Rank = value; }
		}
		/// <summary>
		/// Created lazily by Extensible.GetExtensionObject when createIfMissing is true. It keeps
		/// fields whose tags this contract does not declare, so they survive a deserialize and
		/// reserialize round trip.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// One arena fight. The two participants are nested messages written length-prefixed under tags
	/// 1 and 2, and Winner is an int whose meaning the code here does not fix.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"SMDArenaRecord")]
	public class SMDArenaRecord : ProtoBuf.IExtensible
	{
		/// <summary>
		/// A required nested message. Leave it unset only if the reader and writer on both ends
		/// accept a record with no challenger.
		/// </summary>
		private SMDArenaRecordUnit _Challenger;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Challenger", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public SMDArenaRecordUnit Challenger
		{
			get { return _Challenger; } 
			set { _Challenger = value; }
		}
		private SMDArenaRecordUnit _Defender;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Defender", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public SMDArenaRecordUnit Defender
		{
			get { return _Defender; } 
			set { _Defender = value; }
		}
		private int _Winner;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Winner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Winner
		{
			get { return _Winner; } 
			set { _Winner = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Arena snapshot with tags 1 and 3 only. If incoming data carries tag 2, protobuf-net stores
	/// it in the extension object instead of dropping it.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"SMDArenaData")]
	public class SMDArenaData : ProtoBuf.IExtensible
	{
		/// <summary>
		/// The list is readonly and exposed through a getter only, so it is never null.
		/// protobuf-net adds decoded items to the existing list, which means merging into a used
		/// instance appends entries rather than replacing them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<SMDArenaRankUnit> _RankList = new global::System.Collections.Generic.List<SMDArenaRankUnit>();
		[global::ProtoBuf.ProtoMember(1, Name=@"RankList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<SMDArenaRankUnit> RankList
		{
			get { return _RankList; }
		}
		
		private readonly global::System.Collections.Generic.List<SMDArenaRecord> _RecordList = new global::System.Collections.Generic.List<SMDArenaRecord>();
		[global::ProtoBuf.ProtoMember(3, Name=@"RecordList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<SMDArenaRecord> RecordList
		{
			get { return _RecordList; }
		}
		
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Per-user arena counters. No member is IsRequired, so protobuf-net treats zero as the
	/// implicit default and omits fields holding 0; a reader gets 0 back for those fields.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"SMDArenaUserData")]
	public class SMDArenaUserData : ProtoBuf.IExtensible
	{
		private int _RecordHigh;
		[global::ProtoBuf.ProtoMember(1, Name=@"RecordHigh", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RecordHigh
		{
			get { return _RecordHigh; } 
			set { _RecordHigh = value; }
		}
		/// <summary>
		/// Repeated ints without IsPacked, so each element is written with its own tag. Items are
		/// added to this fixed list during deserialization.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _Rewards = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name=@"Rewards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> Rewards
		{
			get { return _Rewards; }
		}
		
		private int _Challenges;
		[global::ProtoBuf.ProtoMember(3, Name=@"Challenges", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Challenges
		{
			get { return _Challenges; } 
			set { _Challenges = value; }
		}
		private int _Ticket;
		[global::ProtoBuf.ProtoMember(4, Name=@"Ticket", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Ticket
		{
			get { return _Ticket; } 
			set { _Ticket = value; }
		}
		private int _Days;
		[global::ProtoBuf.ProtoMember(5, Name=@"Days", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Days
		{
			get { return _Days; } 
			set { _Days = value; }
		}
		private int _Honor;
		[global::ProtoBuf.ProtoMember(6, Name=@"Honor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Honor
		{
			get { return _Honor; } 
			set { _Honor = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Wraps a list of SMDFullUserData under tag 1. As with the other getter-only lists,
	/// deserializing into an existing instance appends to what it already holds.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"SMDArenaFullUserData")]
	public class SMDArenaFullUserData : ProtoBuf.IExtensible
	{
		private readonly global::System.Collections.Generic.List<SMDFullUserData> _RankUserData = new global::System.Collections.Generic.List<SMDFullUserData>();
		[global::ProtoBuf.ProtoMember(1, Name=@"RankUserData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<SMDFullUserData> RankUserData
		{
			get { return _RankUserData; }
		}
		
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// A record of role, server, boss name and a long Time. The three strings are required, so each
	/// is written even when empty.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"SMDStarCraftOccupy")]
	public class SMDStarCraftOccupy : ProtoBuf.IExtensible
	{
		private string _RoleName;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="RoleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string RoleName
		{
			get { return _RoleName; } 
			set { _RoleName = value; }
		}
		private string _ServerName;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="ServerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string ServerName
		{
			get { return _ServerName; } 
			set { _ServerName = value; }
		}
		private string _BossName;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="BossName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string BossName
		{
			get { return _BossName; } 
			set { _BossName = value; }
		}
		/// <summary>
		/// Required long written as a varint. This contract does not fix its unit or epoch.
		/// </summary>
		private long _Time;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long Time
		{
			get { return _Time; } 
			set { _Time = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Player entry for a rank list. Guid is always written; Level, Sex, HeadPeiShiId and GuildName
	/// are optional and use nullable backing fields, so "not sent" and "sent as zero" stay
	/// distinct.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"SMDRankPlayerData")]
	public class SMDRankPlayerData : ProtoBuf.IExtensible
	{
		private long _Guid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long Guid
		{
			get { return _Guid; } 
			set { _Guid = value; }
		}
		private int? _Level;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Level
		{
			// Returns 0 when the field is unset, so callers must check LevelSpecified to tell a
			// missing level from a real 0.
			get { return _Level ?? default(int); }
			set { _Level = value; }
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool LevelSpecified
		{
			get { return _Level != null; }
			// Only acts when the requested state differs from the current one. Example: with
			// _Level null, setting true stores this.Level, which is 0, so the field becomes
			// present with value 0. Setting false when a value is present clears it to null, and
			// setting true on a present value keeps that value.
			set
			{
				if (value == (_Level == null)) _Level = value ? this.Level : (int?)null;
			}
		}
		/// <summary>
		/// protobuf-net finds ShouldSerializeX and ResetX by name. Returning false here keeps the
		/// field off the wire, and Reset sets it back to unset rather than to 0.
		/// </summary>
		private bool ShouldSerializeLevel() { return LevelSpecified; }
		private void ResetLevel() { LevelSpecified = false; }
		
		private int? _Sex;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="Sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Sex
		{
			// Same pattern as Level: an unset Sex reads as 0, and assigning any value, even 0,
			// marks it present.
			get { return _Sex ?? default(int); }
			set { _Sex = value; }
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool SexSpecified
		{
			get { return _Sex != null; }
			set
			{
				// Toggles presence the same way as LevelSpecified; turning it on while unset
				// records 0 as the sent value.
				if (value == (_Sex == null)) _Sex = value ? this.Sex : (int?)null;
			}
		}
		private bool ShouldSerializeSex() { return SexSpecified; }
		private void ResetSex() { SexSpecified = false; }
		
		private int? _HeadPeiShiId;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="HeadPeiShiId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int HeadPeiShiId
		{
			// Unset reads as 0, so callers must check HeadPeiShiIdSpecified to tell a missing id
			// from a real 0.
			get { return _HeadPeiShiId ?? default(int); }
			set { _HeadPeiShiId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool HeadPeiShiIdSpecified
		{
			get { return _HeadPeiShiId != null; }
			set
			{
				if (value == (_HeadPeiShiId == null)) _HeadPeiShiId = value ? this.HeadPeiShiId : (int?)null;
			}
		}
		private bool ShouldSerializeHeadPeiShiId() { return HeadPeiShiIdSpecified; }
		private void ResetHeadPeiShiId() { HeadPeiShiIdSpecified = false; }

		private string _GuildName;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"GuildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string GuildName
		{
			// Never returns null, because an unset name reads as an empty string. Assigning null
			// makes the field unset, so it is not serialized.
			get { return _GuildName ?? ""; }
			set { _GuildName = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool GuildNameSpecified
		{
			get { return _GuildName != null; }
			set
			{
				// Turning presence on while unset stores the getter's empty string, so an empty
				// GuildName is then written. Turning it off stores null.
				if (value == (_GuildName == null)) _GuildName = value ? this.GuildName : (string)null;
			}
		}
		private bool ShouldSerializeGuildName() { return GuildNameSpecified; }
		private void ResetGuildName() { GuildNameSpecified = false; }

		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Pairs an ActivateId with a ProcessIndex. Both are optional with an implicit zero default, so
	/// either one is omitted when it is 0.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"SMDActivateProcess")]
	public class SMDActivateProcess : ProtoBuf.IExtensible
	{
		private int _ActivateId;
		[global::ProtoBuf.ProtoMember(1, Name=@"ActivateId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ActivateId
		{
			get { return _ActivateId; } 
			set { _ActivateId = value; }
		}
		private int _ProcessIndex;
		[global::ProtoBuf.ProtoMember(2, Name=@"ProcessIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ProcessIndex
		{
			get { return _ProcessIndex; } 
			set { _ProcessIndex = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Collection entry: JieLevel plus lists of SMDActivateProcess items and collected int ids. The
	/// lists are never null and grow during deserialization.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"SMDCollectUnit")]
	public class SMDCollectUnit : ProtoBuf.IExtensible
	{
		private int _JieLevel;
		[global::ProtoBuf.ProtoMember(1, Name=@"JieLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int JieLevel
		{
			get { return _JieLevel; } 
			set { _JieLevel = value; }
		}
		private readonly global::System.Collections.Generic.List<SMDActivateProcess> _ProcessInfo = new global::System.Collections.Generic.List<SMDActivateProcess>();
		[global::ProtoBuf.ProtoMember(2, Name=@"ProcessInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<SMDActivateProcess> ProcessInfo
		{
			get { return _ProcessInfo; }
		}
		
		/// <summary>
		/// Unpacked repeated ints: every id carries its own tag, and deserializing into a reused
		/// instance appends to the ids already present.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _CollectedId = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(3, Name=@"CollectedId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> CollectedId
		{
			get { return _CollectedId; }
		}
		
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Top-level holder for the equipment collection entries, each one an SMDCollectUnit under
	/// repeated tag 1.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"SMDUserCollectData")]
	public class SMDUserCollectData : ProtoBuf.IExtensible
	{
		private readonly global::System.Collections.Generic.List<SMDCollectUnit> _EquipCollectData = new global::System.Collections.Generic.List<SMDCollectUnit>();
		[global::ProtoBuf.ProtoMember(1, Name=@"EquipCollectData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<SMDCollectUnit> EquipCollectData
		{
			get { return _EquipCollectData; }
		}
		
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Pet star state. Id is required and always written; LevelUpId is omitted when 0; SmallLevel
	/// and SmallTotalLevel use the nullable Specified pattern, so they are written only when set.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"SMDPetStarData")]
	public class SMDPetStarData : ProtoBuf.IExtensible
	{
		private int _Id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Id
		{
			get { return _Id; } 
			set { _Id = value; }
		}
		private int _LevelUpId;
		[global::ProtoBuf.ProtoMember(2, Name=@"LevelUpId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int LevelUpId
		{
			get { return _LevelUpId; } 
			set { _LevelUpId = value; }
		}
		private int? _SmallLevel;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"SmallLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SmallLevel
		{
			// An unset SmallLevel reads as 0; SmallLevelSpecified tells whether the value was
			// sent.
			get { return _SmallLevel ?? default(int); }
			set { _SmallLevel = value; }
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool SmallLevelSpecified
		{
			get { return _SmallLevel != null; }
			set
			{
				// Setting true while unset stores 0 and marks it present; setting false clears it.
				// No change happens when the state already matches.
				if (value == (_SmallLevel == null)) _SmallLevel = value ? this.SmallLevel : (int?)null;
			}
		}
		private bool ShouldSerializeSmallLevel() { return SmallLevelSpecified; }
		private void ResetSmallLevel() { SmallLevelSpecified = false; }

		private int? _SmallTotalLevel;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"SmallTotalLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SmallTotalLevel
		{
			// Same nullable pattern: an unset total reads as 0, and any assignment makes it
			// present.
			get { return _SmallTotalLevel ?? default(int); }
			set { _SmallTotalLevel = value; }
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public bool SmallTotalLevelSpecified
		{
			get { return _SmallTotalLevel != null; }
			set
			{
				// Presence toggle matching SmallLevelSpecified; ShouldSerializeSmallTotalLevel and
				// ResetSmallTotalLevel below rely on it.
				if (value == (_SmallTotalLevel == null)) _SmallTotalLevel = value ? this.SmallTotalLevel : (int?)null;
			}
		}
		private bool ShouldSerializeSmallTotalLevel() { return SmallTotalLevelSpecified; }
		private void ResetSmallTotalLevel() { SmallTotalLevelSpecified = false; }

		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
	}
	
}
