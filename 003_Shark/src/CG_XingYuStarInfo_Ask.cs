/*
 * Protobuf-net message that carries a single required integer, StarID, at field 1, with an
 * extension store holding unknown fields.
 */
using ProtoBuf;
using System;
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_XingYuStarInfo_Ask")]
	public class CG_XingYuStarInfo_Ask : global::ProtoBuf.IExtensible
	{
		public CG_XingYuStarInfo_Ask() {}
		
        private int _StarID;
        /// <summary>
        /// TwosComplement encodes the value as a plain varint: small positive IDs take one or two
        /// bytes, while negative values take ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"StarID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int StarID
        {
            get { return _StarID; }
            set { _StarID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
