/*
 * Defines a protobuf-net message with two optional integers, Type as field 1 and TabId as field 2,
 * each written only once it has been set. Fields the contract does not declare are kept in the
 * extension object, so they survive a read followed by a re-write.
 */
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_CardGetRward_Ask")]
	public class CG_CardGetRward_Ask : global::ProtoBuf.IExtensible
	{
		public CG_CardGetRward_Ask() {}
		
		/// <summary>
		/// Starts null, so a fresh message writes nothing for Type until the property is assigned.
		/// </summary>
		private int? _Type = default(int?);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Type
		{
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

		private int? _TabId = default(int?);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"TabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int TabId
		{
			get { return _TabId ?? default(int); }
			set { _TabId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool TabIdSpecified
		{
			get { return _TabId != null; }
			// Example: after TabId = 5, setting TabIdSpecified to false clears the value, and a
			// later read of TabId gives 0.
			set { if (value == (_TabId == null)) _TabId = value ? this.TabId : (int?)null; }
		}
		private bool ShouldSerializeTabId() { return TabIdSpecified; }
		private void ResetTabId() { TabIdSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
