/*
 * Groups a list of SMDEquipItem under an integer Index as a protobuf-net message; SMDComItemBag
 * stores these groups in two of its lists.
 */
namespace Shark
{
	using ProtoBuf;
	using System;
	using System.Collections.Generic;
	
	[Serializable(), ProtoContract(Name=@"SMDEquipFavUnit")]
	public class SMDEquipFavUnit : ProtoBuf.IExtensible
	{
		public SMDEquipFavUnit() {}
		/// <summary>
		/// Declared before Index but tagged 2; wire identity comes from the tag numbers, so
		/// reordering members here changes nothing in the format.
		/// </summary>
		private readonly System.Collections.Generic.List<SMDEquipItem> _EquipList = new System.Collections.Generic.List<SMDEquipItem>();
		[ProtoMember(2, Name=@"EquipList", DataFormat = DataFormat.Default)]
		public System.Collections.Generic.List<SMDEquipItem> EquipList
		{
			get { return _EquipList; }
		}
  
		private int _Index;
		[ProtoMember(1, IsRequired = true, Name=@"Index", DataFormat = DataFormat.TwosComplement)]
		public int Index
		{
			get { return _Index; }
			set { _Index = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
