/*
 * Message carrying a single required integer Id for a ShenYuFengHao reward, with unknown fields
 * kept in the extension object.
 */
using System;
using ProtoBuf;
using Shark;
namespace Shark {
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_ReceiveShenYuFengHaoReward")]
	public partial class GC_ReceiveShenYuFengHaoReward : global::ProtoBuf.IExtensible {
		/// <summary>
		/// Being required, Id goes on the wire even when 0, so the receiver always gets a value.
		/// </summary>
		private int _Id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Id {
			get { return _Id; }
			set { _Id = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	} 
}
