/*
 * Defines a protobuf-net message that wraps a repeated list of SMDLingYuanGou entries under tag 1,
 * each written as a nested message.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SMDLingYuanGouData")]
	public class SMDLingYuanGouData : global::ProtoBuf.IExtensible
	{
		public SMDLingYuanGouData() {}
		
		/// <summary>
		/// Readonly and created up front, so callers add to it rather than assign it. It stays
		/// non-null even when a message carries no entries.
		/// </summary>
		private readonly System.Collections.Generic.List<SMDLingYuanGou> _data = new System.Collections.Generic.List<SMDLingYuanGou>();
		
		private global::ProtoBuf.IExtension extensionObject;
		
		[global::ProtoBuf.ProtoMember(1, Name = @"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<SMDLingYuanGou> data
		{
			get { return _data; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
