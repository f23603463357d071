/*
 * Declares protobuf-net message contracts whose members map to numbered wire tags. Most optional
 * scalar fields are kept in a nullable backing field, so "not set" is tracked apart from the
 * value. A Specified flag, a ShouldSerialize method and a Reset method then decide whether the
 * field is written. Required fields keep a plain backing field and are always written, and
 * repeated fields are read-only lists that deserialization fills. SMDShenWangZhanJingData nests
 * SMDSeasonData lists and an SMDZhanJiaPainting, which in turn nests a list of SMDPaintingRewData.
 * Every class also keeps an extension object that holds fields it does not declare.
 */
namespace Shark
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDActivityCommonData")]
public partial class SMDActivityCommonData : global::ProtoBuf.IExtensible
{
	
	/// <summary>
	/// A null backing value means the field is absent and will not be written. Any non-null value,
	/// including 0, means it is present.
	/// </summary>
	private int? _TianCiHongFuBsseId;
	[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"TianCiHongFuBsseId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int TianCiHongFuBsseId
	{
		// When the field is absent this returns 0, so a caller reading only this property cannot
		// tell "never set" from "set to 0". Check TianCiHongFuBsseIdSpecified for that.
		get { return _TianCiHongFuBsseId?? default(int); }
		// Assigning any value, even 0, marks the field present, so it will be serialized from then
		// on.
		set { _TianCiHongFuBsseId = value; }
	}
	/// <summary>
	/// XmlIgnore and Browsable(false) keep this presence flag out of XML serialization and property
	/// grids. Only the value property shows there.
	/// </summary>
	[global::System.Xml.Serialization.XmlIgnore]
	[global::System.ComponentModel.Browsable(false)]
	public bool TianCiHongFuBsseIdSpecified
	{
		get { return _TianCiHongFuBsseId != null; }
		// The assignment runs only when the requested state differs from the current one. For
		// example, true on an absent field stores this.TianCiHongFuBsseId, which is 0, so the
		// field becomes present with value 0. False on a present field stores null. Setting true
		// on a field that is already present leaves its value unchanged.
		set { if (value == (_TianCiHongFuBsseId == null)) _TianCiHongFuBsseId = value ? this.TianCiHongFuBsseId : (int?)null; }
	}
	/// <summary>
	/// protobuf-net finds this method by the name pattern ShouldSerialize plus the property name.
	/// The field is written only while its backing value is non-null, which is how an explicit 0
	/// still goes on the wire.
	/// </summary>
	private bool ShouldSerializeTianCiHongFuBsseId() { return TianCiHongFuBsseIdSpecified; }
	/// <summary>
	/// Clears presence by setting the Specified flag to false. This nulls the backing field, and
	/// the getter then falls back to 0.
	/// </summary>
	private void ResetTianCiHongFuBsseId() { TianCiHongFuBsseIdSpecified = false; }
		
	/// <summary>
	/// Follows the same nullable-presence pattern as tag 1. It sets or clears only its own backing
	/// field, independent of the others.
	/// </summary>
	private int? _TianCiHongFuWordLevel;
	[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"TianCiHongFuWordLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int TianCiHongFuWordLevel
	{
		get { return _TianCiHongFuWordLevel?? default(int); }
		set { _TianCiHongFuWordLevel = value; }
	}
	[global::System.Xml.Serialization.XmlIgnore]
	[global::System.ComponentModel.Browsable(false)]
	public bool TianCiHongFuWordLevelSpecified
	{
		get { return _TianCiHongFuWordLevel != null; }
		// Same transition rule as the other Specified setters: switching from absent to present
		// stores 0, and switching from present to absent stores null.
		set { if (value == (_TianCiHongFuWordLevel == null)) _TianCiHongFuWordLevel = value ? this.TianCiHongFuWordLevel : (int?)null; }
	}
	private bool ShouldSerializeTianCiHongFuWordLevel() { return TianCiHongFuWordLevelSpecified; }
	private void ResetTianCiHongFuWordLevel() { TianCiHongFuWordLevelSpecified = false; }
		
	/// <summary>
	/// Tags 3 and 4 follow the tag 1 and 2 pattern. Each field's presence is tracked on its own, so
	/// a message may carry any subset of the four.
	/// </summary>
	private int? _StarWishBsseId;
	[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"StarWishBsseId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int StarWishBsseId
	{
		get { return _StarWishBsseId?? default(int); }
		set { _StarWishBsseId = value; }
	}
	[global::System.Xml.Serialization.XmlIgnore]
	[global::System.ComponentModel.Browsable(false)]
	public bool StarWishBsseIdSpecified
	{
		get { return _StarWishBsseId != null; }
		set { if (value == (_StarWishBsseId == null)) _StarWishBsseId = value ? this.StarWishBsseId : (int?)null; }
	}
	private bool ShouldSerializeStarWishBsseId() { return StarWishBsseIdSpecified; }
	private void ResetStarWishBsseId() { StarWishBsseIdSpecified = false; }
		
	private int? _StarWishWordLevel;
	[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"StarWishWordLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int StarWishWordLevel
	{
		get { return _StarWishWordLevel?? default(int); }
		set { _StarWishWordLevel = value; }
	}
	[global::System.Xml.Serialization.XmlIgnore]
	[global::System.ComponentModel.Browsable(false)]
	public bool StarWishWordLevelSpecified
	{
		get { return _StarWishWordLevel != null; }
		set { if (value == (_StarWishWordLevel == null)) _StarWishWordLevel = value ? this.StarWishWordLevel : (int?)null; }
	}
	private bool ShouldSerializeStarWishWordLevel() { return StarWishWordLevelSpecified; }
	private void ResetStarWishWordLevel() { StarWishWordLevelSpecified = false; }
		
	/// <summary>
	/// Holds the data for any incoming tag this class does not declare, so those fields survive a
	/// deserialize-then-serialize round trip. It stays null until the library asks for it.
	/// </summary>
	private global::ProtoBuf.IExtension extensionObject;
	/// <summary>
	/// An explicit interface implementation, so it is hidden from the public surface of the class.
	/// Extensible.GetExtensionObject creates the store in this field only when createIfMissing is
	/// true.
	/// </summary>
	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDTianCiHongFuData")]
public partial class SMDTianCiHongFuData : global::ProtoBuf.IExtensible
{
	
	/// <summary>
	/// An optional int on tag 1, written only after it has been assigned or its Specified flag set
	/// to true. It reads as 0 when absent.
	/// </summary>
	private int? _GetRedPackageIndex;
	[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"GetRedPackageIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int GetRedPackageIndex
	{
		get { return _GetRedPackageIndex?? default(int); }
		set { _GetRedPackageIndex = value; }
	}
	[global::System.Xml.Serialization.XmlIgnore]
	[global::System.ComponentModel.Browsable(false)]
	public bool GetRedPackageIndexSpecified
	{
		get { return _GetRedPackageIndex != null; }
		// Assigning false drops the value to null. A later true then brings it back as 0, not as
		// the earlier value.
		set { if (value == (_GetRedPackageIndex == null)) _GetRedPackageIndex = value ? this.GetRedPackageIndex : (int?)null; }
	}
	private bool ShouldSerializeGetRedPackageIndex() { return GetRedPackageIndexSpecified; }
	private void ResetGetRedPackageIndex() { GetRedPackageIndexSpecified = false; }
		
	/// <summary>
	/// The property name RedPackageStatu is used as it stands in ShouldSerializeRedPackageStatu and
	/// ResetRedPackageStatu. Those names must keep matching it exactly for protobuf-net to pick
	/// them up.
	/// </summary>
	private int? _RedPackageStatu;
	[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"RedPackageStatu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int RedPackageStatu
	{
		get { return _RedPackageStatu?? default(int); }
		set { _RedPackageStatu = value; }
	}
	[global::System.Xml.Serialization.XmlIgnore]
	[global::System.ComponentModel.Browsable(false)]
	public bool RedPackageStatuSpecified
	{
		get { return _RedPackageStatu != null; }
		set { if (value == (_RedPackageStatu == null)) _RedPackageStatu = value ? this.RedPackageStatu : (int?)null; }
	}
	private bool ShouldSerializeRedPackageStatu() { return RedPackageStatuSpecified; }
	private void ResetRedPackageStatu() { RedPackageStatuSpecified = false; }
		
	/// <summary>
	/// Per-instance store for undeclared tags, lazily created through the interface method below.
	/// </summary>
	private global::ProtoBuf.IExtension extensionObject;
	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDStarWishBottleData")]
public partial class SMDStarWishBottleData : global::ProtoBuf.IExtensible
{
	
	/// <summary>
	/// A required field with a plain int backing, so it has no Specified flag or ShouldSerialize
	/// method. IsRequired makes the serializer write it even when it is 0.
	/// </summary>
	private int _StarWishBottleId;
	[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"StarWishBottleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int StarWishBottleId
	{
		get { return _StarWishBottleId; }
		set { _StarWishBottleId = value; }
	}
	/// <summary>
	/// Also required and always written. A freshly constructed instance sends 0 for both tags
	/// unless the caller assigns them.
	/// </summary>
	private int _StarWishBottleRate;
	[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"StarWishBottleRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int StarWishBottleRate
	{
		get { return _StarWishBottleRate; }
		set { _StarWishBottleRate = value; }
	}
	/// <summary>
	/// Extension store for tags other than 1 and 2.
	/// </summary>
	private global::ProtoBuf.IExtension extensionObject;
	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDExpGlobe")]
public partial class SMDExpGlobe : global::ProtoBuf.IExtensible
{
	
	/// <summary>
	/// A long on tag 1 with TwosComplement, which means plain varint encoding. Small non-negative
	/// values stay short, but any negative value takes ten bytes on the wire.
	/// </summary>
	private long? _MissionExp;
	[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"MissionExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public long MissionExp
	{
		get { return _MissionExp?? default(long); }
		set { _MissionExp = value; }
	}
	[global::System.Xml.Serialization.XmlIgnore]
	[global::System.ComponentModel.Browsable(false)]
	public bool MissionExpSpecified
	{
		get { return _MissionExp != null; }
		set { if (value == (_MissionExp == null)) _MissionExp = value ? this.MissionExp : (long?)null; }
	}
	private bool ShouldSerializeMissionExp() { return MissionExpSpecified; }
	private void ResetMissionExp() { MissionExpSpecified = false; }
		
	/// <summary>
	/// An optional int count on tag 2, independent of the long on tag 1. Setting one never marks
	/// the other present.
	/// </summary>
	private int? _MissionCount;
	[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"MissionCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int MissionCount
	{
		get { return _MissionCount?? default(int); }
		set { _MissionCount = value; }
	}
	[global::System.Xml.Serialization.XmlIgnore]
	[global::System.ComponentModel.Browsable(false)]
	public bool MissionCountSpecified
	{
		get { return _MissionCount != null; }
		set { if (value == (_MissionCount == null)) _MissionCount = value ? this.MissionCount : (int?)null; }
	}
	private bool ShouldSerializeMissionCount() { return MissionCountSpecified; }
	private void ResetMissionCount() { MissionCountSpecified = false; }
		
	/// <summary>
	/// Jumps from tag 2 to tag 5. Tags 3 and 4 are not declared in this class, so incoming fields
	/// on those tags go to the extension object rather than to any property.
	/// </summary>
	private long? _MonsterExp;
	[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"MonsterExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public long MonsterExp
	{
		get { return _MonsterExp?? default(long); }
		set { _MonsterExp = value; }
	}
	[global::System.Xml.Serialization.XmlIgnore]
	[global::System.ComponentModel.Browsable(false)]
	public bool MonsterExpSpecified
	{
		get { return _MonsterExp != null; }
		// Same presence toggle as the others, working on a long?: enabling presence on an absent
		// field stores 0L.
		set { if (value == (_MonsterExp == null)) _MonsterExp = value ? this.MonsterExp : (long?)null; }
	}
	private bool ShouldSerializeMonsterExp() { return MonsterExpSpecified; }
	private void ResetMonsterExp() { MonsterExpSpecified = false; }
		
	/// <summary>
	/// Tag 6, the last declared member. It pairs with MonsterExp by tag order only; nothing in the
	/// code links their values.
	/// </summary>
	private int? _MonsterCount;
	[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"MonsterCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int MonsterCount
	{
		get { return _MonsterCount?? default(int); }
		set { _MonsterCount = value; }
	}
	[global::System.Xml.Serialization.XmlIgnore]
	[global::System.ComponentModel.Browsable(false)]
	public bool MonsterCountSpecified
	{
		get { return _MonsterCount != null; }
		set { if (value == (_MonsterCount == null)) _MonsterCount = value ? this.MonsterCount : (int?)null; }
	}
	private bool ShouldSerializeMonsterCount() { return MonsterCountSpecified; }
	private void ResetMonsterCount() { MonsterCountSpecified = false; }
		
	/// <summary>
	/// Receives any field on tags 3, 4 or above 6 that arrives for this message.
	/// </summary>
	private global::ProtoBuf.IExtension extensionObject;
	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDBossBanUser")]
public partial class SMDBossBanUser : global::ProtoBuf.IExtensible
{
	
	/// <summary>
	/// A required 64-bit value on tag 1, always written, including when it is 0.
	/// </summary>
	private long _Charguid;
	[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Charguid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public long Charguid
	{
		get { return _Charguid; }
		set { _Charguid = value; }
	}
	/// <summary>
	/// A required int on tag 2. Both fields of this class are always present on the wire, so the
	/// message is never empty.
	/// </summary>
	private int _BanType;
	[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"BanType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int BanType
	{
		get { return _BanType; }
		set { _BanType = value; }
	}
	/// <summary>
	/// Extension store for tags other than 1 and 2.
	/// </summary>
	private global::ProtoBuf.IExtension extensionObject;
	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDShenWangZhanJingData")]
public partial class SMDShenWangZhanJingData : global::ProtoBuf.IExtensible
{
	
	/// <summary>
	/// A repeated message field with no setter. The list is created once per instance, and
	/// deserialization appends decoded SMDSeasonData items to it. Deserializing into an existing
	/// instance adds to the current items instead of replacing them. An empty list writes nothing.
	/// </summary>
	private readonly global::System.Collections.Generic.List<global::Shark.SMDSeasonData> _BagList = new global::System.Collections.Generic.List<global::Shark.SMDSeasonData>();
	[global::ProtoBuf.ProtoMember(1, Name=@"BagList", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public global::System.Collections.Generic.List<global::Shark.SMDSeasonData> BagList
	{
		get { return _BagList; }
	}
	
	/// <summary>
	/// Tag 2 is a separate list of the same element type. Nothing here keeps the two lists from
	/// holding equal entries, so any such rule lives with the callers.
	/// </summary>
	private readonly global::System.Collections.Generic.List<global::Shark.SMDSeasonData> _EquipedList = new global::System.Collections.Generic.List<global::Shark.SMDSeasonData>();
	[global::ProtoBuf.ProtoMember(2, Name=@"EquipedList", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public global::System.Collections.Generic.List<global::Shark.SMDSeasonData> EquipedList
	{
		get { return _EquipedList; }
	}
	
	/// <summary>
	/// Optional long on tag 3. It reads as 0 when absent; use CurrGuidSpecified to tell absent from
	/// 0.
	/// </summary>
	private long? _CurrGuid;
	[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"CurrGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public long CurrGuid
	{
		get { return _CurrGuid?? default(long); }
		set { _CurrGuid = value; }
	}
	[global::System.Xml.Serialization.XmlIgnore]
	[global::System.ComponentModel.Browsable(false)]
	public bool CurrGuidSpecified
	{
		get { return _CurrGuid != null; }
		set { if (value == (_CurrGuid == null)) _CurrGuid = value ? this.CurrGuid : (long?)null; }
	}
	private bool ShouldSerializeCurrGuid() { return CurrGuidSpecified; }
	private void ResetCurrGuid() { CurrGuidSpecified = false; }
		
	/// <summary>
	/// Optional long on tag 4, with the same varint size cost for negative values as the other
	/// TwosComplement longs.
	/// </summary>
	private long? _CurrIntegral;
	[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"CurrIntegral", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public long CurrIntegral
	{
		get { return _CurrIntegral?? default(long); }
		set { _CurrIntegral = value; }
	}
	[global::System.Xml.Serialization.XmlIgnore]
	[global::System.ComponentModel.Browsable(false)]
	public bool CurrIntegralSpecified
	{
		get { return _CurrIntegral != null; }
		set { if (value == (_CurrIntegral == null)) _CurrIntegral = value ? this.CurrIntegral : (long?)null; }
	}
	private bool ShouldSerializeCurrIntegral() { return CurrIntegralSpecified; }
	private void ResetCurrIntegral() { CurrIntegralSpecified = false; }
		
	/// <summary>
	/// Optional int on tag 5, tracked independently of the two lists.
	/// </summary>
	private int? _CurrSeasonId;
	[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"CurrSeasonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int CurrSeasonId
	{
		get { return _CurrSeasonId?? default(int); }
		set { _CurrSeasonId = value; }
	}
	[global::System.Xml.Serialization.XmlIgnore]
	[global::System.ComponentModel.Browsable(false)]
	public bool CurrSeasonIdSpecified
	{
		get { return _CurrSeasonId != null; }
		set { if (value == (_CurrSeasonId == null)) _CurrSeasonId = value ? this.CurrSeasonId : (int?)null; }
	}
	private bool ShouldSerializeCurrSeasonId() { return CurrSeasonIdSpecified; }
	private void ResetCurrSeasonId() { CurrSeasonIdSpecified = false; }
		
	/// <summary>
	/// Optional long on tag 6. It is unrelated in storage to CurrIntegral on tag 4, even though the
	/// names are similar.
	/// </summary>
	private long? _PracticeIntegral;
	[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"PracticeIntegral", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public long PracticeIntegral
	{
		get { return _PracticeIntegral?? default(long); }
		set { _PracticeIntegral = value; }
	}
	[global::System.Xml.Serialization.XmlIgnore]
	[global::System.ComponentModel.Browsable(false)]
	public bool PracticeIntegralSpecified
	{
		get { return _PracticeIntegral != null; }
		set { if (value == (_PracticeIntegral == null)) _PracticeIntegral = value ? this.PracticeIntegral : (long?)null; }
	}
	private bool ShouldSerializePracticeIntegral() { return PracticeIntegralSpecified; }
	private void ResetPracticeIntegral() { PracticeIntegralSpecified = false; }
		
	/// <summary>
	/// A nullable bool with Default format, written as a varint 0 or 1. Being present with false is
	/// distinct from being absent, though both read as false.
	/// </summary>
	private bool? _IsMov;
	[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"IsMov", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public bool IsMov
	{
		get { return _IsMov?? default(bool); }
		set { _IsMov = value; }
	}
	[global::System.Xml.Serialization.XmlIgnore]
	[global::System.ComponentModel.Browsable(false)]
	public bool IsMovSpecified
	{
		get { return _IsMov != null; }
		// Turning presence on for an absent flag stores false. Turning it off discards the stored
		// value.
		set { if (value == (_IsMov == null)) _IsMov = value ? this.IsMov : (bool?)null; }
	}
	private bool ShouldSerializeIsMov() { return IsMovSpecified; }
	private void ResetIsMov() { IsMovSpecified = false; }
		
	/// <summary>
	/// A nested message reference, null by default. DefaultValue(null) and the null check mean
	/// nothing is written for tag 8 until an instance is assigned. When tag 8 is read, the library
	/// fills this reference, creating the object if it is null.
	/// </summary>
	private global::Shark.SMDZhanJiaPainting _ZhanJiaPaintingData = null;
	[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ZhanJiaPaintingData", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue(null)]
	public global::Shark.SMDZhanJiaPainting ZhanJiaPaintingData
	{
		get { return _ZhanJiaPaintingData; }
		set { _ZhanJiaPaintingData = value; }
	}
	/// <summary>
	/// Holds tags above 8 or any other undeclared tag received for this message.
	/// </summary>
	private global::ProtoBuf.IExtension extensionObject;
	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDZhanJiaPainting")]
public partial class SMDZhanJiaPainting : global::ProtoBuf.IExtensible
{
	
	/// <summary>
	/// The first of three optional ints on tags 1 to 3, each with its own nullable presence
	/// tracking.
	/// </summary>
	private int? _PaintingExp;
	[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PaintingExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int PaintingExp
	{
		get { return _PaintingExp?? default(int); }
		set { _PaintingExp = value; }
	}
	[global::System.Xml.Serialization.XmlIgnore]
	[global::System.ComponentModel.Browsable(false)]
	public bool PaintingExpSpecified
	{
		get { return _PaintingExp != null; }
		set { if (value == (_PaintingExp == null)) _PaintingExp = value ? this.PaintingExp : (int?)null; }
	}
	private bool ShouldSerializePaintingExp() { return PaintingExpSpecified; }
	private void ResetPaintingExp() { PaintingExpSpecified = false; }
		
	/// <summary>
	/// Reads as 0 when absent. Callers that treat 0 as a real value should check
	/// PaintingLevelSpecified.
	/// </summary>
	private int? _PaintingLevel;
	[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"PaintingLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int PaintingLevel
	{
		get { return _PaintingLevel?? default(int); }
		set { _PaintingLevel = value; }
	}
	[global::System.Xml.Serialization.XmlIgnore]
	[global::System.ComponentModel.Browsable(false)]
	public bool PaintingLevelSpecified
	{
		get { return _PaintingLevel != null; }
		set { if (value == (_PaintingLevel == null)) _PaintingLevel = value ? this.PaintingLevel : (int?)null; }
	}
	private bool ShouldSerializePaintingLevel() { return PaintingLevelSpecified; }
	private void ResetPaintingLevel() { PaintingLevelSpecified = false; }
		
	/// <summary>
	/// Optional int on tag 3, set and cleared independently of PaintingExp and PaintingLevel.
	/// </summary>
	private int? _PaintingPayId;
	[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"PaintingPayId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int PaintingPayId
	{
		get { return _PaintingPayId?? default(int); }
		set { _PaintingPayId = value; }
	}
	[global::System.Xml.Serialization.XmlIgnore]
	[global::System.ComponentModel.Browsable(false)]
	public bool PaintingPayIdSpecified
	{
		get { return _PaintingPayId != null; }
		set { if (value == (_PaintingPayId == null)) _PaintingPayId = value ? this.PaintingPayId : (int?)null; }
	}
	private bool ShouldSerializePaintingPayId() { return PaintingPayIdSpecified; }
	private void ResetPaintingPayId() { PaintingPayIdSpecified = false; }
		
	/// <summary>
	/// A repeated nested-message field with a read-only list; items are appended on deserialize.
	/// Each element is an SMDPaintingRewData written as its own length-delimited tag-4 entry.
	/// </summary>
	private readonly global::System.Collections.Generic.List<global::Shark.SMDPaintingRewData> _PaintingRewDataList = new global::System.Collections.Generic.List<global::Shark.SMDPaintingRewData>();
	[global::ProtoBuf.ProtoMember(4, Name=@"PaintingRewDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public global::System.Collections.Generic.List<global::Shark.SMDPaintingRewData> PaintingRewDataList
	{
		get { return _PaintingRewDataList; }
	}
	
	/// <summary>
	/// A repeated int field with no IsPacked set, so on serialization each element goes out as its
	/// own tag-5 varint. Duplicates and order are kept exactly as they appear in the list.
	/// </summary>
	private readonly global::System.Collections.Generic.List<int> _RewardLevelList = new global::System.Collections.Generic.List<int>();
	[global::ProtoBuf.ProtoMember(5, Name=@"RewardLevelList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public global::System.Collections.Generic.List<int> RewardLevelList
	{
		get { return _RewardLevelList; }
	}
	
	/// <summary>
	/// A separate int list on tag 6 with the same encoding as tag 5. The two lists share no
	/// storage, and nothing here keeps them in sync.
	/// </summary>
	private readonly global::System.Collections.Generic.List<int> _PayRewardLevelList = new global::System.Collections.Generic.List<int>();
	[global::ProtoBuf.ProtoMember(6, Name=@"PayRewardLevelList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public global::System.Collections.Generic.List<int> PayRewardLevelList
	{
		get { return _PayRewardLevelList; }
	}
	
	/// <summary>
	/// Optional int on tag 7, following the same nullable-presence pattern as the other scalars
	/// here.
	/// </summary>
	private int? _Weekly;
	[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Weekly", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int Weekly
	{
		get { return _Weekly?? default(int); }
		set { _Weekly = value; }
	}
	[global::System.Xml.Serialization.XmlIgnore]
	[global::System.ComponentModel.Browsable(false)]
	public bool WeeklySpecified
	{
		get { return _Weekly != null; }
		// Enabling presence on an absent Weekly stores 0; disabling it stores null.
		set { if (value == (_Weekly == null)) _Weekly = value ? this.Weekly : (int?)null; }
	}
	private bool ShouldSerializeWeekly() { return WeeklySpecified; }
	private void ResetWeekly() { WeeklySpecified = false; }
		
	/// <summary>
	/// Extension store for undeclared tags of this message.
	/// </summary>
	private global::ProtoBuf.IExtension extensionObject;
	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDPaintingRewData")]
public partial class SMDPaintingRewData : global::ProtoBuf.IExtensible
{
	
	/// <summary>
	/// Optional int on tag 1 of each list element. An element may leave any of its three fields
	/// absent, and each then reads as 0.
	/// </summary>
	private int? _TabId;
	[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"TabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int TabId
	{
		get { return _TabId?? default(int); }
		set { _TabId = value; }
	}
	[global::System.Xml.Serialization.XmlIgnore]
	[global::System.ComponentModel.Browsable(false)]
	public bool TabIdSpecified
	{
		get { return _TabId != null; }
		set { if (value == (_TabId == null)) _TabId = value ? this.TabId : (int?)null; }
	}
	private bool ShouldSerializeTabId() { return TabIdSpecified; }
	private void ResetTabId() { TabIdSpecified = false; }
		
	/// <summary>
	/// The lower-case property name num is used exactly in numSpecified, ShouldSerializenum and
	/// Resetnum. Renaming the property without renaming those members would break the presence
	/// pattern that protobuf-net matches by name.
	/// </summary>
	private int? _num;
	[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int num
	{
		get { return _num?? default(int); }
		set { _num = value; }
	}
	[global::System.Xml.Serialization.XmlIgnore]
	[global::System.ComponentModel.Browsable(false)]
	public bool numSpecified
	{
		get { return _num != null; }
		// Same transition rule: setting true on an absent num stores 0, setting false stores null,
		// and setting the current state does nothing.
		set { if (value == (_num == null)) _num = value ? this.num : (int?)null; }
	}
	private bool ShouldSerializenum() { return numSpecified; }
	private void Resetnum() { numSpecified = false; }
		
	/// <summary>
	/// Optional int on tag 3. Absent and 0 read the same through this property, so check
	/// RewStatusSpecified to tell them apart.
	/// </summary>
	private int? _RewStatus;
	[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"RewStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int RewStatus
	{
		get { return _RewStatus?? default(int); }
		set { _RewStatus = value; }
	}
	[global::System.Xml.Serialization.XmlIgnore]
	[global::System.ComponentModel.Browsable(false)]
	public bool RewStatusSpecified
	{
		get { return _RewStatus != null; }
		set { if (value == (_RewStatus == null)) _RewStatus = value ? this.RewStatus : (int?)null; }
	}
	private bool ShouldSerializeRewStatus() { return RewStatusSpecified; }
	private void ResetRewStatus() { RewStatusSpecified = false; }
		
	/// <summary>
	/// Per-element extension store. Each SMDPaintingRewData in a list keeps its own store for
	/// undeclared tags.
	/// </summary>
	private global::ProtoBuf.IExtension extensionObject;
	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
