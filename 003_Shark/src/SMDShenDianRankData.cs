/*
 * Defines a protobuf-net message pairing a SeasonId, always written, with a Rank that is skipped
 * when 0. Both are ZigZag-encoded plain integers.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SMDShenDianRankData")]
	public class SMDShenDianRankData : global::ProtoBuf.IExtensible
	{
		public SMDShenDianRankData() {}
		
		private int _SeasonId;
		private int _Rank;
		private global::ProtoBuf.IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SeasonId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int SeasonId
		{
			get { return _SeasonId; }
			set { _SeasonId = value; }
		}

		/// <summary>
		/// Tag 3 follows tag 1 here. Data arriving under tag 2 has no matching member and goes to
		/// the extension object.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Rank", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int Rank
		{
			get { return _Rank; }
			set { _Rank = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
