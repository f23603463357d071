/*
 * Protobuf-net message with no fields of its own. It serializes to zero bytes unless unknown
 * fields were captured in its extension store during an earlier read.
 */
using ProtoBuf;
using System;
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_ShenMoJiangYuBuyKillBossTire_Ask")]
	public class CG_ShenMoJiangYuBuyKillBossTire_Ask : global::ProtoBuf.IExtensible
	{
		public CG_ShenMoJiangYuBuyKillBossTire_Ask() {}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}	
}
