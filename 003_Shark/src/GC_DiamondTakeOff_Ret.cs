/*
 * Reply to the take-off request, with the same four required fields as the inlay reply: an int
 * result plus the echoed equipPoint, slotIndex and diamondId. Its Result enum numbers the codes 0
 * to 6 in its own order, so the same number means different things in the two replies.
 */
using System;
using ProtoBuf;
namespace Shark
{
	#region Messages
	[Serializable, ProtoContract(Name=@"GC_DiamondTakeOff_Ret")]
	public partial class GC_DiamondTakeOff_Ret : IExtensible
	{
		public GC_DiamondTakeOff_Ret(){}
		/// <summary>
		/// Each of the values 0 to 6 has two names here. For example, 1 is both EQUIP_POINT_ERROR
		/// and NoBagSpace, and 4 is both BAG_IS_FULL and DataError, so a switch statement can use
		/// only one name per value.
		/// </summary>
		[ProtoContract(Name=@"Result")]
    	public enum Result
    	{
            [ProtoEnum(Name=@"SUCCESS", Value=0)]
    		SUCCESS = 0,
            [ProtoEnum(Name=@"EQUIP_POINT_ERROR", Value=1)]
    		EQUIP_POINT_ERROR = 1,
            [ProtoEnum(Name=@"SLOT_INDEX_ERROR", Value=2)]
    		SLOT_INDEX_ERROR = 2,
            [ProtoEnum(Name=@"EQUIP_POINT_NO_EQUIP", Value=3)]
    		EQUIP_POINT_NO_EQUIP = 3,
            [ProtoEnum(Name=@"BAG_IS_FULL", Value=4)]
    		BAG_IS_FULL = 4,
            [ProtoEnum(Name=@"SLOT_EMPTY", Value=5)]
    		SLOT_EMPTY = 5,
            [ProtoEnum(Name=@"SLOT_NOT_INLAY_THIS_DIAMOND", Value=6)]
    		SLOT_NOT_INLAY_THIS_DIAMOND = 6,
    		// The serializer names the same wire values as follows.
    		Success = 0,
    		NoBagSpace = 1,
    		OwnerNotMatch = 2,
    		PosNotOpen = 3,
    		DataError = 4,
    		NoDiamondInThePos = 5,
    		NoSpecficDiamond = 6
    	}
    	
		
		/// <summary>
		/// Stored as int rather than Result, so compare it against (int)Result.X.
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
