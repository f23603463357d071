/*
 * Defines a protobuf-net message with a required integer Type and two repeated integer lists,
 * ItemId as field 2 and ItemCount as field 3. Both lists are readonly and created empty, so
 * callers add to them in place; nothing here checks that the two lists match in length.
 */
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_CradXunBao_Ret")]
	public class GC_CradXunBao_Ret : global::ProtoBuf.IExtensible
	{
		public GC_CradXunBao_Ret() {}
		
		private int _Type;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Type
		{
			get { return _Type; }
			set { _Type = value; }
		}
		/// <summary>
		/// The member is not marked packed, so each element becomes its own field-2 entry on the
		/// wire.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _ItemId = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> ItemId
		{
			get { return _ItemId; }
		}

		private readonly global::System.Collections.Generic.List<int> _ItemCount = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(3, Name=@"ItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> ItemCount
		{
			get { return _ItemCount; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
