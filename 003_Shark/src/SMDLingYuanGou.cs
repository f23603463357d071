/*
 * Defines a protobuf-net message of an id, a 64-bit buytime and a state, all ZigZag-encoded plain
 * fields read and written through trivial properties.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SMDLingYuanGou")]
	public class SMDLingYuanGou : global::ProtoBuf.IExtensible
	{
		public SMDLingYuanGou() {}
		
		private int _Id;
		private long _buytime;
		private int _state;
		private global::ProtoBuf.IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}

		/// <summary>
		/// Field numbers go from 1 to 3, skipping 2. An incoming field 2 matches no member and is
		/// kept in the extension object, so it survives a round trip.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"buytime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public long buytime
		{
			get { return _buytime; }
			set { _buytime = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int state
		{
			get { return _state; }
			set { _state = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
