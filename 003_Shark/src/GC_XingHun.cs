/*
 * Defines plain protobuf-net message contracts that carry data between the two sides of the
 * program, with no logic beyond property access. Each class is marked ProtoContract and each
 * property ProtoMember, and the field number in that attribute is what identifies the value on the
 * wire. Required scalars are written every time, repeated values use getter-only lists that the
 * serializer fills in place, and optional values use a nullable backing field with a Specified
 * flag and ShouldSerialize/Reset methods. Every class implements IExtensible, so fields it does
 * not know are kept in a lazily created extension object rather than dropped. The classes share no
 * state with one another, and nothing needs to be called in any order beyond the serializer's own
 * use of them.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace Shark
{
	//	神王游乐场战报结束
	[ProtoContract(Name = @"GC_ShenWangYouleChangEnd")]
	[Serializable]
	public class GC_ShenWangYouleChangEnd : IExtensible
	{
		/// <summary>
		/// IsRequired = true makes protobuf-net write field 1 even when the value is false, so the
		/// receiver always sees an explicit value.
		/// </summary>
		private bool _IsWin;
		[ProtoMember(1, IsRequired = true, Name = @"IsWin", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool IsWin
		{
			get { return _IsWin; }
			set { _IsWin = value; }
		}
		/// <summary>
		/// TwosComplement is the plain varint encoding: a value such as 30 takes one byte, but any
		/// negative value takes ten bytes because it is sign-extended to 64 bits.
		/// </summary>
		private int _Time;
		[ProtoMember(2, IsRequired = true, Name = @"Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Time
		{
			get { return _Time; }
			set { _Time = value; }
		}
        /// <summary>
        /// Backing store for unknown fields. Extensible.GetExtensionObject creates it only when
        /// createIfMissing is true and otherwise returns the current value, which may be null when
        /// nothing unknown was read.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	
	}
		
	//	据点拥有者改变
	[ProtoContract(Name = @"GC_GroupPointOwnerChange")]
	[Serializable]
	public class GC_GroupPointOwnerChange : IExtensible
	{
		/// <summary>
		/// Required object id, written as field 1 even when it is 0.
		/// </summary>
		private int _ObjId;
		[ProtoMember(1, IsRequired = true, Name = @"ObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ObjId
		{
			get { return _ObjId; }
			set { _ObjId = value; }
		}
		/// <summary>
		/// The list has no setter, so deserialization adds items to this existing instance.
		/// Deserializing into an object that already holds items merges, and the new values are
		/// appended after the old ones. An empty list writes nothing for field 2.
		/// </summary>
		private readonly List<int> _OwnerList = new List<int>();
		[ProtoMember(2, Name = @"OwnerList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> OwnerList
		{
			get { return _OwnerList; }
		}
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	
	}
    
	/// <summary>
	/// A single required integer. A receiver of this message always gets TagId, with 0 when the
	/// sender never set it.
	/// </summary>
	[ProtoContract(Name = @"GC_UpdateShenWangYouLeChangStage")]
	[Serializable]
	public class GC_UpdateShenWangYouLeChangStage : IExtensible
	{
		private int _TagId;
		[ProtoMember(1, IsRequired = true, Name = @"TagId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int TagId
		{
			get { return _TagId; }
			set { _TagId = value; }
		}
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	
	}
    
	/// <summary>
	/// Groups ten fields into one message. Scalars 1, 2, 4, 6 and 10 are required, while lists 3,
	/// 5, 7, 8 and 9 may be empty. The field numbers must stay fixed for both sides to agree,
	/// whatever order the properties appear in here.
	/// </summary>
	[ProtoContract(Name = @"GC_SyncXingHunData")]
	[Serializable]
	public class GC_SyncXingHunData : IExtensible
	{
		private int _XingHunLvl;
		[ProtoMember(1, IsRequired = true, Name = @"XingHunLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int XingHunLvl
		{
			get { return _XingHunLvl; }
			set { _XingHunLvl = value; }
		}
		private int _XingHunExp;
		[ProtoMember(2, IsRequired = true, Name = @"XingHunExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int XingHunExp
		{
			get { return _XingHunExp; }
			set { _XingHunExp = value; }
		}
		/// <summary>
		/// Repeated ints written one tag per element, because no packed option is set on the
		/// attribute.
		/// </summary>
		private readonly List<int> _XingHunUnitList = new List<int>();
		[ProtoMember(3, Name = @"XingHunUnitList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> XingHunUnitList
		{
			get { return _XingHunUnitList; }
		}
		private int _XingHunSelectId;
		[ProtoMember(4, IsRequired = true, Name = @"XingHunSelectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int XingHunSelectId
		{
			get { return _XingHunSelectId; }
			set { _XingHunSelectId = value; }
		}
		/// <summary>
		/// DataFormat.Default for a class element writes each item as a length-prefixed nested
		/// message under field 5.
		/// </summary>
		private readonly List<SMDZhuanJingUnitData> _ZhuanJingList = new List<SMDZhuanJingUnitData>();
		[ProtoMember(5, Name = @"ZhuanJingList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<SMDZhuanJingUnitData> ZhuanJingList
		{
			get { return _ZhuanJingList; }
		}
		private int _ZhuanJingPoint;
		[ProtoMember(6, IsRequired = true, Name = @"ZhuanJingPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ZhuanJingPoint
		{
			get { return _ZhuanJingPoint; }
			set { _ZhuanJingPoint = value; }
		}
		/// <summary>
		/// TeZhiBagList and TeZhiEquipList hold the same element type and are told apart only by
		/// field numbers 7 and 8. Swapping those numbers would move items between the two lists on
		/// the receiving side.
		/// </summary>
		private readonly List<SMDTeZhiItem> _TeZhiBagList = new List<SMDTeZhiItem>();
		[ProtoMember(7, Name = @"TeZhiBagList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<SMDTeZhiItem> TeZhiBagList
		{
			get { return _TeZhiBagList; }
		}
		private readonly List<SMDTeZhiItem> _TeZhiEquipList = new List<SMDTeZhiItem>();
		[ProtoMember(8, Name = @"TeZhiEquipList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<SMDTeZhiItem> TeZhiEquipList
		{
			get { return _TeZhiEquipList; }
		}
		/// <summary>
		/// Nested strengthen records, one length-prefixed message per element under field 9.
		/// </summary>
		private readonly List<SMDTeZhiStrengthenData> _StrengthenData = new List<SMDTeZhiStrengthenData>();
		[ProtoMember(9, Name = @"StrengthenData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<SMDTeZhiStrengthenData> StrengthenData
		{
			get { return _StrengthenData; }
		}
		private int _TeZhiPoint;
		[ProtoMember(10, IsRequired = true, Name = @"TeZhiPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int TeZhiPoint
		{
			get { return _TeZhiPoint; }
			set { _TeZhiPoint = value; }
		}
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	
	}
    
	//	增加特质
	[ProtoContract(Name = @"GC_Add_TeZhi")]
	[Serializable]
	public class GC_Add_TeZhi : IExtensible
	{
		/// <summary>
		/// The message's only content is this list. With no items it serializes to zero bytes,
		/// apart from any extension data.
		/// </summary>
		private readonly List<SMDTeZhiItem> _TeZhiList = new List<SMDTeZhiItem>();
		[ProtoMember(1, Name = @"TeZhiList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<SMDTeZhiItem> TeZhiList
		{
			get { return _TeZhiList; }
		}
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	
	}
    
	//	删除特质
	[ProtoContract(Name = @"GC_Del_TeZhi")]
	[Serializable]
	public class GC_Del_TeZhi : IExtensible
	{
		/// <summary>
		/// 64-bit identifiers in varint form. A large positive id can take up to ten bytes per
		/// element.
		/// </summary>
		private readonly List<long> _DelList = new List<long>();
		[ProtoMember(1, Name = @"DelList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<long> DelList
		{
			get { return _DelList; }
		}
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	
	}
    
	//	特质相关操作
	[ProtoContract(Name = @"CG_TeZhiOpt_Ask")]
	[Serializable]
	public class CG_TeZhiOpt_Ask : IExtensible
	{
		/// <summary>
		/// Required int written as field 1 even when 0, so a Type of 0 is sent explicitly.
		/// </summary>
		private int _Type;
		[ProtoMember(1, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Type
		{
			get { return _Type; }
			set { _Type = value; }
		}
		/// <summary>
		/// Required 64-bit value. Any long, including 0, is written as field 2.
		/// </summary>
		private long _ItemGuid;
		[ProtoMember(2, IsRequired = true, Name = @"ItemGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long ItemGuid
		{
			get { return _ItemGuid; }
			set { _ItemGuid = value; }
		}
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	
	}
    
	//	特质操作结果
	[ProtoContract(Name = @"GC_TeZhiOpt_Ret")]
	[Serializable]
	public class GC_TeZhiOpt_Ret : IExtensible
	{
		private int _Type;
		[ProtoMember(1, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Type
		{
			get { return _Type; }
			set { _Type = value; }
		}
		/// <summary>
		/// Optional nested message. While null, field 2 is not written and the receiver reads it
		/// back as null. The same holds for the other two optional members, so any mix of them may
		/// be absent.
		/// </summary>
		private SMDTeZhiItem _TeZhiItem = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"TeZhiItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public SMDTeZhiItem TeZhiItem
        {
            get { return _TeZhiItem; }
            set { _TeZhiItem = value; }
        }
        /// <summary>
        /// Optional strengthen record, field 3, left out of the output while null.
        /// </summary>
        private SMDTeZhiStrengthenData _StrengthenData = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"StrengthenData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public SMDTeZhiStrengthenData StrengthenData
        {
            get { return _StrengthenData; }
            set { _StrengthenData = value; }
        }
		/// <summary>
		/// Third optional member, field 4. It shares the SMDTeZhiItem type with TeZhiItem and
		/// differs only by field number.
		/// </summary>
		private SMDTeZhiItem _RemoveTeZhiItem = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"RemoveTeZhiItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public SMDTeZhiItem RemoveTeZhiItem
        {
            get { return _RemoveTeZhiItem; }
            set { _RemoveTeZhiItem = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	
	}
    
	//	特质分解
	[ProtoContract(Name = @"CG_TeZhiFenJie")]
	[Serializable]
	public class CG_TeZhiFenJie : IExtensible
	{
		/// <summary>
		/// Repeated longs under field 1. Duplicate ids in the list are sent as separate elements.
		/// </summary>
		private readonly List<long> _ItemGuids = new List<long>();
		[ProtoMember(1, Name = @"ItemGuids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<long> ItemGuids
		{
			get { return _ItemGuids; }
		}
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	
	}
    
	//	专精操作
	[ProtoContract(Name = @"CG_ZhuanJingOpt_Ask")]
	[Serializable]
	public class CG_ZhuanJingOpt_Ask : IExtensible
	{
		private int _Type;
		[ProtoMember(1, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Type
		{
			get { return _Type; }
			set { _Type = value; }
		}
		/// <summary>
		/// The nullable backing field tells "not set" apart from 0. The getter hides this and
		/// returns 0 in both cases, so callers must check ZhuanJingIdSpecified to tell them apart.
		/// </summary>
		private int? _ZhuanJingId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ZhuanJingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ZhuanJingId
        {
            get { return _ZhuanJingId ?? default(int); }
            set { _ZhuanJingId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ZhuanJingIdSpecified
        {
            get { return _ZhuanJingId != null; }
            // Changes state only when it is being moved. When the value is null, setting true
            // stores ZhuanJingId, which reads as 0. When a value is present, setting false clears
            // it to null. Setting true on a field that already holds 7 leaves the 7 in place.
            set { if (value == (_ZhuanJingId == null))_ZhuanJingId = value ? ZhuanJingId : (int?)null; }
        }
        /// <summary>
        /// protobuf-net finds ShouldSerialize and Reset methods by name even when they are private.
        /// Field 2 is therefore written only when a value is present, including a value explicitly
        /// set to 0.
        /// </summary>
        private bool ShouldSerializeZhuanJingId() { return ZhuanJingIdSpecified; }
        private void ResetZhuanJingId() { ZhuanJingIdSpecified = false; }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	
	}
    
	//	专精操作结果
	[ProtoContract(Name = @"GC_ZhuanJingOpt_Ret")]
	[Serializable]
	public class GC_ZhuanJingOpt_Ret : IExtensible
	{
		/// <summary>
		/// Required result type, always written as field 1.
		/// </summary>
		private int _Type;
		[ProtoMember(1, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Type
		{
			get { return _Type; }
			set { _Type = value; }
		}
		/// <summary>
		/// Optional nested unit record. While null it is not written, and the receiver's property
		/// stays null.
		/// </summary>
		private SMDZhuanJingUnitData _ZhuanJingUnit = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ZhuanJingUnit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public SMDZhuanJingUnitData ZhuanJingUnit
        {
            get { return _ZhuanJingUnit; }
            set { _ZhuanJingUnit = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	
	}
    
	//	星魂升级请求
	[ProtoContract(Name = @"CG_XingHunLevelUp")]
	[Serializable]
	public class CG_XingHunLevelUp : IExtensible
	{
		/// <summary>
		/// Required operation type, always written as field 1.
		/// </summary>
		private int _OptType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"OptType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int OptType
        {
            get { return _OptType; }
            set { _OptType = value; }
        }
		/// <summary>
		/// Same optional pattern as ZhuanJingId. Assigning Exp, even to 0, marks the field as
		/// present, and only then is field 2 serialized.
		/// </summary>
		private int? _Exp;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Exp
        {
            get { return _Exp ?? default(int); }
            set { _Exp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ExpSpecified
        {
            get { return _Exp != null; }
            // Setting ExpSpecified to false on a present value discards it. Setting it back to
            // true afterwards restores 0, not the earlier number.
            set { if (value == (_Exp == null))_Exp = value ? Exp : (int?)null; }
        }
        private bool ShouldSerializeExp() { return ExpSpecified; }
        private void ResetExp() { ExpSpecified = false; }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	
	}
    
	//	更换星魂
	[ProtoContract(Name = @"CG_ChangeXingHunUnit")]
	[Serializable]
	public class CG_ChangeXingHunUnit : IExtensible
	{
		/// <summary>
		/// Both fields of this message are required, so OptType and nId are always sent, with 0 for
		/// either one left unset.
		/// </summary>
		private int _OptType;
		[ProtoMember(1, IsRequired = true, Name = @"OptType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int OptType
		{
			get { return _OptType; }
			set { _OptType = value; }
		}
		private int _nId;
		[ProtoMember(2, IsRequired = true, Name = @"nId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nId
		{
			get { return _nId; }
			set { _nId = value; }
		}
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	
	}
    
	//	购买升级次数
    [ProtoContract(Name = @"CG_BuyXHLevelUpCount")]
    [Serializable]
    public class CG_BuyXHLevelUpCount : IExtensible
    {
        /// <summary>
        /// Declares no fields of its own. Unless extension data is present it serializes to an
        /// empty byte sequence, so the message type alone carries the meaning.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
	[ProtoContract(Name = @"GC_SyncXingHunLevelUpData")]
	[Serializable]
	public class GC_SyncXingHunLevelUpData : IExtensible
	{
		/// <summary>
		/// Required nested message written as field 1. Because it is a reference type, the receiver
		/// gets an SMDXingHunData instance only when the field is present in the data.
		/// </summary>
		private SMDXingHunData _vData;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"vData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public SMDXingHunData vData
		{
			get { return _vData; }
			set { _vData = value; }
		}
		/// <summary>
		/// Optional id using the nullable pattern. It is written only after it has been assigned or
		/// after UnLockIdSpecified has been set to true.
		/// </summary>
		private int? _UnLockId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"UnLockId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int UnLockId
        {
            get { return _UnLockId ?? default(int); }
            set { _UnLockId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool UnLockIdSpecified
        {
            get { return _UnLockId != null; }
            set { if (value == (_UnLockId == null))_UnLockId = value ? UnLockId : (int?)null; }
        }
        private bool ShouldSerializeUnLockId() { return UnLockIdSpecified; }
        private void ResetUnLockId() { UnLockIdSpecified = false; }
		/// <summary>
		/// Optional value typed as int, not bool, so any integer can be sent. When the field is
		/// absent, the getter returns 0, the same as an explicit 0.
		/// </summary>
		private int? _IsLevelUp;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"IsLevelUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int IsLevelUp
        {
            get { return _IsLevelUp ?? default(int); }
            set { _IsLevelUp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool IsLevelUpSpecified
        {
            get { return _IsLevelUp != null; }
            set { if (value == (_IsLevelUp == null))_IsLevelUp = value ? IsLevelUp : (int?)null; }
        }
        private bool ShouldSerializeIsLevelUp() { return IsLevelUpSpecified; }
        private void ResetIsLevelUp() { IsLevelUpSpecified = false; }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	
	}
    
	//	请求开启命格
	[ProtoContract(Name = @"CG_OpenMingGe_Ask")]
	[Serializable]
	public class CG_OpenMingGe_Ask : IExtensible
	{
		/// <summary>
		/// Required int and the only member of this message, always written as field 1.
		/// </summary>
		private int _Type;
		[ProtoMember(1, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Type
		{
			get { return _Type; }
			set { _Type = value; }
		}
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	
	}
    
	//	开启命格返回
	[ProtoContract(Name = @"GC_OpenMingGe_Ret")]
	[Serializable]
	public class GC_OpenMingGe_Ret : IExtensible
	{
		/// <summary>
		/// Required int written as field 1. The class has the same shape as CG_OpenMingGe_Ask and
		/// is distinguished only by its contract name.
		/// </summary>
		private int _Type;
		[ProtoMember(1, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Type
		{
			get { return _Type; }
			set { _Type = value; }
		}
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	
	}
}
