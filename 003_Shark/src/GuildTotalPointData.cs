/*
 * Defines a protobuf-net record of four required fields: a long RefchTime, an int TotalPoint, a
 * string GuildName and a long GuildId. It is the element type of the list in
 * GC_GuideCollectionRanking, so each instance is one entry there.
 */
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildTotalPointData")]
	public class GuildTotalPointData : global::ProtoBuf.IExtensible
	{
		public GuildTotalPointData() {}
		
		private long _RefchTime;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RefchTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long RefchTime
		{
			get { return _RefchTime; }
			set { _RefchTime = value; }
		}
		private int _TotalPoint;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"TotalPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int TotalPoint
		{
			get { return _TotalPoint; }
			set { _TotalPoint = value; }
		}
		private string _GuildName;
		/// <summary>
		/// Carried with DataFormat.Default, which for a string means length-prefixed UTF-8 bytes on
		/// the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"GuildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string GuildName
		{
			get { return _GuildName; }
			set { _GuildName = value; }
		}
		private long _GuildId;
		/// <summary>
		/// GuildId is a long while TotalPoint is an int, so totals beyond int range cannot be
		/// carried in this record.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"GuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long GuildId
		{
			get { return _GuildId; }
			set { _GuildId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
