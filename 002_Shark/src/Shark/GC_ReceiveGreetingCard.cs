/*
 * Message holding only a list of SMDGreetingCard entries under tag 1, plus the extension store.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using Shark;
namespace Shark {
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_ReceiveGreetingCard")]
	public partial class GC_ReceiveGreetingCard : global::ProtoBuf.IExtensible {
		/// <summary>
		/// The list is created with the object and has no setter, so reading a message appends
		/// decoded cards to it. An empty list puts no bytes on the wire, so a receiver sees an
		/// empty list rather than null.
		/// </summary>
		private readonly List<SMDGreetingCard> _GreetingCardList = new List<SMDGreetingCard>();
		[global::ProtoBuf.ProtoMember(1, Name=@"GreetingCardList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<SMDGreetingCard> GreetingCardList {
			get { return _GreetingCardList; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	} 
}
