/*
 * Request message with three required fields: a 64-bit EquipGuidId, ListNameNum and SopType. The
 * serializer writes each of them even at its zero default.
 */
using System;
using ProtoBuf;
namespace Shark
{
	#region Messages
    /// <summary>
    /// 购买洗练属性栏
    /// </summary>
	[Serializable, ProtoContract(Name=@"CG_EquipExAttrSopSave_Ask")]
	public partial class CG_EquipExAttrSopSave_Ask : IExtensible
	{
		public CG_EquipExAttrSopSave_Ask(){}
		
		private long _EquipGuidId;
		[ProtoMember(1, IsRequired = true, Name=@"EquipGuidId", DataFormat = DataFormat.TwosComplement)]
		public long EquipGuidId
		{
			get { return _EquipGuidId; }
			set { _EquipGuidId = value; }
		}
		private int _ListNameNum;
		[ProtoMember(2, IsRequired = true, Name=@"ListNameNum", DataFormat = DataFormat.TwosComplement)]
		public int ListNameNum
		{
			get { return _ListNameNum; }
			set { _ListNameNum = value; }
		}
		private int _SopType;
		[ProtoMember(3, IsRequired = true, Name=@"SopType", DataFormat = DataFormat.TwosComplement)]
		public int SopType
		{
			get { return _SopType; }
			set { _SopType = value; }
		}
		
		/// <summary>
		/// Holds fields read from the wire that this class has no member for, so they survive being
		/// serialized again. GetExtensionObject creates it lazily only when asked to.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	#endregion 
}
