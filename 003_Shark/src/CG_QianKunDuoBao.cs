/*
 * Defines a protobuf-net message with a single optional integer, Type, which is written only after
 * it is assigned or TypeSpecified is set true.
 */
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_QianKunDuoBao")]
	public class CG_QianKunDuoBao : global::ProtoBuf.IExtensible
	{
		public CG_QianKunDuoBao() {}
		
		private int? _Type = default(int?);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Type
		{
			// Reads 0 both when the field is unset and when 0 was sent; TypeSpecified separates
			// the two cases.
			get { return _Type ?? default(int); }
			set { _Type = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool TypeSpecified
		{
			get { return _Type != null; }
			set { if (value == (_Type == null)) _Type = value ? this.Type : (int?)null; }
		}
		private bool ShouldSerializeType() { return TypeSpecified; }
		private void ResetType() { TypeSpecified = false; }

		/// <summary>
		/// Holds fields read from the wire that this contract does not declare; it is created only
		/// when GetExtensionObject is asked to create it.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
