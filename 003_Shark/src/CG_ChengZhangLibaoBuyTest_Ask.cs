/*
 * Message contract serialized by protobuf-net under the contract name given below. It carries one
 * integer at field 1, plus an extension store so that unknown fields survive a read and a rewrite.
 */
using ProtoBuf;
using System;
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_ChengZhangLibaoBuyTest_Ask")]
	public class CG_ChengZhangLibaoBuyTest_Ask : global::ProtoBuf.IExtensible
	{
		public CG_ChengZhangLibaoBuyTest_Ask() {}
		
        private int _IdData;
        /// <summary>
        /// Because the field is required, 0 is still written. Negative values take ten bytes as
        /// varints.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"IdData", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int IdData
        {
            get { return _IdData; }
            set { _IdData = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
