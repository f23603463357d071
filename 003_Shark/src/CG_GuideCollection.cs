/*
 * Defines a protobuf-net message carrying one required integer, CollectType, as field 1.
 */
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_GuideCollection")]
	public class CG_GuideCollection : global::ProtoBuf.IExtensible
	{
		public CG_GuideCollection() {}
		
		private int _CollectType;
		/// <summary>
		/// As a required field it has no Specified flag and is written on every send, 0 included,
		/// because a plain int cannot express absence.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"CollectType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int CollectType
		{
			get { return _CollectType; }
			set { _CollectType = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
