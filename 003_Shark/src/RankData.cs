/*
 * Defines the protobuf-net contracts for ranking data: SMDRank holds a list of SMDRankConatiner,
 * each with a RankId and a list of SMDRankGroup, and SMDRankUnit describes one ranked entry.
 * SMDRankUnit has three required fields and fourteen optional ones. Each optional field is backed
 * by a nullable value or a string whose null means "not sent", which keeps presence apart from
 * value. For each optional field, a Specified property, a ShouldSerialize method and a Reset
 * method read or change that null state, and protobuf-net looks these up by name to decide whether
 * to write the field. The public getters hide the null by returning an empty string or 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Shark
{
	[global::ProtoBuf.ProtoContract(Name=@"SMDRankUnit")]
	[global::System.Serializable]
	public class SMDRankUnit : global::ProtoBuf.IExtensible
	{
		public SMDRankUnit() {}
			
		private long _Guid;
		/// <summary>
		/// Guid, RankId and Group are required, so they are written on every serialization even
		/// when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Guid", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public long Guid
		{
			get { return _Guid; }
			set { _Guid = value; }
		}
		
		private int _RankId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"RankId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RankId
		{
			get { return _RankId; }
			set { _RankId = value; }
		}
		
		private int _Group;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Group", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Group
		{
			get { return _Group; }
			set { _Group = value; }
		}
		
		/// <summary>
		/// Null means the field is absent and will not be written. The getter still reports absent
		/// as an empty string, so callers must check StrParam1Specified to tell an absent field
		/// from an empty string that was sent.
		/// </summary>
		private string _StrParam1;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"StrParam1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string StrParam1
		{
			get { return _StrParam1 ?? ""; }
			set { _StrParam1 = value; }
		}
		/// <summary>
		/// XmlIgnore and Browsable(false) keep this flag out of XML serialization and property
		/// grids. It is a view of _StrParam1, not separate stored state.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool StrParam1Specified
		{
			get { return _StrParam1 != null; }
			// This acts only when the flag would change. Setting true on a null field stores
			// this.StrParam1, which is "" at that moment, so the field becomes present and empty.
			// Setting false on a non-null field clears it to null. Setting true when the field is
			// already present keeps the current text.
			set { if (value == (_StrParam1== null)) _StrParam1 = value ? this.StrParam1 : (string)null; }
		}
		/// <summary>
		/// Lets protobuf-net skip the member when it is absent. Reset returns the field to absent
		/// by going through the Specified setter.
		/// </summary>
		private bool ShouldSerializeStrParam1() { return StrParam1Specified; }
		private void ResetStrParam1() { StrParam1Specified = false; }
		
		private string _StrParam2;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"StrParam2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string StrParam2
		{
			get { return _StrParam2 ?? ""; }
			set { _StrParam2 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool StrParam2Specified
		{
			get { return _StrParam2 != null; }
			set { if (value == (_StrParam2== null)) _StrParam2 = value ? this.StrParam2 : (string)null; }
		}
		private bool ShouldSerializeStrParam2() { return StrParam2Specified; }
		private void ResetStrParam2() { StrParam2Specified = false; }
		
		private string _StrParam3;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"StrParam3", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string StrParam3
		{
			get { return _StrParam3 ?? ""; }
			set { _StrParam3 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool StrParam3Specified
		{
			get { return _StrParam3 != null; }
			set { if (value == (_StrParam3== null)) _StrParam3 = value ? this.StrParam3 : (string)null; }
		}
		private bool ShouldSerializeStrParam3() { return StrParam3Specified; }
		private void ResetStrParam3() { StrParam3Specified = false; }
		
		/// <summary>
		/// Nullable backing store: null means absent, and any value, including 0, means present.
		/// Assigning IntParam1 = 0 makes the field present, so it is written as 0, while a fresh
		/// instance reads 0 but writes nothing.
		/// </summary>
		private int? _IntParam1;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"IntParam1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int IntParam1
		{
			// Because an absent field reads as 0, code that copies this value back unconditionally
			// turns an absent field into a present 0.
			get { return _IntParam1 ?? default(int); }
			set { _IntParam1 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool IntParam1Specified
		{
			get { return _IntParam1 != null; }
			// Setting true on an absent field stores this.IntParam1, which is default(int) 0, so
			// the field becomes present with value 0. Setting false drops it back to null.
			set { if (value == (_IntParam1 == null)) _IntParam1 = value ? this.IntParam1 : (int?)null; }
		}
		private bool ShouldSerializeIntParam1() { return IntParam1Specified; }
		private void ResetIntParam1() { IntParam1Specified = false; }
		
		private int? _IntParam2;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"IntParam2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int IntParam2
		{
			get { return _IntParam2 ?? default(int); }
			set { _IntParam2 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool IntParam2Specified
		{
			get { return _IntParam2 != null; }
			set { if (value == (_IntParam2 == null)) _IntParam2 = value ? this.IntParam2 : (int?)null; }
		}
		private bool ShouldSerializeIntParam2() { return IntParam2Specified; }
		private void ResetIntParam2() { IntParam2Specified = false; }
		
		private int? _IntParam3;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"IntParam3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int IntParam3
		{
			get { return _IntParam3 ?? default(int); }
			set { _IntParam3 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool IntParam3Specified
		{
			get { return _IntParam3 != null; }
			set { if (value == (_IntParam3 == null)) _IntParam3 = value ? this.IntParam3 : (int?)null; }
		}
		private bool ShouldSerializeIntParam3() { return IntParam3Specified; }
		private void ResetIntParam3() { IntParam3Specified = false; }
		
		private int? _IntParam4;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"IntParam4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int IntParam4
		{
			get { return _IntParam4 ?? default(int); }
			set { _IntParam4 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool IntParam4Specified
		{
			get { return _IntParam4 != null; }
			set { if (value == (_IntParam4 == null)) _IntParam4 = value ? this.IntParam4 : (int?)null; }
		}
		private bool ShouldSerializeIntParam4() { return IntParam4Specified; }
		private void ResetIntParam4() { IntParam4Specified = false; }
		
		/// <summary>
		/// Same pattern with long?: the getter returns 0 when the field is absent, so
		/// LongParam1Specified is the only way to tell absent from an explicit 0.
		/// </summary>
		private long? _LongParam1;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"LongParam1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long LongParam1
		{
			get { return _LongParam1 ?? default(long); }
			set { _LongParam1 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool LongParam1Specified
		{
			get { return _LongParam1 != null; }
			set { if (value == (_LongParam1 == null)) _LongParam1 = value ? this.LongParam1 : (long?)null; }
		}
		private bool ShouldSerializeLongParam1() { return LongParam1Specified; }
		private void ResetLongParam1() { LongParam1Specified = false; }
		
		private int? _RealmLvl;
		/// <summary>
		/// Tags 12 to 16 are each an optional TwosComplement int and follow the same null-tracking
		/// pattern as IntParam1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"RealmLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RealmLvl
		{
			get { return _RealmLvl ?? default(int); }
			set { _RealmLvl = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool RealmLvlSpecified
		{
			get { return _RealmLvl != null; }
			set { if (value == (_RealmLvl == null)) _RealmLvl = value ? this.RealmLvl : (int?)null; }
		}
		private bool ShouldSerializeRealmLvl() { return RealmLvlSpecified; }
		private void ResetRealmLvl() { RealmLvlSpecified = false; }
		
		private int? _VipLvl;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"VipLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
		
		private int? _Level;
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
		
		private int? _Sex;
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"Sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
		
		private int? _HeadPeiShiId;
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"HeadPeiShiId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
		
		/// <summary>
		/// GuildName follows the StrParam pattern: an absent field reads as "", and assigning null
		/// through the setter makes it absent again.
		/// </summary>
		private string _GuildName;
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"GuildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
			set { if (value == (_GuildName== null)) _GuildName = value ? this.GuildName : (string)null; }
		}
		private bool ShouldSerializeGuildName() { return GuildNameSpecified; }
		private void ResetGuildName() { GuildNameSpecified = false; }

		/// <summary>
		/// Stores fields with tags this class does not declare, so they survive a read followed by
		/// a write.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
	
	[global::ProtoBuf.ProtoContract(Name=@"SMDRank")]
	[global::System.Serializable]
	public class SMDRank : global::ProtoBuf.IExtensible
	{
		public SMDRank() {}

		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// The list is created once and has no setter. protobuf-net fills it by adding items, so
		/// deserializing into an existing SMDRank appends to what it already holds.
		/// </summary>
		private readonly List<SMDRankConatiner> _RankContainer = new List<SMDRankConatiner>();

		[global::ProtoBuf.ProtoMember(1, Name=@"RankContainer", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<SMDRankConatiner> RankContainer
		{
			get { return _RankContainer; }
		}
		
		ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
	[global::ProtoBuf.ProtoContract(Name=@"SMDRankConatiner")]
	[global::System.Serializable]
	public class SMDRankConatiner : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The extension field is declared before the constructor here. Source order has no effect
		/// on the wire, which goes by tag.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		public SMDRankConatiner() {}
		
		private int _RankId;
		/// <summary>
		/// RankId is ZigZag here but TwosComplement in SMDRankUnit, so a negative id is encoded
		/// differently in the two messages: -1 takes one byte here and ten bytes there.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RankId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int RankId
		{
			get { return _RankId; }
			set { _RankId = value; }
		}
		/// <summary>
		/// Holds SMDRankGroup entries under tag 2. Like the other lists it has no setter, so
		/// deserialization adds to it.
		/// </summary>
		private readonly List<SMDRankGroup> _RankGroup = new List<SMDRankGroup>();

		[global::ProtoBuf.ProtoMember(2, Name=@"RankGroup", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<SMDRankGroup> RankGroup
		{
			get { return _RankGroup; }
		}

		/// <summary>
		/// Returns the extension store, creating it only when createIfMissing is true.
		/// </summary>
		ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

}
