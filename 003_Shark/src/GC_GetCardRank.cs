/*
 * Defines a protobuf-net message that wraps one optional nested SMDKaiFuPaiHangRankData under
 * field 1.
 */
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_GetCardRank")]
	public class GC_GetCardRank : global::ProtoBuf.IExtensible
	{
		public GC_GetCardRank() {}
		
		/// <summary>
		/// Starts null. While it stays null, nothing is written for field 1 and a reader gets back
		/// null, so check it before use.
		/// </summary>
		private SMDKaiFuPaiHangRankData _Rank = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Rank", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public SMDKaiFuPaiHangRankData Rank
		{
			get { return _Rank; }
			set { _Rank = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
