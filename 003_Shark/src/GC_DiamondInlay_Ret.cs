/*
 * Reply to the inlay request, echoing equipPoint, slotIndex and diamondId alongside an integer
 * result code. The nested Result enum lists the codes, but result is declared as int, so reading
 * it as Result needs a cast and any number outside the list passes through unchanged.
 */
using System;
using ProtoBuf;
namespace Shark
{
	#region Messages
	[Serializable, ProtoContract(Name=@"GC_DiamondInlay_Ret")]
	public partial class GC_DiamondInlay_Ret : IExtensible
	{
		public GC_DiamondInlay_Ret(){}
		/// <summary>
		/// Because members share values, casting 3 to Result gives one value that compares equal to
		/// both GOD_EQUIP_CANT_INLAY and InvalidEquiAttr, and ToString may print either name.
		/// </summary>
		[ProtoContract(Name=@"Result")]
    	public enum Result
    	{
            [ProtoEnum(Name=@"SUCCESS", Value=0)]
    		SUCCESS = 0,
            [ProtoEnum(Name=@"SLOT_UNLOCK", Value=1)]
    		SLOT_UNLOCK = 1,
            [ProtoEnum(Name=@"DIAMOND_NOT_MATCH_SLOT", Value=2)]
    		DIAMOND_NOT_MATCH_SLOT = 2,
            [ProtoEnum(Name=@"GOD_EQUIP_CANT_INLAY", Value=3)]
    		GOD_EQUIP_CANT_INLAY = 3,
            [ProtoEnum(Name=@"EQUIP_POINT_ERROR", Value=4)]
    		EQUIP_POINT_ERROR = 4,
            [ProtoEnum(Name=@"SLOT_INDEX_ERROR", Value=5)]
    		SLOT_INDEX_ERROR = 5,
            [ProtoEnum(Name=@"EQUIP_POINT_NO_EQUIP", Value=6)]
    		EQUIP_POINT_NO_EQUIP = 6,
            [ProtoEnum(Name=@"BAG_IS_FULL", Value=7)]
    		BAG_IS_FULL = 7,
            [ProtoEnum(Name=@"DIAMOND_NOT_EXIST", Value=8)]
    		DIAMOND_NOT_EXIST = 8,
    		// The serializer names the same wire values as follows.
    		OK = 0,
    		CfgErroror = 1,
    		DiamondUnenough = 2,
    		InvalidEquiAttr = 3,
    		InvalidSlotIndex = 4,
    		InvalidEquiPos = 5,
    		InvalidWeaponPos = 6,
    		InvalidDiamondType = 7,
    		AlrayInSlot = 8
    	}
    	
		
		/// <summary>
		/// Carries a Result value as a plain int. For example, 7 reads as BAG_IS_FULL and also as
		/// InvalidDiamondType, so callers must settle which set of names they compare against.
		/// </summary>
		private int _result;
		[ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		private int _equipPoint;
		[ProtoMember(2, IsRequired = true, Name=@"equipPoint", DataFormat = DataFormat.TwosComplement)]
		public int equipPoint
		{
			get { return _equipPoint; }
			set { _equipPoint = value; }
		}
		private int _slotIndex;
		[ProtoMember(3, IsRequired = true, Name=@"slotIndex", DataFormat = DataFormat.TwosComplement)]
		public int slotIndex
		{
			get { return _slotIndex; }
			set { _slotIndex = value; }
		}
		private int _diamondId;
		[ProtoMember(4, IsRequired = true, Name=@"diamondId", DataFormat = DataFormat.TwosComplement)]
		public int diamondId
		{
			get { return _diamondId; }
			set { _diamondId = value; }
		}
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	#endregion 
}
