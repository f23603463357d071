/*
 * protobuf-net reply carrying two repeated DropItemNotice fields, TopList (tag 1) and CommonList
 * (tag 2). Each is a readonly list created with the object and exposed without a setter. The
 * deserializer therefore appends items into it, and callers fill it with Add rather than replacing
 * it.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_DropNotice_Ret")]
	public class GC_DropNotice_Ret : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Never null; an empty list writes no tag 1 entries.
		/// </summary>
		private readonly global::System.Collections.Generic.List<DropItemNotice> _TopList = new global::System.Collections.Generic.List<DropItemNotice>();
		[global::ProtoBuf.ProtoMember(1, Name=@"TopList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<DropItemNotice> TopList
		{
			get { return _TopList; }
		}

		private readonly global::System.Collections.Generic.List<DropItemNotice> _CommonList = new global::System.Collections.Generic.List<DropItemNotice>();
		[global::ProtoBuf.ProtoMember(2, Name=@"CommonList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<DropItemNotice> CommonList
		{
			get { return _CommonList; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
