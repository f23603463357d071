/*
 * Declares protobuf-net message contracts that turn arena, collection, voucher, purchase and
 * fitting data into the Protocol Buffers wire format and back. Each class maps its properties to
 * numbered tags through ProtoMember attributes, and those tag numbers, not the property names,
 * decide what goes on the wire. Required scalars are plain fields that are always written.
 * Optional scalars sit in nullable fields with a matching Specified property, plus ShouldSerialize
 * and Reset methods that protobuf-net uses to decide whether to write the tag. Every class also
 * keeps an extension object so that tags it does not declare survive a read and a later write.
 */
namespace Shark
{
	using System;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using ProtoBuf;
	using System.ComponentModel;
	
	/// <summary>
	/// Tag 1 is required and tags 2 through 8 are optional, so a message built with only OptType
	/// set serializes to just that one tag.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_ArenaMatch_Ret")]
	public class GC_ArenaMatch_Ret : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Plain int with no null state, so tag 1 is written on every serialize, even when the
		/// value is 0.
		/// </summary>
		private int _OptType;
		/// <summary>
		/// TwosComplement writes the int as a standard varint; a negative value such as -1 is
		/// sign-extended and takes ten bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"OptType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int OptType
		{
			get { return _OptType; }
			set { _OptType = value; }
		}
		/// <summary>
		/// The null state is what marks the tag as absent; starting at null means a new instance
		/// writes nothing for tag 2.
		/// </summary>
		private long? _Param = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long Param
		{
			// Absent and zero both read back as 0 here, so callers that need to tell them apart
			// must check ParamSpecified.
			get { return _Param ?? default(long); }
			// Any assignment, including 0, makes the field present, so from then on tag 2 is
			// written.
			set { _Param = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ParamSpecified
		{
			get { return _Param != null; }
			// Acts only when the requested state differs from the current one: setting true while
			// null stores this.Param, which is 0, so the tag becomes present with value 0; setting
			// false while it holds 5 clears it to null; setting true while it holds 5 keeps 5.
			set { if (value == (_Param == null)) _Param = value ? this.Param : (long?)null; }
		}
		/// <summary>
		/// protobuf-net looks up this method by name and skips tag 2 when it returns false.
		/// </summary>
		private bool ShouldSerializeParam() { return ParamSpecified; }
		/// <summary>
		/// Reached by protobuf-net or reflection tools by naming convention; clearing through
		/// ParamSpecified rather than the field keeps one path for going back to absent.
		/// </summary>
		private void ResetParam() { ParamSpecified = false; }
		
		/// <summary>
		/// Same optional pattern for tag 3: null until assigned, and read as 0 while absent.
		/// </summary>
		private long? _StartTime = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"StartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long StartTime
		{
			get { return _StartTime ?? default(long); }
			set { _StartTime = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool StartTimeSpecified
		{
			get { return _StartTime != null; }
			set { if (value == (_StartTime == null)) _StartTime = value ? this.StartTime : (long?)null; }
		}
		private bool ShouldSerializeStartTime() { return StartTimeSpecified; }
		private void ResetStartTime() { StartTimeSpecified = false; }
		
		/// <summary>
		/// Tag 4 follows the same nullable scheme, so an absent value and a sent value of 0 both
		/// read as 0 through CurHp.
		/// </summary>
		private long? _CurHp = null;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"CurHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long CurHp
		{
			get { return _CurHp ?? default(long); }
			set { _CurHp = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool CurHpSpecified
		{
			get { return _CurHp != null; }
			set { if (value == (_CurHp == null)) _CurHp = value ? this.CurHp : (long?)null; }
		}
		private bool ShouldSerializeCurHp() { return CurHpSpecified; }
		private void ResetCurHp() { CurHpSpecified = false; }
		
		/// <summary>
		/// Tag 5. Nothing here ties it to CurHp, so either can be present without the other.
		/// </summary>
		private long? _HpMax = null;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"HpMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long HpMax
		{
			get { return _HpMax ?? default(long); }
			set { _HpMax = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool HpMaxSpecified
		{
			get { return _HpMax != null; }
			set { if (value == (_HpMax == null)) _HpMax = value ? this.HpMax : (long?)null; }
		}
		private bool ShouldSerializeHpMax() { return HpMaxSpecified; }
		private void ResetHpMax() { HpMaxSpecified = false; }
		
		/// <summary>
		/// Tag 6, optional in the same way as the fields above.
		/// </summary>
		private long? _CurLingGang = null;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"CurLingGang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long CurLingGang
		{
			get { return _CurLingGang ?? default(long); }
			set { _CurLingGang = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool CurLingGangSpecified
		{
			get { return _CurLingGang != null; }
			set { if (value == (_CurLingGang == null)) _CurLingGang = value ? this.CurLingGang : (long?)null; }
		}
		private bool ShouldSerializeCurLingGang() { return CurLingGangSpecified; }
		private void ResetCurLingGang() { CurLingGangSpecified = false; }
		
		/// <summary>
		/// Tag 7, optional; as with tag 6, no check relates it to its paired value.
		/// </summary>
		private long? _MaxLingGang = null;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"MaxLingGang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long MaxLingGang
		{
			get { return _MaxLingGang ?? default(long); }
			set { _MaxLingGang = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool MaxLingGangSpecified
		{
			get { return _MaxLingGang != null; }
			set { if (value == (_MaxLingGang == null)) _MaxLingGang = value ? this.MaxLingGang : (long?)null; }
		}
		private bool ShouldSerializeMaxLingGang() { return MaxLingGangSpecified; }
		private void ResetMaxLingGang() { MaxLingGangSpecified = false; }
		
		/// <summary>
		/// A nullable bool gives three states: absent, false and true. The getter folds absent into
		/// false.
		/// </summary>
		private bool? _IsLingGangCD = null;
		/// <summary>
		/// DataFormat.Default for a bool writes a one-byte varint, 0 or 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"IsLingGangCD", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool IsLingGangCD
		{
			get { return _IsLingGangCD ?? default(bool); }
			set { _IsLingGangCD = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool IsLingGangCDSpecified
		{
			get { return _IsLingGangCD != null; }
			// Setting true while absent stores false, which makes tag 8 present with the value
			// false.
			set { if (value == (_IsLingGangCD == null)) _IsLingGangCD = value ? this.IsLingGangCD : (bool?)null; }
		}
		private bool ShouldSerializeIsLingGangCD() { return IsLingGangCDSpecified; }
		private void ResetIsLingGangCD() { IsLingGangCDSpecified = false; }
		/// <summary>
		/// Holds tags this contract does not declare; it stays null until protobuf-net asks for it
		/// to be created.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// protobuf-net calls this while reading with createIfMissing true, so unknown tags are
		/// kept and written back out on the next serialize. With false it only returns the existing
		/// object or null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Tags 1 through 6 and tag 9 are required and are written on every serialize; only tags 7 and
	/// 8 can be left out.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_ArenaMatchTarget")]
	public class GC_ArenaMatchTarget : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Both identifiers are 64-bit varints; their wire size grows with magnitude, and negative
		/// values take ten bytes.
		/// </summary>
		private long _MyGuid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"MyGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long MyGuid
		{
			get { return _MyGuid; }
			set { _MyGuid = value; }
		}
		private long _TargetGuid;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"TargetGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long TargetGuid
		{
			get { return _TargetGuid; }
			set { _TargetGuid = value; }
		}
		/// <summary>
		/// Reference type with no default value, so TargetName is null until something assigns it.
		/// </summary>
		private string _TargetName;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"TargetName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string TargetName
		{
			get { return _TargetName; }
			set { _TargetName = value; }
		}
		private int _TargetProfession;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"TargetProfession", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int TargetProfession
		{
			get { return _TargetProfession; }
			set { _TargetProfession = value; }
		}
		private long _TargetHp;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"TargetHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long TargetHp
		{
			get { return _TargetHp; }
			set { _TargetHp = value; }
		}
		private int _TargetLvl;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"TargetLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int TargetLvl
		{
			get { return _TargetLvl; }
			set { _TargetLvl = value; }
		}
		/// <summary>
		/// Optional 64-bit value in the same nullable pattern as GC_ArenaMatch_Ret.
		/// </summary>
		private long? _TargetCombatPower = null;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"TargetCombatPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long TargetCombatPower
		{
			get { return _TargetCombatPower ?? default(long); }
			set { _TargetCombatPower = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool TargetCombatPowerSpecified
		{
			get { return _TargetCombatPower != null; }
			set { if (value == (_TargetCombatPower == null)) _TargetCombatPower = value ? this.TargetCombatPower : (long?)null; }
		}
		private bool ShouldSerializeTargetCombatPower() { return TargetCombatPowerSpecified; }
		private void ResetTargetCombatPower() { TargetCombatPowerSpecified = false; }
		
		/// <summary>
		/// Uses int? rather than long?, so the Specified setter casts null to (int?).
		/// </summary>
		private int? _TargetHeadPeiShiId = null;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"TargetHeadPeiShiId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int TargetHeadPeiShiId
		{
			get { return _TargetHeadPeiShiId ?? default(int); }
			set { _TargetHeadPeiShiId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool TargetHeadPeiShiIdSpecified
		{
			get { return _TargetHeadPeiShiId != null; }
			// Setting true while absent stores 0 and makes tag 8 present; setting false clears it
			// whatever value it held.
			set { if (value == (_TargetHeadPeiShiId == null)) _TargetHeadPeiShiId = value ? this.TargetHeadPeiShiId : (int?)null; }
		}
		private bool ShouldSerializeTargetHeadPeiShiId() { return TargetHeadPeiShiIdSpecified; }
		private void ResetTargetHeadPeiShiId() { TargetHeadPeiShiIdSpecified = false; }
		
		/// <summary>
		/// Tag 9 is required even though it comes after the optional tags; tag numbers do not have
		/// to follow declaration order or optionality.
		/// </summary>
		private int _TargetSex;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"TargetSex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int TargetSex
		{
			get { return _TargetSex; }
			set { _TargetSex = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Carries a single float and no other fields.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_RebateRate")]
	public class GC_RebateRate : global::ProtoBuf.IExtensible
	{
		private float _RebateRate;
		/// <summary>
		/// FixedSize writes the float as four raw bytes, the usual encoding for float, so its size
		/// does not depend on the value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RebateRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float RebateRate
		{
			get { return _RebateRate; }
			set { _RebateRate = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// All three ints are required, so unused parameters still go on the wire, as 0 for example.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_OneKeyOperation_Ask")]
	public class CG_OneKeyOperation_Ask : global::ProtoBuf.IExtensible
	{
		private int _Action;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Action
		{
			get { return _Action; }
			set { _Action = value; }
		}
		private int _Param1;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Param1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Param1
		{
			get { return _Param1; }
			set { _Param1 = value; }
		}
		private int _Param2;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Param2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Param2
		{
			get { return _Param2; }
			set { _Param2 = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Has no fields, so an instance with no extension data serializes to zero bytes; its meaning
	/// comes only from its type.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_ArenaPKEnd_Ret")]
	public class GC_ArenaPKEnd_Ret : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// An empty request like GC_ArenaPKEnd_Ret: nothing to fill in before sending.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_StarCraftOccupyNotice_Ask")]
	public class CG_StarCraftOccupyNotice_Ask : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_StarCraftOccupyNotice_Ret")]
	public class GC_StarCraftOccupyNotice_Ret : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Readonly and created at construction, so the list is never null. protobuf-net adds
		/// decoded items to this existing instance, and reading into a reused object appends to
		/// what is already in it.
		/// </summary>
		private readonly System.Collections.Generic.List<SMDStarCraftOccupy> _StarCraftOccupyList = new System.Collections.Generic.List<SMDStarCraftOccupy>();
		/// <summary>
		/// A repeated field with no IsRequired: an empty list writes nothing, and each element is
		/// written under tag 1 as its own length-prefixed message.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"StarCraftOccupyList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<SMDStarCraftOccupy> StarCraftOccupyList
		{
			// No setter; callers change the contents through Add or Clear on the returned list.
			get { return _StarCraftOccupyList; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_UserCollectData")]
	public class GC_UserCollectData : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// A nested message under tag 1, written as a length-prefixed sub-message that holds that
		/// type's own tags.
		/// </summary>
		private SMDUserCollectData _CollectData;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"CollectData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public SMDUserCollectData CollectData
		{
			get { return _CollectData; }
			set { _CollectData = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Both ints are required. Type sits on tag 1 and ActivateId on tag 2.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_CollectActivate_Ask")]
	public class CG_CollectActivate_Ask : global::ProtoBuf.IExtensible
	{
		private int _Type;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Type
		{
			get { return _Type; }
			set { _Type = value; }
		}
		private int _ActivateId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ActivateId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ActivateId
		{
			get { return _ActivateId; }
			set { _ActivateId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_CollectActivate_Ret")]
	public class GC_CollectActivate_Ret : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Type reuses tag 1 as in CG_CollectActivate_Ask, but tag 2 here holds a nested message
		/// and not an int, so the two layouts are not interchangeable.
		/// </summary>
		private int _Type;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Type
		{
			get { return _Type; }
			set { _Type = value; }
		}
		/// <summary>
		/// Marked required; the nested message is written under tag 2 as a length-prefixed
		/// sub-message.
		/// </summary>
		private SMDCollectUnit _CollectInfo;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"CollectInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public SMDCollectUnit CollectInfo
		{
			get { return _CollectInfo; }
			set { _CollectInfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_DrawVoucher")]
	public class CG_DrawVoucher : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Amount is the only field and is required, so a value of 0 is still sent.
		/// </summary>
		private int _Amount;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Amount
		{
			get { return _Amount; }
			set { _Amount = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_DrawVoucher")]
	public class GC_DrawVoucher : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Same layout as CG_DrawVoucher, with Amount on tag 1, so either class's bytes can be read
		/// by the other.
		/// </summary>
		private int _Amount;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Amount
		{
			get { return _Amount; }
			set { _Amount = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_UseVoucher")]
	public class CG_UseVoucher : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The three required ints take tags 1 to 3 in declaration order.
		/// </summary>
		private int _RmbId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RmbId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RmbId
		{
			get { return _RmbId; }
			set { _RmbId = value; }
		}
		private int _Amount;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Amount
		{
			get { return _Amount; }
			set { _Amount = value; }
		}
		/// <summary>
		/// UsesType is tag 3 here but tag 4 in GC_UseVoucher, because Matched takes tag 3 there; a
		/// change to either class has to keep these numbers apart.
		/// </summary>
		private int _UsesType;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"UsesType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int UsesType
		{
			get { return _UsesType; }
			set { _UsesType = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_UseVoucher")]
	public class GC_UseVoucher : global::ProtoBuf.IExtensible
	{
		private int _RmbId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RmbId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RmbId
		{
			get { return _RmbId; }
			set { _RmbId = value; }
		}
		private int _Amount;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Amount
		{
			get { return _Amount; }
			set { _Amount = value; }
		}
		/// <summary>
		/// A required bool on tag 3, always written as 0 or 1.
		/// </summary>
		private bool _Matched;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Matched", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool Matched
		{
			get { return _Matched; }
			set { _Matched = value; }
		}
		private int _UsesType;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"UsesType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int UsesType
		{
			get { return _UsesType; }
			set { _UsesType = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_ContinueBuy_Ask")]
	public class CG_ContinueBuy_Ask : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Single required Id on tag 1.
		/// </summary>
		private int _Id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_ContinueBuy_Ret")]
	public class GC_ContinueBuy_Ret : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Same one-field layout as CG_ContinueBuy_Ask, so the two are wire-compatible.
		/// </summary>
		private int _Id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_FittingLevelUp_Ask")]
	public class CG_FittingLevelUp_Ask : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Both ints are required and are written in tag order: AvatarId on tag 1, then FittingType
		/// on tag 2.
		/// </summary>
		private int _AvatarId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AvatarId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int AvatarId
		{
			get { return _AvatarId; }
			set { _AvatarId = value; }
		}
		private int _FittingType;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"FittingType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int FittingType
		{
			get { return _FittingType; }
			set { _FittingType = value; }
		}
		/// <summary>
		/// As in every contract here, undeclared tags read from the wire are kept so they can be
		/// written back out.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
