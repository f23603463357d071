/*
 * Pairs an integer Index with an IsActive flag as a protobuf-net message; both are required, so a
 * false flag and a zero index are still written, and unknown fields are kept through the extension
 * object.
 */
namespace Shark
{
	using ProtoBuf;
	using System;
	
	[Serializable(), ProtoContract(Name=@"SMDEquipFavActiveUnit")]
	public class SMDEquipFavActiveUnit : ProtoBuf.IExtensible
	{
		public SMDEquipFavActiveUnit() {}
		private int _Index;
		[ProtoMember(1, IsRequired = true, Name=@"Index", DataFormat = DataFormat.TwosComplement)]
		public int Index
		{
			get { return _Index; }
			set { _Index = value; }
		}
		private bool _IsActive;
		[ProtoMember(2, IsRequired = true, Name=@"IsActive", DataFormat = DataFormat.Default)]
		public bool IsActive
		{
			get { return _IsActive; }
			set { _IsActive = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
