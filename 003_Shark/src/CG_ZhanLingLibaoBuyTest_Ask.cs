/*
 * Protobuf-net message with one required integer, IdData, at field 1. An extension store keeps
 * unrecognized fields across a deserialize and reserialize.
 */
using ProtoBuf;
using System;
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_ZhanLingLibaoBuyTest_Ask")]
	public class CG_ZhanLingLibaoBuyTest_Ask : global::ProtoBuf.IExtensible
	{
		public CG_ZhanLingLibaoBuyTest_Ask() {}
		
        private int _IdData;
        /// <summary>
        /// The field is required, so the value is written even when 0 and receivers never see it
        /// absent.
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
