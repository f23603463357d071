/*
 * Protocol-buffer message whose only declared content is a repeated list of equipment items under
 * field number 1; undeclared incoming fields are kept in the extension object.
 */
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GC_EquipExchange_Ret")]
	public class GC_EquipExchange_Ret : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		/// <summary>
		/// This list is readonly and has no setter, so deserialization appends items into this same
		/// list; it is never null and starts empty.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Shark.SMDEquipItem> _EquipList = new global::System.Collections.Generic.List<Shark.SMDEquipItem>();
		[global::ProtoBuf.ProtoMember(1, Name=@"EquipList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Shark.SMDEquipItem> EquipList
		{
			get { return _EquipList; }
		}
		ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
