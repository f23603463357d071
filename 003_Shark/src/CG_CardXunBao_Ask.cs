/*
 * Defines a protobuf-net message with one required integer, Type, carried under field number 2;
 * the contract declares no field 1.
 */
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_CardXunBao_Ask")]
	public class CG_CardXunBao_Ask : global::ProtoBuf.IExtensible
	{
		public CG_CardXunBao_Ask() {}
		
		private int _Type;
		/// <summary>
		/// Being required, the value is always written, even when it is 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Type
		{
			get { return _Type; }
			set { _Type = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
