/*
 * Request message keyed by a 64-bit equipment guid plus three required integers, SopCount, LockNum
 * and SopType, each written even when 0. It shares field 1 and the SopType name with the save
 * request, but SopType sits at field 4 here and at field 3 there.
 */
using System;
using ProtoBuf;
namespace Shark
{
	#region Messages
    /// <summary>
    /// 购买洗练属性栏
    /// </summary>
	[Serializable, ProtoContract(Name=@"CG_EquipExAttrSop_Ask")]
	public partial class CG_EquipExAttrSop_Ask : IExtensible
	{
		public CG_EquipExAttrSop_Ask(){}
		
		private long _EquipGuidId;
		[ProtoMember(1, IsRequired = true, Name=@"EquipGuidId", DataFormat = DataFormat.TwosComplement)]
		public long EquipGuidId
		{
			get { return _EquipGuidId; }
			set { _EquipGuidId = value; }
		}
		private int _SopCount;
		[ProtoMember(2, IsRequired = true, Name=@"SopCount", DataFormat = DataFormat.TwosComplement)]
		public int SopCount
		{
			get { return _SopCount; }
			set { _SopCount = value; }
		}
		/// <summary>
		/// Encoded as a plain varint, so a negative value costs ten bytes on the wire.
		/// </summary>
		private int _LockNum;
		[ProtoMember(3, IsRequired = true, Name=@"LockNum", DataFormat = DataFormat.TwosComplement)]
		public int LockNum
		{
			get { return _LockNum; }
			set { _LockNum = value; }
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
