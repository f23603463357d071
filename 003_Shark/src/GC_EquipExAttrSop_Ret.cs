/*
 * Reply keyed by a 64-bit equipment guid, carrying a list of SMDEquipExAttr entries, a Succ flag
 * and SopType. The list is read-only and created along with the object, so it is never null and
 * deserialization fills it in place.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace Shark
{
	#region Messages
    /// <summary>
    /// 购买洗练属性栏结果
    /// </summary>
	[Serializable, ProtoContract(Name=@"GC_EquipExAttrSop_Ret")]
	public partial class GC_EquipExAttrSop_Ret : IExtensible
	{
		public GC_EquipExAttrSop_Ret(){}
		
		private long _EquipGuidId;
		[ProtoMember(1, IsRequired = true, Name=@"EquipGuidId", DataFormat = DataFormat.TwosComplement)]
		public long EquipGuidId
		{
			get { return _EquipGuidId; }
			set { _EquipGuidId = value; }
		}
			/// <summary>
			/// Repeated field 2: each element is written as its own entry, and an empty list writes
			/// nothing at all.
			/// </summary>
			private readonly List<SMDEquipExAttr> _EquipExAttrList = new List<SMDEquipExAttr>();
		[ProtoMember(2, Name=@"EquipExAttrList", DataFormat = DataFormat.Default)]
		public List<SMDEquipExAttr> EquipExAttrList
		{
			get { return _EquipExAttrList; }
		}
		
		private bool _Succ;
		[ProtoMember(3, IsRequired = true, Name=@"Succ", DataFormat = DataFormat.Default)]
		public bool Succ
		{
			get { return _Succ; }
			set { _Succ = value; }
		}
		private int _SopType;
		[ProtoMember(4, IsRequired = true, Name=@"SopType", DataFormat = DataFormat.TwosComplement)]
		public int SopType
		{
			get { return _SopType; }
			set { _SopType = value; }
		}
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	#endregion 
}
