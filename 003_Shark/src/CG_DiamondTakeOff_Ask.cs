/*
 * Carries a request to remove a diamond from a slot of the equipment at an equip point, naming the
 * diamond by diamondId alone, with no guid field. All three fields are required, so each is
 * written even when it is 0, and their field numbers match the first three of the inlay request.
 */
using System;
using ProtoBuf;
namespace Shark
{
	#region Messages
	[Serializable, ProtoContract(Name=@"CG_DiamondTakeOff_Ask")]
	public partial class CG_DiamondTakeOff_Ask : IExtensible
	{
		public CG_DiamondTakeOff_Ask(){}
		
		private int _equipPoint;
		[ProtoMember(1, IsRequired = true, Name=@"equipPoint", DataFormat = DataFormat.TwosComplement)]
		public int equipPoint
		{
			get { return _equipPoint; }
			set { _equipPoint = value; }
		}
		private int _slotIndex;
		[ProtoMember(2, IsRequired = true, Name=@"slotIndex", DataFormat = DataFormat.TwosComplement)]
		public int slotIndex
		{
			get { return _slotIndex; }
			set { _slotIndex = value; }
		}
		private int _diamondId;
		[ProtoMember(3, IsRequired = true, Name=@"diamondId", DataFormat = DataFormat.TwosComplement)]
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
