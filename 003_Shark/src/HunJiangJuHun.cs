/*
 * Declares protobuf-net message contracts that carry counts, ids, item lists and nested records to
 * and from the protocol buffer wire format; they hold data and run no logic of their own. Each
 * member's ProtoMember tag, not its place in the class, decides where it goes on the wire, so tags
 * must stay the same on both sides of an exchange. Optional scalars sit in nullable fields whose
 * Specified, ShouldSerialize and Reset members report whether a value is present, required members
 * are written every time, and repeated members are get-only lists that the serializer fills in
 * place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace Shark
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_SendHunJiangJuHunInfo")]
		public partial class GC_SendHunJiangJuHunInfo : global::ProtoBuf.IExtensible
		{
			/// <summary>
			/// Null means FreeCount was never set or was absent from the read data; the nullable
			/// type is what lets an optional field be told apart from a real zero.
			/// </summary>
			private int? _FreeCount = null;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"FreeCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int FreeCount
			{
				// Reading an absent value returns 0, so a caller that must tell "not sent" from
				// "sent as 0" has to check FreeCountSpecified instead.
				get { return _FreeCount ?? default(int); }
				set { _FreeCount = value; }
			}
			/// <summary>
			/// The flag is true exactly when the backing field holds a value; XmlIgnore keeps
			/// XmlSerializer from treating it as data and Browsable(false) hides it from property
			/// grids.
			/// </summary>
			[global::System.Xml.Serialization.XmlIgnore]
			[Browsable(false)]
			public bool FreeCountSpecified
			{
				get { return _FreeCount != null; }
				// The field changes only when the requested state differs from the current one:
				// setting true on a null field stores FreeCount's default of 0, setting true when
				// it already holds 5 keeps 5, and setting false clears it to null.
				set { if (value == (_FreeCount == null)) _FreeCount = value ? this.FreeCount : (int?)null; }
			}
			/// <summary>
			/// ShouldSerializeFreeCount and ResetFreeCount are found by name, and protobuf-net uses
			/// ShouldSerialize to skip an unset field, so renaming the property without renaming
			/// these breaks that link.
			/// </summary>
			private bool ShouldSerializeFreeCount() { return FreeCountSpecified; }
			private void ResetFreeCount() { FreeCountSpecified = false; }
				
			private int? _LeftCount = null;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"LeftCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int LeftCount
			{
				get { return _LeftCount ?? default(int); }
				set { _LeftCount = value; }
			}
			[global::System.Xml.Serialization.XmlIgnore]
			[Browsable(false)]
			public bool LeftCountSpecified
			{
				get { return _LeftCount != null; }
				set { if (value == (_LeftCount == null)) _LeftCount = value ? this.LeftCount : (int?)null; }
			}
			private bool ShouldSerializeLeftCount() { return LeftCountSpecified; }
			private void ResetLeftCount() { LeftCountSpecified = false; }
				
			/// <summary>
			/// A bool needs the nullable form too, because its getter returns false when unset,
			/// which looks the same as an explicit false.
			/// </summary>
			private bool? _DaliyRefresh = null;
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"DaliyRefresh", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public bool DaliyRefresh
			{
				get { return _DaliyRefresh ?? default(bool); }
				set { _DaliyRefresh = value; }
			}
			[global::System.Xml.Serialization.XmlIgnore]
			[Browsable(false)]
			public bool DaliyRefreshSpecified
			{
				get { return _DaliyRefresh != null; }
				set { if (value == (_DaliyRefresh == null)) _DaliyRefresh = value ? this.DaliyRefresh : (bool?)null; }
			}
			private bool ShouldSerializeDaliyRefresh() { return DaliyRefreshSpecified; }
			private void ResetDaliyRefresh() { DaliyRefreshSpecified = false; }
					
			/// <summary>
			/// Filled lazily through GetExtensionObject when the serializer must keep fields whose
			/// tags this class does not declare, so they survive a read-then-write round trip.
			/// </summary>
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_HunJiangItemLevelUp_Ask")]
		public partial class CG_HunJiangItemLevelUp_Ask : global::ProtoBuf.IExtensible
		{
			/// <summary>
			/// IsRequired = true makes protobuf-net write SZIdx even when it is 0; with a plain int
			/// there is no Specified flag and 0 is sent like any other value.
			/// </summary>
			private int _SZIdx;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SZIdx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int SZIdx
			{
				get { return _SZIdx; }
				set { _SZIdx = value; }
			}
			private long _Guid;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public long Guid
			{
				get { return _Guid; }
				set { _Guid = value; }
			}
			/// <summary>
			/// Readonly and get-only: decoded items are added to this existing list rather than a
			/// new one, so callers fill it with Add and cannot assign a different list.
			/// </summary>
			private readonly List<long> _List = new List<long>();
			[global::ProtoBuf.ProtoMember(3, Name=@"List", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public List<long> List {
				get { return _List; }
			}
		
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_HunJiangItemLevelUp_Ret")]
		public partial class GC_HunJiangItemLevelUp_Ret : global::ProtoBuf.IExtensible
		{
			/// <summary>
			/// DeleteList has tag 2 yet is declared before Item with tag 1; encoding is keyed by
			/// the tag numbers, so reordering declarations changes nothing while changing a tag
			/// breaks compatibility.
			/// </summary>
			private readonly List<long> _DeleteList = new List<long>();
			[global::ProtoBuf.ProtoMember(2, Name=@"DeleteList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public List<long> DeleteList {
				get { return _DeleteList; }
			}
		
			private global::Shark.SMDHunJiangItemUnit _Item;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Item", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::Shark.SMDHunJiangItemUnit Item
			{
				get { return _Item; }
				set { _Item = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_HunJiangRongLian_Ask")]
		public partial class CG_HunJiangRongLian_Ask : global::ProtoBuf.IExtensible
		{
			private int _Type;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int Type
			{
				get { return _Type; }
				set { _Type = value; }
			}
			/// <summary>
			/// ItemIdList and ItemCountList are separate repeated fields; nothing here ties their
			/// lengths or order together, so any pairing between them rests on the code that fills
			/// them.
			/// </summary>
			private readonly List<int> _ItemIdList = new List<int>();
			[global::ProtoBuf.ProtoMember(2, Name=@"ItemIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public List<int> ItemIdList {
				get { return _ItemIdList; }
			}
		
			private readonly List<int> _ItemCountList = new List<int>();
			[global::ProtoBuf.ProtoMember(3, Name=@"ItemCountList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public List<int> ItemCountList {
				get { return _ItemCountList; }
			}
		
			/// <summary>
			/// IsPatch uses the nullable pattern so an unset flag stays off the wire instead of
			/// being sent as false.
			/// </summary>
			private bool? _IsPatch = null;
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"IsPatch", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public bool IsPatch
			{
				get { return _IsPatch ?? default(bool); }
				set { _IsPatch = value; }
			}
			[global::System.Xml.Serialization.XmlIgnore]
			[Browsable(false)]
			public bool IsPatchSpecified
			{
				get { return _IsPatch != null; }
				set { if (value == (_IsPatch == null)) _IsPatch = value ? this.IsPatch : (bool?)null; }
			}
			private bool ShouldSerializeIsPatch() { return IsPatchSpecified; }
			private void ResetIsPatch() { IsPatchSpecified = false; }
					
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_HunJiangRongLian_Ret")]
		public partial class GC_HunJiangRongLian_Ret : global::ProtoBuf.IExtensible
		{
			private readonly List<int> _ItemIdList = new List<int>();
			[global::ProtoBuf.ProtoMember(1, Name=@"ItemIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public List<int> ItemIdList {
				get { return _ItemIdList; }
			}
		
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_HunJiangLearnSkill_Ask")]
		public partial class CG_HunJiangLearnSkill_Ask : global::ProtoBuf.IExtensible
		{
			/// <summary>
			/// Both members of this class are required ints, so each is written on every
			/// serialization, including when it is 0.
			/// </summary>
			private int _HunJiangId;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"HunJiangId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int HunJiangId
			{
				get { return _HunJiangId; }
				set { _HunJiangId = value; }
			}
			private int _ItemId;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int ItemId
			{
				get { return _ItemId; }
				set { _ItemId = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_HunJiangLearnSkill_Ret")]
		public partial class GC_HunJiangLearnSkill_Ret : global::ProtoBuf.IExtensible
		{
			private int _HunJiangId;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"HunJiangId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int HunJiangId
			{
				get { return _HunJiangId; }
				set { _HunJiangId = value; }
			}
			/// <summary>
			/// TwosComplement repeated ints are plain varints, not packed: a small non-negative
			/// value takes one byte plus its tag, while a negative one takes ten bytes.
			/// </summary>
			private readonly List<int> _SkillList = new List<int>();
			[global::ProtoBuf.ProtoMember(2, Name=@"SkillList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public List<int> SkillList {
				get { return _SkillList; }
			}
		
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_UpdatePartnerHairInfo_Ret")]
		public partial class GC_UpdatePartnerHairInfo_Ret : global::ProtoBuf.IExtensible
		{
			private int _HairId;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"HairId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int HairId
			{
				get { return _HairId; }
				set { _HairId = value; }
			}
			/// <summary>
			/// HairColorInfo is a required nested message held by reference, so it is null until a
			/// caller or the deserializer assigns it.
			/// </summary>
			private global::Shark.AvatarColorInfo _HairColorInfo;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"HairColorInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::Shark.AvatarColorInfo HairColorInfo
			{
				get { return _HairColorInfo; }
				set { _HairColorInfo = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
}
