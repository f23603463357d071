/*
 * Defines a protobuf-net message holding one repeated field, a list of GuildTotalPointData entries
 * under field 1.
 */
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_GuideCollectionRanking")]
	public class GC_GuideCollectionRanking : global::ProtoBuf.IExtensible
	{
		public GC_GuideCollectionRanking() {}
		
		/// <summary>
		/// List order is kept on the wire and back. The class does not sort the entries, so any
		/// ranking order comes from whoever fills the list, and an empty list sends no entries.
		/// </summary>
		private readonly global::System.Collections.Generic.List<GuildTotalPointData> _GuildCollectRankList = new global::System.Collections.Generic.List<GuildTotalPointData>();
		[global::ProtoBuf.ProtoMember(1, Name=@"GuildCollectRankList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GuildTotalPointData> GuildCollectRankList
		{
			get { return _GuildCollectRankList; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
