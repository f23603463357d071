/*
 * Defines an empty protobuf-net message whose type alone carries the request, since it declares no
 * members.
 */
namespace Shark
{

    /// <summary>
    /// CG_GetZhongShenDianRankData_Ask
    /// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_GetZhongShenDianRankData_Ask")]
	public class CG_GetZhongShenDianRankData_Ask : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// Extension storage is created lazily, only when createIfMissing is true.
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
