/*
 * Defines protobuf-net wire contracts for the CG_ and GC_ prefixed messages on pet mount skills
 * and unlocking, story cutscene events, currency exchange, friend search and automatic scene
 * changes. Each class is a plain data holder whose ProtoMember tags fix the field numbers on the
 * wire, so a tag cannot be renumbered or reused without the peer changing too. Required scalars
 * are written on every serialization. Optional scalars sit in nullable backing fields, each paired
 * with a Specified flag, a ShouldSerialize method and a Reset method that decide whether the field
 * is present. Every class also keeps an extension object, so fields with undeclared tags are held
 * on read rather than dropped.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
	/// <summary>
	/// 请求一键学习宠物战技
	/// MSG_CG_LEARN_PETMOUNT_SKILL
	/// </summary>
	[SerializableAttribute]
	[ProtoContractAttribute(Name = @"CG_LearnPetMountSkill_Ask")]
	public class CG_LearnPetMountSkill_Ask : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Starts at 0, and because the member is required, an instance whose SkillId was never set
		/// still sends field 1 with value 0.
		/// </summary>
		private int _SkillId;
		/// <summary>
		/// TwosComplement writes the int as a plain varint: 5 takes one byte after the tag, but a
		/// negative value is sign-extended to 64 bits and takes ten bytes.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"SkillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SkillId
		{
			get { return _SkillId; }
			set { _SkillId = value; }
		}
		#region IExtensible 成员
		/// <summary>
		/// Stays null until protobuf-net asks for it with createIfMissing true, which happens when
		/// it meets a tag this contract does not declare.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Implemented explicitly, so it is reachable only through an IExtensible reference; the
		/// ref parameter lets Extensible.GetExtensionObject create the object and store it in the
		/// field.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}

	/// <summary>
	/// 一键学习宠物战技返回
	/// MSG_GC_LEARN_PETMOUNT_SKILL
	/// </summary>
	[SerializableAttribute]
	[ProtoContractAttribute(Name = @"GC_LearnPetMountSkill_Ret")]
	public class GC_LearnPetMountSkill_Ret : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Paired with Level in field 2; both are required, so both are written even when 0.
		/// </summary>
		private int _SkillId;
		[ProtoMember(1, IsRequired = true, Name=@"SkillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SkillId
		{
			get { return _SkillId; }
			set { _SkillId = value; }
		}
		private int _Level;
		[ProtoMember(2, IsRequired = true, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Level
		{
			get { return _Level; }
			set { _Level = value; }
		}
		#region IExtensible 成员
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}

	/// <summary>
	/// 通知宠物学到新战技
	/// MSG_GC_GET_NEW_PETMOUNT_SKILL
	/// </summary>
	[SerializableAttribute]
	[ProtoContractAttribute(Name = @"GC_GetNewPetMoutSkill")]
	public class GC_GetNewPetMoutSkill : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Created once and never replaced; with no setter, protobuf-net fills it by adding items,
		/// so deserializing into an instance that already holds entries appends to them.
		/// </summary>
		private readonly List<int> _SkillList = new List<int>();
		/// <summary>
		/// Without IsPacked each element is written as its own tag and varint; an empty list writes
		/// nothing, so a reader cannot tell an empty list from an absent one.
		/// </summary>
		[ProtoMember(1, Name=@"SkillList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> SkillList
		{
			get { return _SkillList; }
		}
		#region IExtensible 成员
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}

	/// <summary>
	/// 手动授予宠物（测试用）
	/// MSG_CG_UNLOCK_PETMOUNT
	/// </summary>
	[SerializableAttribute]
	[ProtoContractAttribute(Name = @"CG_UnlockPetMount")]
	public class CG_UnlockPetMount : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Required field 1, written as 0 when unset.
		/// </summary>
		private int _Id;
		[ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		#region IExtensible 成员
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}

	/// <summary>
	/// 手动授予宠物结果（测试用）
	/// MSG_GC_UNLOCK_PETMOUNT_RET
	/// </summary>
	[SerializableAttribute]
	[ProtoContractAttribute(Name = @"GC_UnlockPetMount_Ret")]
	public class GC_UnlockPetMount_Ret : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The four required ints use tags 1 to 4 in order and are all written on every send.
		/// </summary>
		private int _Id;
		[ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		private int _LevelID;
		[ProtoMember(2, IsRequired = true, Name=@"LevelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int LevelID
		{
			get { return _LevelID; }
			set { _LevelID = value; }
		}
		/// <summary>
		/// Both this field and SmallTotalLevel are plain ints and no relation between them is
		/// checked here.
		/// </summary>
		private int _SmallLevel;
		[ProtoMember(3, IsRequired = true, Name=@"SmallLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SmallLevel
		{
			get { return _SmallLevel; }
			set { _SmallLevel = value; }
		}
		private int _SmallTotalLevel;
		[ProtoMember(4, IsRequired = true, Name=@"SmallTotalLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SmallTotalLevel
		{
			get { return _SmallTotalLevel; }
			set { _SmallTotalLevel = value; }
		}
		#region IExtensible 成员
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}

	/// <summary>
	/// 删除宠物
	/// MSG_GC_DEL_PETMOUNT
	/// </summary>
	[SerializableAttribute]
	[ProtoContractAttribute(Name = @"GC_DelPetMount")]
	public class GC_DelPetMount : global::ProtoBuf.IExtensible
	{
		private int _Id;
		[ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		/// <summary>
		/// Same append-on-read rule as SkillList above; it sits at tag 2 after the required Id.
		/// </summary>
		private readonly List<int> _SkillId = new List<int>();
		[ProtoMember(2, Name=@"SkillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> SkillId
		{
			get { return _SkillId; }
		}
		#region IExtensible 成员
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}

	/// <summary>
	/// 开放宠物系统
	/// MSG_GC_OPEN_PET_SYSTEM
	/// </summary>
	[SerializableAttribute]
	[ProtoContractAttribute(Name = @"GC_OpenPetSystem")]
	public class GC_OpenPetSystem : global::ProtoBuf.IExtensible
	{
		#region IExtensible 成员
		/// <summary>
		/// No fields are declared, so a fresh instance encodes to zero bytes; only data captured in
		/// this extension object would give it a body.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}

	/// <summary>
	/// 剧情过场事件
	/// MSG_GC_STORY_EVENT
	/// </summary>
	[SerializableAttribute]
	[ProtoContractAttribute(Name = @"GC_StoryEvent")]
	public class GC_StoryEvent : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// Null means the field was neither received nor set; the getter hides this by returning 0,
		/// so callers must check StoryAnimationIdSpecified to tell an explicit 0 from absence.
		/// </summary>
		private int? _StoryAnimationId;
		/// <summary>
		/// IsRequired false together with ShouldSerializeStoryAnimationId means the field is
		/// written only when the backing field holds a value.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"StoryAnimationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int StoryAnimationId
		{
			get { return _StoryAnimationId ?? default(int); }
			// Any assignment, including 0, makes the field present.
			set { _StoryAnimationId = value; }
		}
		/// <summary>
		/// XmlIgnore keeps the derived flag out of XML serialization and Browsable(false) hides it
		/// from property grids, since it only reflects whether the backing field is null.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool StoryAnimationIdSpecified
		{
			get { return _StoryAnimationId != null; }
			// Acts only when the requested state differs from the current one. If the field is
			// null and true is set, the condition is true and the getter's fallback 0 is stored.
			// If it holds 7 and true is set, nothing changes. If it holds 7 and false is set, it
			// is nulled.
			set { if (value == (_StoryAnimationId == null)) _StoryAnimationId = value ? StoryAnimationId : (int?)null; }
		}
		/// <summary>
		/// protobuf-net finds ShouldSerialize plus the member name by convention and skips the
		/// field when it returns false, so renaming either breaks the link.
		/// </summary>
		private bool ShouldSerializeStoryAnimationId() { return StoryAnimationIdSpecified; }
		/// <summary>
		/// Reset plus the member name is the component-model convention property grids call; here
		/// it clears presence by nulling the backing field.
		/// </summary>
		private void ResetStoryAnimationId() { StoryAnimationIdSpecified = false; }
		
		/// <summary>
		/// Same nullable pattern as StoryAnimationId, at tag 2.
		/// </summary>
		private int? _ObjId;
		[ProtoMember(2, IsRequired = false, Name=@"ObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ObjId
		{
			get { return _ObjId ?? default(int); }
			set { _ObjId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ObjIdSpecified
		{
			get { return _ObjId != null; }
			set { if (value == (_ObjId == null)) _ObjId = value ? ObjId : (int?)null; }
		}
		private bool ShouldSerializeObjId() { return ObjIdSpecified; }
		private void ResetObjId() { ObjIdSpecified = false; }
		
		/// <summary>
		/// Optional at tag 3; absent and 0 read the same through the getter.
		/// </summary>
		private int? _NpcPaoPaoId;
		[ProtoMember(3, IsRequired = false, Name=@"NpcPaoPaoId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int NpcPaoPaoId
		{
			get { return _NpcPaoPaoId ?? default(int); }
			set { _NpcPaoPaoId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool NpcPaoPaoIdSpecified
		{
			get { return _NpcPaoPaoId != null; }
			set { if (value == (_NpcPaoPaoId == null)) _NpcPaoPaoId = value ? NpcPaoPaoId : (int?)null; }
		}
		private bool ShouldSerializeNpcPaoPaoId() { return NpcPaoPaoIdSpecified; }
		private void ResetNpcPaoPaoId() { NpcPaoPaoIdSpecified = false; }
		
		/// <summary>
		/// Optional at tag 4, same presence rules.
		/// </summary>
		private int? _NpcAnimationId;
		[ProtoMember(4, IsRequired = false, Name=@"NpcAnimationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int NpcAnimationId
		{
			get { return _NpcAnimationId ?? default(int); }
			set { _NpcAnimationId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool NpcAnimationIdSpecified
		{
			get { return _NpcAnimationId != null; }
			set { if (value == (_NpcAnimationId == null)) _NpcAnimationId = value ? NpcAnimationId : (int?)null; }
		}
		private bool ShouldSerializeNpcAnimationId() { return NpcAnimationIdSpecified; }
		private void ResetNpcAnimationId() { NpcAnimationIdSpecified = false; }
		
		/// <summary>
		/// Optional at tag 5.
		/// </summary>
		private int? _ClientStoryId;
		[ProtoMember(5, IsRequired = false, Name=@"ClientStoryId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ClientStoryId
		{
			get { return _ClientStoryId ?? default(int); }
			set { _ClientStoryId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ClientStoryIdSpecified
		{
			get { return _ClientStoryId != null; }
			set { if (value == (_ClientStoryId == null)) _ClientStoryId = value ? ClientStoryId : (int?)null; }
		}
		private bool ShouldSerializeClientStoryId() { return ClientStoryIdSpecified; }
		private void ResetClientStoryId() { ClientStoryIdSpecified = false; }
		
		/// <summary>
		/// Optional at tag 6.
		/// </summary>
		private int? _EffectId;
		[ProtoMember(6, IsRequired = false, Name=@"EffectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int EffectId
		{
			get { return _EffectId ?? default(int); }
			set { _EffectId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool EffectIdSpecified
		{
			get { return _EffectId != null; }
			set { if (value == (_EffectId == null)) _EffectId = value ? EffectId : (int?)null; }
		}
		private bool ShouldSerializeEffectId() { return EffectIdSpecified; }
		private void ResetEffectId() { EffectIdSpecified = false; }
		
		/// <summary>
		/// Optional float at tag 7; EffectPosX and EffectPosZ are separate flags, so one can be
		/// present without the other.
		/// </summary>
		private float? _EffectPosX;
		/// <summary>
		/// FixedSize writes the float as four little-endian IEEE bytes, so 0.5 and 1234.5 cost the
		/// same.
		/// </summary>
		[ProtoMember(7, IsRequired = false, Name=@"EffectPosX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float EffectPosX
		{
			get { return _EffectPosX ?? default(float); }
			set { _EffectPosX = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool EffectPosXSpecified
		{
			get { return _EffectPosX != null; }
			// Setting true on an unset value stores 0f through the getter, exactly as the int
			// fields store 0.
			set { if (value == (_EffectPosX == null)) _EffectPosX = value ? EffectPosX : (float?)null; }
		}
		private bool ShouldSerializeEffectPosX() { return EffectPosXSpecified; }
		private void ResetEffectPosX() { EffectPosXSpecified = false; }
		
		/// <summary>
		/// Optional float at tag 8, independent of EffectPosX.
		/// </summary>
		private float? _EffectPosZ;
		[ProtoMember(8, IsRequired = false, Name=@"EffectPosZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float EffectPosZ
		{
			get { return _EffectPosZ ?? default(float); }
			set { _EffectPosZ = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool EffectPosZSpecified
		{
			get { return _EffectPosZ != null; }
			set { if (value == (_EffectPosZ == null)) _EffectPosZ = value ? EffectPosZ : (float?)null; }
		}
		private bool ShouldSerializeEffectPosZ() { return EffectPosZSpecified; }
		private void ResetEffectPosZ() { EffectPosZSpecified = false; }
		
		/// <summary>
		/// Tag 9 closes a contiguous run of tags 1 to 9.
		/// </summary>
		private int? _ObjRoleBaseId;
		[ProtoMember(9, IsRequired = false, Name=@"ObjRoleBaseId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ObjRoleBaseId
		{
			get { return _ObjRoleBaseId ?? default(int); }
			set { _ObjRoleBaseId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ObjRoleBaseIdSpecified
		{
			get { return _ObjRoleBaseId != null; }
			set { if (value == (_ObjRoleBaseId == null)) _ObjRoleBaseId = value ? ObjRoleBaseId : (int?)null; }
		}
		private bool ShouldSerializeObjRoleBaseId() { return ObjRoleBaseIdSpecified; }
		private void ResetObjRoleBaseId() { ObjRoleBaseIdSpecified = false; }
		#region IExtensible 成员
		/// <summary>
		/// Holds any undeclared tags read for this message.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}

	/// <summary>
	/// 金钱兑换
	/// MSG_CG_MONEY_CHANGE_INFO
	/// </summary>
	[SerializableAttribute]
	[ProtoContractAttribute(Name = @"CG_MoneyChange_Ask")]
	public class CG_MoneyChange_Ask : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// StartMoneyType, EndMoneyType and MoneyNum are all required and written even when 0;
		/// nothing here checks that the two types differ or that the amount is positive.
		/// </summary>
		private int _StartMoneyType;
		[ProtoMember(1, IsRequired = true, Name=@"StartMoneyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int StartMoneyType
		{
			get { return _StartMoneyType; }
			set { _StartMoneyType = value; }
		}
		private int _EndMoneyType;
		[ProtoMember(2, IsRequired = true, Name=@"EndMoneyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int EndMoneyType
		{
			get { return _EndMoneyType; }
			set { _EndMoneyType = value; }
		}
		private int _MoneyNum;
		/// <summary>
		/// A negative amount would pass through unchanged and take ten bytes on the wire.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name=@"MoneyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MoneyNum
		{
			get { return _MoneyNum; }
			set { _MoneyNum = value; }
		}
		#region IExtensible 成员
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}

	/// <summary>
	/// 金钱兑换返回
	/// MSG_GC_MONEY_CHANGE_RET
	/// </summary>
	[SerializableAttribute]
	[ProtoContractAttribute(Name = @"GC_MoneyChange_Ret")]
	public class GC_MoneyChange_Ret : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Written as a varint 0 or 1; being required, a false result is sent explicitly instead of
		/// being omitted.
		/// </summary>
		private bool _Succ;
		[ProtoMember(1, IsRequired = true, Name=@"Succ", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool Succ
		{
			get { return _Succ; }
			set { _Succ = value; }
		}
		#region IExtensible 成员
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}

	/// <summary>
	/// 剧情过场结束
	/// MSG_CG_STORY_EVENT_END
	/// </summary>
	[SerializableAttribute]
	[ProtoContractAttribute(Name = @"CG_StoryEventEnd")]
	public class CG_StoryEventEnd : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// Carries the same two ids as GC_StoryEvent, but ClientStoryId uses tag 2 here and tag 5
		/// there, so the two messages cannot be mapped onto each other by tag number.
		/// </summary>
		private int? _StoryAnimationId;
		[ProtoMember(1, IsRequired = false, Name=@"StoryAnimationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int StoryAnimationId
		{
			get { return _StoryAnimationId ?? default(int); }
			set { _StoryAnimationId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool StoryAnimationIdSpecified
		{
			get { return _StoryAnimationId != null; }
			set { if (value == (_StoryAnimationId == null)) _StoryAnimationId = value ? StoryAnimationId : (int?)null; }
		}
		private bool ShouldSerializeStoryAnimationId() { return StoryAnimationIdSpecified; }
		private void ResetStoryAnimationId() { StoryAnimationIdSpecified = false; }
		
		/// <summary>
		/// Optional at tag 2 with the same Specified, ShouldSerialize and Reset trio.
		/// </summary>
		private int? _ClientStoryId;
		[ProtoMember(2, IsRequired = false, Name=@"ClientStoryId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ClientStoryId
		{
			get { return _ClientStoryId ?? default(int); }
			set { _ClientStoryId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ClientStoryIdSpecified
		{
			get { return _ClientStoryId != null; }
			set { if (value == (_ClientStoryId == null)) _ClientStoryId = value ? ClientStoryId : (int?)null; }
		}
		private bool ShouldSerializeClientStoryId() { return ClientStoryIdSpecified; }
		private void ResetClientStoryId() { ClientStoryIdSpecified = false; }
		#region IExtensible 成员
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}

	/// <summary>
	/// 请求搜索好友
	/// MSG_CG_SEARCH_FRIEND
	/// </summary>
	[SerializableAttribute]
	[ProtoContractAttribute(Name = @"CG_SearchFriend_Ask")]
	public class CG_SearchFriend_Ask : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Always sent; Guid and Name are optional, and this class enforces no link between
		/// SearchType and which of them is filled.
		/// </summary>
		private int _SearchType;
		[ProtoMember(1, IsRequired = true, Name=@"SearchType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SearchType
		{
			get { return _SearchType; }
			set { _SearchType = value; }
		}
		
		/// <summary>
		/// A long written as a varint takes up to ten bytes; absence is tracked through the
		/// nullable, not through a sentinel value.
		/// </summary>
		private long? _Guid;
		[ProtoMember(2, IsRequired = false, Name=@"Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long Guid
		{
			get { return _Guid ?? default(long); }
			set { _Guid = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool GuidSpecified
		{
			get { return _Guid != null; }
			// Same state-change rule as the int flags, with long? as the null type.
			set { if (value == (_Guid == null)) _Guid = value ? Guid : (long?)null; }
		}
		private bool ShouldSerializeGuid() { return GuidSpecified; }
		private void ResetGuid() { GuidSpecified = false; }
		
		private string _Name;
		[ProtoMember(3, IsRequired = false, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Name
		{
			// When no name was set, the getter returns a non-null empty string rather than null,
			// so a length check cannot tell absence from an explicit empty name.
			get { return _Name ?? ""; }
			set { _Name = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool NameSpecified
		{
			get { return _Name != null; }
			// Setting true while null stores the getter's fallback, so the field becomes present
			// and is encoded as a zero-length string.
			set { if (value == (_Name == null)) _Name = value ? Name : (string)null; }
		}
		private bool ShouldSerializeName() { return NameSpecified; }
		private void ResetName() { NameSpecified = false; }
		#region IExtensible 成员
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}

	/// <summary>
	/// 搜索单元
	/// </summary>
	[SerializableAttribute]
	[ProtoContractAttribute(Name = @"SearchUnit")]
	public class SearchUnit : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Written in field 1 as a nested value using SMDFriendMember's own contract.
		/// </summary>
		private SMDFriendMember _FriendMember;
		[ProtoMember(1, IsRequired = true, Name=@"FriendMember", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public SMDFriendMember FriendMember
		{
			get { return _FriendMember; }
			set { _FriendMember = value; }
		}
		/// <summary>
		/// Required int at tag 2, written even when 0.
		/// </summary>
		private int _RecommendType;
		[ProtoMember(2, IsRequired = true, Name=@"RecommendType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RecommendType
		{
			get { return _RecommendType; }
			set { _RecommendType = value; }
		}
		#region IExtensible 成员
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}

	/// <summary>
	/// 搜索好友返回
	/// MSG_GC_SEARCH_FRIEND
	/// </summary>
	[SerializableAttribute]
	[ProtoContractAttribute(Name = @"GC_SearchFriend_Ret")]
	public class GC_SearchFriend_Ret : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Each SearchUnit is written as its own field 1 entry in list order; reading into a reused
		/// instance appends to this list.
		/// </summary>
		private readonly List<SearchUnit> _SearchUnits = new List<SearchUnit>();
		[ProtoMember(1, Name=@"SearchUnits", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<SearchUnit> SearchUnits
		{
			get { return _SearchUnits; }
		}
		/// <summary>
		/// Sits at tag 2 after the repeated list, so a reader gets it regardless of how many units
		/// precede it.
		/// </summary>
		private int _SearchType;
		[ProtoMember(2, IsRequired = true, Name=@"SearchType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SearchType
		{
			get { return _SearchType; }
			set { _SearchType = value; }
		}
		#region IExtensible 成员
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}

	/// <summary>
	/// 请求自动寻路，切换地图
	/// MSG_CG_AUTO_SEARCH_CHANGE_SCENE
	/// </summary>
	[SerializableAttribute]
	[ProtoContractAttribute(Name = @"CG_AutoSearchChangeScene")]
	public class CG_AutoSearchChangeScene : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// All six fields are required, so every send writes each of them, including the shoe
		/// fields when UseFlyShoe is false.
		/// </summary>
		private int _ChangeType;
		[ProtoMember(1, IsRequired = true, Name=@"ChangeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ChangeType
		{
			get { return _ChangeType; }
			set { _ChangeType = value; }
		}
		private int _ChangeBindId;
		[ProtoMember(2, IsRequired = true, Name=@"ChangeBindId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ChangeBindId
		{
			get { return _ChangeBindId; }
			set { _ChangeBindId = value; }
		}
		private int _SceneId;
		[ProtoMember(3, IsRequired = true, Name=@"SceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SceneId
		{
			get { return _SceneId; }
			set { _SceneId = value; }
		}
		/// <summary>
		/// Written as a varint 0 or 1; ShoeType and InstId are sent regardless of this flag, and
		/// nothing here ties them together.
		/// </summary>
		private bool _UseFlyShoe;
		[ProtoMember(4, IsRequired = true, Name=@"UseFlyShoe", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool UseFlyShoe
		{
			get { return _UseFlyShoe; }
			set { _UseFlyShoe = value; }
		}
		private int _ShoeType;
		[ProtoMember(5, IsRequired = true, Name=@"ShoeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ShoeType
		{
			get { return _ShoeType; }
			set { _ShoeType = value; }
		}
		/// <summary>
		/// Tag 6 is the last declared field; higher tags read from the wire land in the extension
		/// object.
		/// </summary>
		private int _InstId;
		[ProtoMember(6, IsRequired = true, Name=@"InstId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int InstId
		{
			get { return _InstId; }
			set { _InstId = value; }
		}
		#region IExtensible 成员
		/// <summary>
		/// Holds undeclared tags for the scene change request.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}

}
