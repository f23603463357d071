/*
 * Defines a protobuf-net message holding an optional Type, a required CardRankStatu and four
 * repeated integer lists. The lists are created with the object and exposed without setters, so
 * callers fill or clear them in place, and deserialization appends into them. Nothing in the class
 * ties the lists' lengths to one another; any pairing between them is up to the code that fills
 * and reads them.
 */
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_CardGetRward_Ret")]
	public class GC_CardGetRward_Ret : global::ProtoBuf.IExtensible
	{
		public GC_CardGetRward_Ret() {}
		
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

		/// <summary>
		/// Readonly and never null. An empty list means no field-2 entries are written, and an
		/// incoming message adds its values to whatever the list already holds.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _CardFlopRewardList = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name=@"CardFlopRewardList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> CardFlopRewardList
		{
			get { return _CardFlopRewardList; }
		}

		private readonly global::System.Collections.Generic.List<int> _CardJiBanRewardList = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(3, Name=@"CardJiBanRewardList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> CardJiBanRewardList
		{
			get { return _CardJiBanRewardList; }
		}

		private int _CardRankStatu;
		/// <summary>
		/// Required, so unlike Type it is written even at 0 and has no Specified flag.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"CardRankStatu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int CardRankStatu
		{
			get { return _CardRankStatu; }
			set { _CardRankStatu = value; }
		}
		/// <summary>
		/// Fields 5 and 6 are separate lists; keeping GetItemCardIdList and GetItemCardNumList the
		/// same length is left to the callers.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _GetItemCardIdList = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(5, Name=@"GetItemCardIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> GetItemCardIdList
		{
			get { return _GetItemCardIdList; }
		}

		private readonly global::System.Collections.Generic.List<int> _GetItemCardNumList = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(6, Name=@"GetItemCardNumList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> GetItemCardNumList
		{
			get { return _GetItemCardNumList; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
