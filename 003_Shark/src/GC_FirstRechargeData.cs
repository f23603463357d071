/*
 * Defines a protobuf-net message that carries a repeated list of SMDFirstRechargeData entries as
 * field 1, keeping unknown fields in an extension object.
 */
namespace Shark
{

    /// <summary>
    /// GC_FirstRechargeData
    /// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_FirstRechargeData")]
	public class GC_FirstRechargeData : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// The list is created once and never replaced; deserialization adds entries to it, and an
		/// empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<SMDFirstRechargeData> _FirstRechargeList = new global::System.Collections.Generic.List<SMDFirstRechargeData>();
		[global::ProtoBuf.ProtoMember(1, Name=@"FirstRechargeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<SMDFirstRechargeData> FirstRechargeList
		{
			get { return _FirstRechargeList; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
  
	}
  
}
