/*
 * Protobuf-net message with one optional nested SMDStarCraftJiJieInfo at field 1, plus an
 * extension store for unknown fields.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_XingYuJiJie_Ret")]
	public class GC_XingYuJiJie_Ret : global::ProtoBuf.IExtensible
	{
		public GC_XingYuJiJie_Ret() {}
		
        /// <summary>
        /// Null means absent: nothing is written for it, and a message read without field 1 keeps
        /// JiJieInfo null, so callers must check before use.
        /// </summary>
        private SMDStarCraftJiJieInfo _JiJieInfo = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"JiJieInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public SMDStarCraftJiJieInfo JiJieInfo
        {
            get { return _JiJieInfo; }
            set { _JiJieInfo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
