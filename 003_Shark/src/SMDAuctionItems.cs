/*
 * Defines a protobuf-net message with two repeated fields: Items under tag 1, and Records, a list
 * of SMDAuctionItemRecord, under tag 2.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	[global::ProtoBuf.ProtoContract(Name=@"SMDAuctionItems")]
	[global::System.Serializable]
	public class SMDAuctionItems : global::ProtoBuf.IExtensible
	{
		public SMDAuctionItems() {}

		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Both lists are created once and have no setter. protobuf-net fills them by adding items,
		/// so reading into an instance that already holds items appends to them.
		/// </summary>
		private readonly List<SMDAuctionItem> _Items = new List<SMDAuctionItem>();

		[global::ProtoBuf.ProtoMember(1, Name=@"Items", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<SMDAuctionItem> Items
		{
			get { return _Items; }
		}
		private readonly List<SMDAuctionItemRecord> _Records = new List<SMDAuctionItemRecord>();

		[global::ProtoBuf.ProtoMember(2, Name=@"Records", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<SMDAuctionItemRecord> Records
		{
			get { return _Records; }
		}

		ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
