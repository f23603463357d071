/*
 * Defines protobuf-net message contracts for war-pet equipment strengthening, evolution,
 * devouring, the war-pet array (activation, level-up, slot changes) and battle-camp selection,
 * grouped as CG_ and GC_ classes that share a name. Each class only holds data: callers fill
 * properties, protobuf-net writes the numbered fields, and on receipt it builds the object through
 * the public parameterless constructor and sets the same properties. Optional scalars keep a
 * nullable backing field so that absent and zero can be told apart. Required scalars are always
 * written, and repeated fields are get-only lists filled in place. Every class keeps an extension
 * object for fields it doesn't declare.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
	#region CG_StrengthenLevelUp - 强化等级升级(CG_StrengthenLevelUp)
	[Serializable, ProtoContract(Name = @"CG_StrengthenLevelUp")]
	public class CG_StrengthenLevelUp : IExtensible
	{
		/// <summary>
		/// Must stay public and parameterless so the serializer can create an instance before
		/// reading fields. All three fields start null, so a fresh instance serializes to an empty
		/// payload.
		/// </summary>
		public CG_StrengthenLevelUp() { }

		/// <summary>
		/// Null means the field was neither received nor set. Any assignment through Type,
		/// including 0, makes it present and written.
		/// </summary>
		private int? _Type;
		/// <summary>
		/// Field number 1 goes on the wire, not the name. TwosComplement is a plain varint, so a
		/// small positive value takes one byte and a negative one takes ten.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = @"Type", DataFormat = DataFormat.TwosComplement)]
		public int Type
		{
			// An absent field reads as 0, so check TypeSpecified wherever 0 is a meaningful value.
			get { return _Type ?? default(int); }
			set { _Type = value; }
		}
		/// <summary>
		/// XmlIgnore keeps the flag out of XML output and Browsable(false) hides it from property
		/// grids. It follows the Specified naming convention and lets callers test or clear
		/// presence.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public bool TypeSpecified
		{
			get { return _Type != (int?)null; }
			// Acts only when the requested state differs from the current one. With _Type null,
			// setting true gives true == true, so _Type becomes Type, i.e. 0. With _Type 5,
			// setting true changes nothing. With _Type 5, setting false gives false == false, so
			// _Type becomes null. Setting false on a null field does nothing.
			set { if (value == (_Type == (int?)null)) _Type = value ? Type : (int?)null; }
		}
		/// <summary>
		/// protobuf-net finds this method by the ShouldSerialize plus property-name convention and
		/// writes field 1 only when it returns true. ResetType clears presence the same way.
		/// </summary>
		private bool ShouldSerializeType() { return TypeSpecified; }
		private void ResetType() { TypeSpecified = false; }

		/// <summary>
		/// Same optional pattern as Type, but with a 64-bit backing value for field 2. WarPetGuid
		/// and EquipGuid are tracked separately, so either one can be sent alone.
		/// </summary>
		private long? _WarPetGuid;
		[ProtoMember(2, IsRequired = false, Name = @"WarPetGuid", DataFormat = DataFormat.TwosComplement)]
		public long WarPetGuid
		{
			get { return _WarPetGuid ?? default(long); }
			set { _WarPetGuid = value; }
		}
		[Browsable(false), XmlIgnore]
		public bool WarPetGuidSpecified
		{
			get { return _WarPetGuid != (long?)null; }
			set { if (value == (_WarPetGuid == (long?)null)) _WarPetGuid = value ? WarPetGuid : (long?)null; }
		}
		private bool ShouldSerializeWarPetGuid() { return WarPetGuidSpecified; }
		private void ResetWarPetGuid() { WarPetGuidSpecified = false; }

		private long? _EquipGuid;
		[ProtoMember(3, IsRequired = false, Name = @"EquipGuid", DataFormat = DataFormat.TwosComplement)]
		public long EquipGuid
		{
			get { return _EquipGuid ?? default(long); }
			set { _EquipGuid = value; }
		}
		[Browsable(false), XmlIgnore]
		public bool EquipGuidSpecified
		{
			get { return _EquipGuid != (long?)null; }
			set { if (value == (_EquipGuid == (long?)null)) _EquipGuid = value ? EquipGuid : (long?)null; }
		}
		private bool ShouldSerializeEquipGuid() { return EquipGuidSpecified; }
		private void ResetEquipGuid() { EquipGuidSpecified = false; }
		/// <summary>
		/// Holds fields whose numbers this contract doesn't declare, so they survive a
		/// read-then-write round trip. It stays null until protobuf-net needs it.
		/// </summary>
		private IExtension extensionObject;

		/// <summary>
		/// Explicit implementation used by protobuf-net. When createIfMissing is false, this
		/// returns whatever is stored, which is null if no undeclared field was read.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	#endregion

	#region GC_StrengthenLevelUp - 强化等级升级(GC_StrengthenLevelUp)
	[Serializable, ProtoContract(Name = @"GC_StrengthenLevelUp")]
	public class GC_StrengthenLevelUp : IExtensible
	{
		public GC_StrengthenLevelUp() { }

		private int? _Type;
		[ProtoMember(1, IsRequired = false, Name = @"Type", DataFormat = DataFormat.TwosComplement)]
		public int Type
		{
			get { return _Type ?? default(int); }
			set { _Type = value; }
		}
		[XmlIgnore, Browsable(false)]
		public bool TypeSpecified
		{
			get { return _Type != (int?)null; }
			set { if (value == (_Type == (int?)null)) _Type = value ? Type : (int?)null; }
		}
		private bool ShouldSerializeType() { return TypeSpecified; }
		private void ResetType() { TypeSpecified = false; }

		private long? _WarPetGuid;
		[ProtoMember(2, IsRequired = false, Name = @"WarPetGuid", DataFormat = DataFormat.TwosComplement)]
		public long WarPetGuid
		{
			get { return _WarPetGuid ?? default(long); }
			set { _WarPetGuid = value; }
		}
		[XmlIgnore, Browsable(false)]
		public bool WarPetGuidSpecified
		{
			get { return _WarPetGuid != (long?)null; }
			set { if (value == (_WarPetGuid == (long?)null)) _WarPetGuid = value ? WarPetGuid : (long?)null; }
		}
		private bool ShouldSerializeWarPetGuid() { return WarPetGuidSpecified; }
		private void ResetWarPetGuid() { WarPetGuidSpecified = false; }

		private long? _EquipGuid;
		[ProtoMember(3, IsRequired = false, Name = @"EquipGuid", DataFormat = DataFormat.TwosComplement)]
		public long EquipGuid
		{
			get { return _EquipGuid ?? default(long); }
			set { _EquipGuid = value; }
		}
		[XmlIgnore, Browsable(false)]
		public bool EquipGuidSpecified
		{
			get { return _EquipGuid != (long?)null; }
			set { if (value == (_EquipGuid == (long?)null)) _EquipGuid = value ? EquipGuid : (long?)null; }
		}
		private bool ShouldSerializeEquipGuid() { return EquipGuidSpecified; }
		private void ResetEquipGuid() { EquipGuidSpecified = false; }

		/// <summary>
		/// Nested message that is written only when non-null, which DefaultValue(null) matches.
		/// Assigning null drops field 4 from the output, and its contents follow
		/// SMDWarPetEquipData's own contract.
		/// </summary>
		private SMDWarPetEquipData _EquipData = null;
		[DefaultValue(null)]
		[ProtoMember(4, IsRequired = false, Name = @"EquipData", DataFormat = DataFormat.Default)]
		public SMDWarPetEquipData EquipData
		{
			get { return _EquipData; }
			set { _EquipData = value; }
		}

		/// <summary>
		/// The lower-case name is part of the convention: ShouldSerializewarPetEquipExp and
		/// ResetwarPetEquipExp must match it exactly. Renaming the property without renaming them
		/// breaks the link that keeps an unset field off the wire.
		/// </summary>
		private int? _warPetEquipExp;
		[ProtoMember(5, IsRequired = false, Name = @"warPetEquipExp", DataFormat = DataFormat.TwosComplement)]
		public int warPetEquipExp
		{
			get { return _warPetEquipExp ?? default(int); }
			set { _warPetEquipExp = value; }
		}
		[XmlIgnore, Browsable(false)]
		public bool warPetEquipExpSpecified
		{
			get { return _warPetEquipExp != (int?)null; }
			// Same transition rule as the other Specified setters. Setting true on an unset field
			// stores 0, and setting false clears it.
			set { if (value == (_warPetEquipExp == (int?)null)) _warPetEquipExp = value ? warPetEquipExp : (int?)null; }
		}
		private bool ShouldSerializewarPetEquipExp() { return warPetEquipExpSpecified; }
		private void ResetwarPetEquipExp() { warPetEquipExpSpecified = false; }
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	#endregion

	#region CG_WarPetEvolutionAsk - 战宠进化请求(CG_WarPetEvolutionAsk)
	[Serializable, ProtoContract(Name = @"CG_WarPetEvolutionAsk")]
	public class CG_WarPetEvolutionAsk : IExtensible
	{
		public CG_WarPetEvolutionAsk() { }

		/// <summary>
		/// Required field: a plain bool with no Specified flag. It is always written, so false is
		/// sent explicitly rather than omitted.
		/// </summary>
		private bool _IsUseCard;
		[ProtoMember(1, IsRequired = true, Name = @"IsUseCard", DataFormat = DataFormat.Default)]
		public bool IsUseCard
		{
			get { return _IsUseCard; }
			set { _IsUseCard = value; }
		}
		/// <summary>
		/// Readonly and get-only, so the list is never null. protobuf-net adds received items to it
		/// instead of replacing it, so reading into a reused instance would add to the old items.
		/// It isn't packed: each int is its own tagged entry, and an empty list writes nothing.
		/// </summary>
		private readonly List<int> _TabIdList = new List<int>();
		[ProtoMember(2, Name = @"TabIdList", DataFormat = DataFormat.TwosComplement)]
		public List<int> TabIdList
		{
			get { return _TabIdList; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	#endregion

	#region GC_WarPetEvolutionRet - 战宠进化返回(GC_WarPetEvolutionRet)
	[Serializable, ProtoContract(Name = @"GC_WarPetEvolutionRet")]
	public class GC_WarPetEvolutionRet : IExtensible
	{
		public GC_WarPetEvolutionRet() { }

		/// <summary>
		/// Null when field 1 was absent, so the receiver must check before dereferencing.
		/// </summary>
		private SMDWarPetData _WarPetData = null;
		[ProtoMember(1, IsRequired = false, Name = @"WarPetData", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public SMDWarPetData WarPetData
		{
			get { return _WarPetData; }
			set { _WarPetData = value; }
		}
		/// <summary>
		/// Read-only reference filled in place like TabIdList. Elements are 32-bit ints, each
		/// written as its own tagged entry.
		/// </summary>
		private readonly List<int> _DeletePetGuidList = new List<int>();
		[ProtoMember(2, Name = @"DeletePetGuidList", DataFormat = DataFormat.TwosComplement)]
		public List<int> DeletePetGuidList
		{
			get { return _DeletePetGuidList; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	#endregion

	#region CG_WarPetDevourAsk - 战宠吞噬请求(CG_WarPetDevourAsk)
	[Serializable, ProtoContract(Name = @"CG_WarPetDevourAsk")]
	public class CG_WarPetDevourAsk : IExtensible
	{
		public CG_WarPetDevourAsk() { }

		/// <summary>
		/// Fields 1 and 2 are independent optionals, each with its own Specified flag. A message
		/// can carry one, both or neither.
		/// </summary>
		private long? _DevourLaunch;
		[ProtoMember(1, IsRequired = false, Name = @"DevourLaunch", DataFormat = DataFormat.TwosComplement)]
		public long DevourLaunch
		{
			get { return _DevourLaunch ?? default(long); }
			set { _DevourLaunch = value; }
		}
		[XmlIgnore, Browsable(false)]
		public bool DevourLaunchSpecified
		{
			get { return _DevourLaunch != (long?)null; }
			set { if (value == (_DevourLaunch == (long?)null)) _DevourLaunch = value ? DevourLaunch : (long?)null; }
		}
		private bool ShouldSerializeDevourLaunch() { return DevourLaunchSpecified; }
		private void ResetDevourLaunch() { DevourLaunchSpecified = false; }

		private long? _DevourPassive;
		[ProtoMember(2, IsRequired = false, Name = @"DevourPassive", DataFormat = DataFormat.TwosComplement)]
		public long DevourPassive
		{
			get { return _DevourPassive ?? default(long); }
			set { _DevourPassive = value; }
		}
		[Browsable(false), XmlIgnore]
		public bool DevourPassiveSpecified
		{
			get { return _DevourPassive != (long?)null; }
			set { if (value == (_DevourPassive == (long?)null)) _DevourPassive = value ? DevourPassive : (long?)null; }
		}
		private bool ShouldSerializeDevourPassive() { return DevourPassiveSpecified; }
		private void ResetDevourPassive() { DevourPassiveSpecified = false; }

		/// <summary>
		/// Optional like the two fields above. Reading it when absent yields 0, so use
		/// RetainTypeSpecified to tell "not sent" from an explicit 0.
		/// </summary>
		private int? _RetainType;
		[ProtoMember(3, IsRequired = false, Name = @"RetainType", DataFormat = DataFormat.TwosComplement)]
		public int RetainType
		{
			get { return _RetainType ?? default(int); }
			set { _RetainType = value; }
		}
		[Browsable(false), XmlIgnore]
		public bool RetainTypeSpecified
		{
			get { return _RetainType != (int?)null; }
			set { if (value == (_RetainType == (int?)null)) _RetainType = value ? RetainType : (int?)null; }
		}
		private bool ShouldSerializeRetainType() { return RetainTypeSpecified; }
		private void ResetRetainType() { RetainTypeSpecified = false; }
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	#endregion

	#region GC_WarPetDevourRet - 战宠吞噬返回(GC_WarPetDevourRet)
	[Serializable, ProtoContract(Name = @"GC_WarPetDevourRet")]
	public class GC_WarPetDevourRet : IExtensible
	{
		public GC_WarPetDevourRet() { }

		/// <summary>
		/// The only declared field is a nested message. An instance with WarPetData left null
		/// serializes to an empty payload.
		/// </summary>
		private SMDWarPetData _WarPetData = null;
		[ProtoMember(1, IsRequired = false, Name = @"WarPetData", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public SMDWarPetData WarPetData
		{
			get { return _WarPetData; }
			set { _WarPetData = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	#endregion

	#region CG_WarPetArrayActive - 激活战宠库(CG_WarPetArrayActive)
	/// <summary>
	/// Declares no fields, so only the message type carries meaning. An instance serializes to
	/// nothing unless extension data was kept from an earlier read.
	/// </summary>
	[Serializable, ProtoContract(Name = @"CG_WarPetArrayActive")]
	public class CG_WarPetArrayActive : IExtensible
	{
		public CG_WarPetArrayActive() { }
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	#endregion

	#region CG_WarPetArrayLevelUp_Ask - 战宠库升级请求(CG_WarPetArrayLevelUp_Ask)
	[Serializable, ProtoContract(Name = @"CG_WarPetArrayLevelUp_Ask")]
	public class CG_WarPetArrayLevelUp_Ask : IExtensible
	{
		public CG_WarPetArrayLevelUp_Ask() { }

		/// <summary>
		/// Required bool, always written even when false, so the reader never sees it missing.
		/// </summary>
		private bool _IsShengJie;
		[ProtoMember(1, IsRequired = true, Name = @"IsShengJie", DataFormat = DataFormat.Default)]
		public bool IsShengJie
		{
			get { return _IsShengJie; }
			set { _IsShengJie = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	#endregion

	#region GC_WarPetArrayLevelUp_Ret - 战宠库升级返回(GC_WarPetArrayLevelUp_Ret)
	[Serializable, ProtoContract(Name = @"GC_WarPetArrayLevelUp_Ret")]
	public class GC_WarPetArrayLevelUp_Ret : IExtensible
	{
		public GC_WarPetArrayLevelUp_Ret() { }

		/// <summary>
		/// All three scalars here are required, so every instance carries level, exp and the flag,
		/// even when they are 0 or false.
		/// </summary>
		private int _ArrayLevel;
		[ProtoMember(1, IsRequired = true, Name = @"ArrayLevel", DataFormat = DataFormat.TwosComplement)]
		public int ArrayLevel
		{
			get { return _ArrayLevel; }
			set { _ArrayLevel = value; }
		}

		private int _ArrayExp;
		[ProtoMember(2, IsRequired = true, Name = @"ArrayExp", DataFormat = DataFormat.TwosComplement)]
		public int ArrayExp
		{
			get { return _ArrayExp; }
			set { _ArrayExp = value; }
		}

		private bool _IsShengJie;
		[ProtoMember(3, IsRequired = true, Name = @"IsShengJie", DataFormat = DataFormat.Default)]
		public bool IsShengJie
		{
			get { return _IsShengJie; }
			set { _IsShengJie = value; }
		}
		/// <summary>
		/// List of 64-bit values filled in place on read. Wire order follows list order, one tagged
		/// entry per element.
		/// </summary>
		private readonly List<long> _ArrayList = new List<long>();
		[ProtoMember(4, Name = @"ArrayList", DataFormat = DataFormat.TwosComplement)]
		public List<long> ArrayList
		{
			get { return _ArrayList; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	#endregion

	#region CG_WarPetArrayGoDown_Ask - 战宠库上阵下阵请求(CG_WarPetArrayGoDown_Ask)
	[Serializable, ProtoContract(Name = @"CG_WarPetArrayGoDown_Ask")]
	public class CG_WarPetArrayGoDown_Ask : IExtensible
	{
		public CG_WarPetArrayGoDown_Ask() { }

		/// <summary>
		/// Index and Type are required and always written, while WarPetGuid between them is
		/// optional. A request can leave the pet out entirely.
		/// </summary>
		private int _Index;
		[ProtoMember(1, IsRequired = true, Name = @"Index", DataFormat = DataFormat.TwosComplement)]
		public int Index
		{
			get { return _Index; }
			set { _Index = value; }
		}

		private long? _WarPetGuid;
		[ProtoMember(2, IsRequired = false, Name = @"WarPetGuid", DataFormat = DataFormat.TwosComplement)]
		public long WarPetGuid
		{
			get { return _WarPetGuid ?? default(long); }
			set { _WarPetGuid = value; }
		}
		[Browsable(false), XmlIgnore]
		public bool WarPetGuidSpecified
		{
			get { return _WarPetGuid != (long?)null; }
			// Setting this false removes field 2 from the output; setting it true on an unset
			// field stores 0.
			set { if (value == (_WarPetGuid == (long?)null)) _WarPetGuid = value ? WarPetGuid : (long?)null; }
		}
		private bool ShouldSerializeWarPetGuid() { return WarPetGuidSpecified; }
		private void ResetWarPetGuid() { WarPetGuidSpecified = false; }

		/// <summary>
		/// Type uses field 3 here, unlike field 1 in the strengthening messages. Only the number
		/// matters on the wire, so the two must not be swapped.
		/// </summary>
		private int _Type;
		[ProtoMember(3, IsRequired = true, Name = @"Type", DataFormat = DataFormat.TwosComplement)]
		public int Type
		{
			get { return _Type; }
			set { _Type = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	#endregion

	#region GC_WarPetArrayGoDown_Ret - 战宠库上阵下阵返回(GC_WarPetArrayGoDown_Ret)
	[Serializable, ProtoContract(Name = @"GC_WarPetArrayGoDown_Ret")]
	public class GC_WarPetArrayGoDown_Ret : IExtensible
	{
		public GC_WarPetArrayGoDown_Ret() { }

		/// <summary>
		/// Written only when non-null. The content layout comes from SMDWarPetArrayData's contract.
		/// </summary>
		private SMDWarPetArrayData _WarPetArrayData = null;
		[DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, Name = @"WarPetArrayData", DataFormat = DataFormat.Default)]
		public SMDWarPetArrayData WarPetArrayData
		{
			get { return _WarPetArrayData; }
			set { _WarPetArrayData = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	#endregion

	#region GC_WarPetArrayActive - 激活战宠库(GC_WarPetArrayActive)
	[Serializable, ProtoContract(Name = @"GC_WarPetArrayActive")]
	public class GC_WarPetArrayActive : IExtensible
	{
		public GC_WarPetArrayActive() { }

		/// <summary>
		/// An optional bool has three states: absent, explicit false and true. Issuccess reads
		/// false for the first two, so only IssuccessSpecified tells them apart.
		/// </summary>
		private bool? _Issuccess;
		[ProtoMember(1, IsRequired = false, Name = @"Issuccess", DataFormat = DataFormat.Default)]
		public bool Issuccess
		{
			get { return _Issuccess ?? default(bool); }
			set { _Issuccess = value; }
		}
		[XmlIgnore, Browsable(false)]
		public bool IssuccessSpecified
		{
			get { return _Issuccess != (bool?)null; }
			set { if (value == (_Issuccess == (bool?)null)) _Issuccess = value ? Issuccess : (bool?)null; }
		}
		private bool ShouldSerializeIssuccess() { return IssuccessSpecified; }
		private void ResetIssuccess() { IssuccessSpecified = false; }
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	#endregion

	#region CG_OpenBattlefield - 允许客户端打开阵营战场界面(CG_OpenBattlefield)
	/// <summary>
	/// Empty contract like CG_WarPetArrayActive. Its meaning rests entirely on the message type.
	/// </summary>
	[Serializable, ProtoContract(Name = @"CG_OpenBattlefield")]
	public class CG_OpenBattlefield : IExtensible
	{
		public CG_OpenBattlefield() { }
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	#endregion

	#region CG_SelectBattleCamp - 玩家选择阵营(CG_SelectBattleCamp)
	[Serializable, ProtoContract(Name = @"CG_SelectBattleCamp")]
	public class CG_SelectBattleCamp : IExtensible
	{
		public CG_SelectBattleCamp() { }

		/// <summary>
		/// Assigning any value, including 0, marks field 1 present and sends it. Only an untouched
		/// instance, or one reset through BattleCampSpecified = false, omits it.
		/// </summary>
		private int? _BattleCamp;
		[ProtoMember(1, IsRequired = false, Name = @"BattleCamp", DataFormat = DataFormat.TwosComplement)]
		public int BattleCamp
		{
			get { return _BattleCamp ?? default(int); }
			set { _BattleCamp = value; }
		}
		[XmlIgnore, Browsable(false)]
		public bool BattleCampSpecified
		{
			get { return _BattleCamp != (int?)null; }
			set { if (value == (_BattleCamp == (int?)null)) _BattleCamp = value ? BattleCamp : (int?)null; }
		}
		private bool ShouldSerializeBattleCamp() { return BattleCampSpecified; }
		private void ResetBattleCamp() { BattleCampSpecified = false; }
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	#endregion

}
