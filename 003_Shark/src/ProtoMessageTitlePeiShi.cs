/*
 * Declares protobuf-net message contracts: plain data holders whose ProtoContract and ProtoMember
 * attributes let protobuf-net turn each one into bytes and back. The tag number on each
 * ProtoMember is what identifies a field on the wire, so renaming a property is harmless but
 * changing a tag breaks compatibility with the peer that reads it. Every class implements
 * IExtensible, so fields with tags it does not know are kept and written back out. The classes
 * share no state with each other. The only logic beyond plain get and set is the optional ItemGuid
 * pattern in CG_Peishi_Ask.
 */
namespace Shark
{
	using ProtoBuf;
	using System;
	using System.ComponentModel;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	
	[Serializable, ProtoContract(Name=@"CG_ResetGodWordCharm")]
	public class CG_ResetGodWordCharm : IExtensible
	{
		
		private bool _IsResetCharm;
		/// <summary>
		/// A bool with DataFormat.Default goes on the wire as a varint of 0 or 1. Because
		/// IsRequired is true, protobuf-net writes it even when it is false, so the receiver always
		/// sees an explicit value.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"IsResetCharm", DataFormat = DataFormat.Default)]
		public bool IsResetCharm
		{
			get { return _IsResetCharm; }
			set { _IsResetCharm = value; }
		}
		private long _ItemGuid;
		/// <summary>
		/// ZigZag maps signed values to unsigned ones before varint encoding: 0 becomes 0, -1
		/// becomes 1, 1 becomes 2 and -2 becomes 3. A small negative value therefore takes one byte
		/// instead of the ten a plain varint needs for any negative number.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"ItemGuid", DataFormat = DataFormat.ZigZag)]
		public long ItemGuid
		{
			get { return _ItemGuid; }
			set { _ItemGuid = value; }
		}
		/// <summary>
		/// Holds fields read from the wire whose tags this class does not declare, so they survive
		/// a read-then-write round trip. GetExtensionObject creates it lazily, and only when
		/// createIfMissing is true.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"GC_Buff_UpdateAttr")]
	public class GC_Buff_UpdateAttr : IExtensible
	{
		
		private int _ImpactId;
		[ProtoMember(1, IsRequired = true, Name=@"ImpactId", DataFormat = DataFormat.ZigZag)]
		public int ImpactId
		{
			get { return _ImpactId; }
			set { _ImpactId = value; }
		}
		/// <summary>
		/// Repeated field with no setter: protobuf-net fills it by adding items to this same list
		/// instance. Without IsPacked, each element is written with its own tag. An empty list
		/// writes nothing and reads back as an empty list, never null. Deserializing into an
		/// existing instance appends to what is already in the list.
		/// </summary>
		private readonly List<int> _Attrs = new List<int>();
		[ProtoMember(2, Name=@"Attrs", DataFormat = DataFormat.ZigZag)]
		public List<int> Attrs
		{
			get { return _Attrs; }
		}
		private long _StartTime;
		[ProtoMember(3, IsRequired = true, Name=@"StartTime", DataFormat = DataFormat.ZigZag)]
		public long StartTime
		{
			get { return _StartTime; }
			set { _StartTime = value; }
		}
		private int _Duration;
		[ProtoMember(4, IsRequired = true, Name=@"Duration", DataFormat = DataFormat.ZigZag)]
		public int Duration
		{
			get { return _Duration; }
			set { _Duration = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"CG_RequestTitle")]
	public class CG_RequestTitle : IExtensible
	{
		
		private int _Type;
		[ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = DataFormat.ZigZag)]
		public int Type
		{
			get { return _Type; }
			set { _Type = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"GC_RetTitle")]
	public class GC_RetTitle : IExtensible
	{
		
		/// <summary>
		/// Required, so a CurTitle of 0 is still sent rather than left out.
		/// </summary>
		private int _CurTitle;
		[ProtoMember(1, IsRequired = true, Name=@"CurTitle", DataFormat = DataFormat.ZigZag)]
		public int CurTitle
		{
			get { return _CurTitle; }
			set { _CurTitle = value; }
		}
		/// <summary>
		/// Each SMDTitleUnitData element is written as a length-prefixed nested message under tag
		/// 2. Element order in the list is the order on the wire.
		/// </summary>
		private readonly List<SMDTitleUnitData> _Data = new List<SMDTitleUnitData>();
		[ProtoMember(2, Name=@"Data", DataFormat = DataFormat.Default)]
		public List<SMDTitleUnitData> Data
		{
			get { return _Data; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"CG_ChangeTitle")]
	public class CG_ChangeTitle : IExtensible
	{
		
		private int _Id;
		[ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = DataFormat.ZigZag)]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"GC_RetChangeTitle")]
	public class GC_RetChangeTitle : IExtensible
	{
		
		private int _Id;
		[ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = DataFormat.ZigZag)]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		/// <summary>
		/// Result is required, so 0 is transmitted explicitly instead of being inferred from a
		/// missing field.
		/// </summary>
		private int _Result;
		[ProtoMember(2, IsRequired = true, Name=@"Result", DataFormat = DataFormat.ZigZag)]
		public int Result
		{
			get { return _Result; }
			set { _Result = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"GC_SyncPeiShiData")]
	public class GC_SyncPeiShiData : IExtensible
	{
		
		private int _CurHeadPeiShiId;
		[ProtoMember(1, IsRequired = true, Name=@"CurHeadPeiShiId", DataFormat = DataFormat.ZigZag)]
		public int CurHeadPeiShiId
		{
			get { return _CurHeadPeiShiId; }
			set { _CurHeadPeiShiId = value; }
		}
		private int _CurChatPeiShiId;
		[ProtoMember(2, IsRequired = true, Name=@"CurChatPeiShiId", DataFormat = DataFormat.ZigZag)]
		public int CurChatPeiShiId
		{
			get { return _CurChatPeiShiId; }
			set { _CurChatPeiShiId = value; }
		}
		/// <summary>
		/// Same repeated nested-message layout as GC_RetTitle.Data, under tag 3, after the two
		/// required ids at tags 1 and 2.
		/// </summary>
		private readonly List<SMDPeiShiUnitData> _PeiShiList = new List<SMDPeiShiUnitData>();
		[ProtoMember(3, Name=@"PeiShiList", DataFormat = DataFormat.Default)]
		public List<SMDPeiShiUnitData> PeiShiList
		{
			get { return _PeiShiList; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"CG_Peishi_Ask")]
	public class CG_Peishi_Ask : IExtensible
	{
		
		private int _OptType;
		[ProtoMember(1, IsRequired = true, Name=@"OptType", DataFormat = DataFormat.ZigZag)]
		public int OptType
		{
			get { return _OptType; }
			set { _OptType = value; }
		}
		private int _ID;
		[ProtoMember(2, IsRequired = true, Name=@"ID", DataFormat = DataFormat.ZigZag)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		/// <summary>
		/// The nullable backing field is what lets the class tell apart "not sent" (null) from
		/// "sent as 0". The public property hides this by exposing a plain long.
		/// </summary>
		private long? _ItemGuid;
		[ProtoMember(3, IsRequired = false, Name=@"ItemGuid", DataFormat = DataFormat.ZigZag)]
		public long ItemGuid
		{
			// Reading an unset ItemGuid yields 0, so callers that need to know whether it was
			// present must check ItemGuidSpecified instead.
			get { return _ItemGuid ?? default(long); }
			set { _ItemGuid = value; }
		}
		/// <summary>
		/// Browsable(false) hides this flag from property grids, and XmlIgnore keeps it out of XML
		/// serialization. It exists only to report and control whether ItemGuid is present.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public bool ItemGuidSpecified
		{
			get { return _ItemGuid != null; }
			set
			{
				// The assignment runs only when the requested state differs from the current one.
				// Setting true while null stores ItemGuid, which reads as 0, so the field becomes
				// present with value 0. Setting false while a value is held stores null. Setting
				// it to the state it already has changes nothing. Assigning ItemGuid directly,
				// even to 0, also marks it present.
				if(value == (_ItemGuid == null))
					_ItemGuid = value ? ItemGuid : (long?)null;
			}
		}
		/// <summary>
		/// protobuf-net and System.ComponentModel find ShouldSerializeX and ResetX by name. Here
		/// serialization writes tag 3 only when ItemGuidSpecified is true, and a reset clears the
		/// value back to absent.
		/// </summary>
		private bool ShouldSerializeItemGuid() { return ItemGuidSpecified; }
		private void ResetItemGuid() { ItemGuidSpecified = false; }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"GC_PeiShi_Ret")]
	public class GC_PeiShi_Ret : IExtensible
	{
		
		private int _OptType;
		[ProtoMember(1, IsRequired = true, Name=@"OptType", DataFormat = DataFormat.ZigZag)]
		public int OptType
		{
			get { return _OptType; }
			set { _OptType = value; }
		}
		private int _ID;
		[ProtoMember(2, IsRequired = true, Name=@"ID", DataFormat = DataFormat.ZigZag)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		/// <summary>
		/// Optional nested message: when PeiShiUnit is null nothing is written for tag 3, and when
		/// tag 3 is missing from the input it stays null. Readers must check for null before using
		/// it.
		/// </summary>
		private SMDPeiShiUnitData _PeiShiUnit = null;
		[ProtoMember(3, IsRequired = false, Name=@"PeiShiUnit", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public SMDPeiShiUnitData PeiShiUnit
		{
			get { return _PeiShiUnit; }
			set { _PeiShiUnit = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"GC_RefreshSkillAddtion")]
	public class GC_RefreshSkillAddtion : IExtensible
	{
		
		/// <summary>
		/// A message whose only content is a repeated list of SkillAddtion entries, each written as
		/// a nested message with its two required ints.
		/// </summary>
		private readonly List<SkillAddtion> _SkillAddtions = new List<SkillAddtion>();
		[ProtoMember(1, Name=@"SkillAddtions", DataFormat = DataFormat.Default)]
		public List<SkillAddtion> SkillAddtions
		{
			get { return _SkillAddtions; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"SkillAddtion")]
	public class SkillAddtion : IExtensible
	{
		
		private int _SkillBaseId;
		[ProtoMember(1, IsRequired = true, Name=@"SkillBaseId", DataFormat = DataFormat.ZigZag)]
		public int SkillBaseId
		{
			get { return _SkillBaseId; }
			set { _SkillBaseId = value; }
		}
		private int _SkillAddLevel;
		[ProtoMember(2, IsRequired = true, Name=@"SkillAddLevel", DataFormat = DataFormat.ZigZag)]
		public int SkillAddLevel
		{
			get { return _SkillAddLevel; }
			set { _SkillAddLevel = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"CG_EquipSuitStone_Ask")]
	public class CG_EquipSuitStone_Ask : IExtensible
	{
		/// <summary>
		/// The Type property below is a plain int, not this enum, so the enum is not enforced on
		/// the wire. Callers cast between them, and a value other than 0 or 1 passes through
		/// unchanged.
		/// </summary>
		public enum ESet_Type
		{
			Insert = 0,
			Upgrade = 1,
		}
		
		private int _Component;
		[ProtoMember(1, IsRequired = true, Name=@"Component", DataFormat = DataFormat.ZigZag)]
		public int Component
		{
			get { return _Component; }
			set { _Component = value; }
		}
		private int _Index;
		[ProtoMember(2, IsRequired = true, Name=@"Index", DataFormat = DataFormat.ZigZag)]
		public int Index
		{
			get { return _Index; }
			set { _Index = value; }
		}
		/// <summary>
		/// Holds an ESet_Type value as an int: 0 for Insert and 1 for Upgrade.
		/// </summary>
		private int _Type;
		[ProtoMember(3, IsRequired = true, Name=@"Type", DataFormat = DataFormat.ZigZag)]
		public int Type
		{
			get { return _Type; }
			set { _Type = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"GC_EquipSetStoneRet")]
	public class GC_EquipSetStoneRet : IExtensible
	{
		
		/// <summary>
		/// Carries Type, Component and Index like CG_EquipSuitStone_Ask, but with different tag
		/// numbers: here Type is tag 1, while in the request Component is tag 1 and Type is tag 3.
		/// Matching the properties by name, not by tag, keeps the two consistent.
		/// </summary>
		private int _Type;
		[ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = DataFormat.ZigZag)]
		public int Type
		{
			get { return _Type; }
			set { _Type = value; }
		}
		private int _Component;
		[ProtoMember(2, IsRequired = true, Name=@"Component", DataFormat = DataFormat.ZigZag)]
		public int Component
		{
			get { return _Component; }
			set { _Component = value; }
		}
		private int _Index;
		[ProtoMember(3, IsRequired = true, Name=@"Index", DataFormat = DataFormat.ZigZag)]
		public int Index
		{
			get { return _Index; }
			set { _Index = value; }
		}
		/// <summary>
		/// Required nested message, so a Stone value is expected to be set before this message is
		/// serialized.
		/// </summary>
		private SMDSuitStone _Stone;
		[ProtoMember(4, IsRequired = true, Name=@"Stone", DataFormat = DataFormat.Default)]
		public SMDSuitStone Stone
		{
			get { return _Stone; }
			set { _Stone = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"GC_UpdateEquip")]
	public class GC_UpdateEquip : IExtensible
	{
		
		/// <summary>
		/// The whole SMDEquipItem is carried as one required nested message under tag 1.
		/// </summary>
		private SMDEquipItem _EquipItem;
		[ProtoMember(1, IsRequired = true, Name=@"EquipItem", DataFormat = DataFormat.Default)]
		public SMDEquipItem EquipItem
		{
			get { return _EquipItem; }
			set { _EquipItem = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"GC_ShowCSItemBox")]
	public class GC_ShowCSItemBox : IExtensible
	{
		
		private int _FirstBoxId;
		[ProtoMember(1, IsRequired = true, Name=@"FirstBoxId", DataFormat = DataFormat.ZigZag)]
		public int FirstBoxId
		{
			get { return _FirstBoxId; }
			set { _FirstBoxId = value; }
		}
		private int _SecondBoxId;
		[ProtoMember(2, IsRequired = true, Name=@"SecondBoxId", DataFormat = DataFormat.ZigZag)]
		public int SecondBoxId
		{
			get { return _SecondBoxId; }
			set { _SecondBoxId = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"CG_OpenCSItemBox")]
	public class CG_OpenCSItemBox : IExtensible
	{
		
		private int _BoxId;
		[ProtoMember(1, IsRequired = true, Name=@"BoxId", DataFormat = DataFormat.ZigZag)]
		public int BoxId
		{
			get { return _BoxId; }
			set { _BoxId = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"CG_PlayPose")]
	public class CG_PlayPose : IExtensible
	{
		
		private int _PoseId;
		[ProtoMember(1, IsRequired = true, Name=@"PoseId", DataFormat = DataFormat.ZigZag)]
		public int PoseId
		{
			get { return _PoseId; }
			set { _PoseId = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"GC_UpdatePoses")]
	public class GC_UpdatePoses : IExtensible
	{
		
		/// <summary>
		/// A single required 64-bit value, ZigZag-encoded like the other integers in these
		/// contracts.
		/// </summary>
		private long _Poses;
		[ProtoMember(1, IsRequired = true, Name=@"Poses", DataFormat = DataFormat.ZigZag)]
		public long Poses
		{
			get { return _Poses; }
			set { _Poses = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"GC_GatherTeamMem")]
	public class GC_GatherTeamMem : IExtensible
	{
		
		private int _TargetSceneClassId;
		[ProtoMember(1, IsRequired = true, Name=@"TargetSceneClassId", DataFormat = DataFormat.ZigZag)]
		public int TargetSceneClassId
		{
			get { return _TargetSceneClassId; }
			set { _TargetSceneClassId = value; }
		}
		private float _TargetPosX;
		/// <summary>
		/// FixedSize writes a float as exactly four bytes (protobuf wire type fixed32), whatever
		/// its value. Positions carry only X and Z, with no vertical coordinate.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"TargetPosX", DataFormat = DataFormat.FixedSize)]
		public float TargetPosX
		{
			get { return _TargetPosX; }
			set { _TargetPosX = value; }
		}
		private float _TargetPosZ;
		[ProtoMember(3, IsRequired = true, Name=@"TargetPosZ", DataFormat = DataFormat.FixedSize)]
		public float TargetPosZ
		{
			get { return _TargetPosZ; }
			set { _TargetPosZ = value; }
		}
		private int _TargetSceneInstId;
		[ProtoMember(4, IsRequired = true, Name=@"TargetSceneInstId", DataFormat = DataFormat.ZigZag)]
		public int TargetSceneInstId
		{
			get { return _TargetSceneInstId; }
			set { _TargetSceneInstId = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"CG_GatherTeamMem")]
	public class CG_GatherTeamMem : IExtensible
	{
		
		private int _TargetSceneClassId;
		[ProtoMember(1, IsRequired = true, Name=@"TargetSceneClassId", DataFormat = DataFormat.ZigZag)]
		public int TargetSceneClassId
		{
			get { return _TargetSceneClassId; }
			set { _TargetSceneClassId = value; }
		}
		private float _TargetPosX;
		[ProtoMember(2, IsRequired = true, Name=@"TargetPosX", DataFormat = DataFormat.FixedSize)]
		public float TargetPosX
		{
			get { return _TargetPosX; }
			set { _TargetPosX = value; }
		}
		private float _TargetPosZ;
		[ProtoMember(3, IsRequired = true, Name=@"TargetPosZ", DataFormat = DataFormat.FixedSize)]
		public float TargetPosZ
		{
			get { return _TargetPosZ; }
			set { _TargetPosZ = value; }
		}
		private int _TargetSceneInstId;
		[ProtoMember(4, IsRequired = true, Name=@"TargetSceneInstId", DataFormat = DataFormat.ZigZag)]
		public int TargetSceneInstId
		{
			get { return _TargetSceneInstId; }
			set { _TargetSceneInstId = value; }
		}
		/// <summary>
		/// Tags 1 to 4 match GC_GatherTeamMem field for field, so both classes share that layout.
		/// Result at tag 5 is the only addition.
		/// </summary>
		private int _Result;
		[ProtoMember(5, IsRequired = true, Name=@"Result", DataFormat = DataFormat.ZigZag)]
		public int Result
		{
			get { return _Result; }
			set { _Result = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"CG_WorldTrans")]
	public class CG_WorldTrans : IExtensible
	{
		
		/// <summary>
		/// A single required scene id. GC_WorldTrans below has the identical layout, so bytes
		/// written by one can be read by the other.
		/// </summary>
		private int _SceneId;
		[ProtoMember(1, IsRequired = true, Name=@"SceneId", DataFormat = DataFormat.ZigZag)]
		public int SceneId
		{
			get { return _SceneId; }
			set { _SceneId = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"GC_WorldTrans")]
	public class GC_WorldTrans : IExtensible
	{
		
		private int _SceneId;
		[ProtoMember(1, IsRequired = true, Name=@"SceneId", DataFormat = DataFormat.ZigZag)]
		public int SceneId
		{
			get { return _SceneId; }
			set { _SceneId = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name=@"CG_RequestSetScenePos")]
	public class CG_RequestSetScenePos : IExtensible
	{
		
		/// <summary>
		/// PosX and PosZ are both required FixedSize floats, so the message body is always two
		/// four-byte values plus their tags.
		/// </summary>
		private float _PosX;
		[ProtoMember(1, IsRequired = true, Name=@"PosX", DataFormat = DataFormat.FixedSize)]
		public float PosX
		{
			get { return _PosX; }
			set { _PosX = value; }
		}
		private float _PosZ;
		[ProtoMember(2, IsRequired = true, Name=@"PosZ", DataFormat = DataFormat.FixedSize)]
		public float PosZ
		{
			get { return _PosZ; }
			set { _PosZ = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
