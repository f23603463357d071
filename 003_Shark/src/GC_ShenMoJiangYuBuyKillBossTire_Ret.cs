/*
 * Protobuf-net message returning one required boolean, IsSuccess, at field 1. Unknown fields that
 * are read in go to the extension store.
 */
using ProtoBuf;
using System;
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_ShenMoJiangYuBuyKillBossTire_Ret")]
	public class GC_ShenMoJiangYuBuyKillBossTire_Ret : global::ProtoBuf.IExtensible
	{
        public GC_ShenMoJiangYuBuyKillBossTire_Ret() {}
		
        private bool _IsSuccess;
        /// <summary>
        /// The default format writes a bool as a one-byte varint holding 0 or 1. Because the field
        /// is required, false is still sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"IsSuccess", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsSuccess
        {
            get { return _IsSuccess; }
            set { _IsSuccess = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
