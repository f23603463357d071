/*
 * Request message naming an item by its 64-bit guid, plus a HaveHopeItem flag. Both fields are
 * required, so false and 0 are still sent rather than left out.
 */
using System;
using ProtoBuf;
namespace Shark
{
	#region Messages
    /// <summary>
    /// 大神装强化请求
    /// </summary>
	[Serializable, ProtoContract(Name=@"CG_GodEquipStrengthen_Ask")]
	public partial class CG_GodEquipStrengthen_Ask : IExtensible
	{
		public CG_GodEquipStrengthen_Ask(){}
		
		private long _ItemGuidId;
		[ProtoMember(1, IsRequired = true, Name=@"ItemGuidId", DataFormat = DataFormat.TwosComplement)]
		public long ItemGuidId
		{
			get { return _ItemGuidId; }
			set { _ItemGuidId = value; }
		}
		/// <summary>
		/// DataFormat.Default for a bool writes a one-byte varint, either 0 or 1.
		/// </summary>
		private bool _HaveHopeItem;
		[ProtoMember(2, IsRequired = true, Name=@"HaveHopeItem", DataFormat = DataFormat.Default)]
		public bool HaveHopeItem
		{
			get { return _HaveHopeItem; }
			set { _HaveHopeItem = value; }
		}
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	#endregion 
}
