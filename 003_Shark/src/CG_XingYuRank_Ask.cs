/*
 * Protobuf-net message with one required integer, XingYuRankType, at field 1. The extension store
 * lazily keeps any fields not declared here.
 */
using ProtoBuf;
using System;
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_XingYuRank_Ask")]
	public class CG_XingYuRank_Ask : global::ProtoBuf.IExtensible
	{
		public CG_XingYuRank_Ask() {}
		
        private int _XingYuRankType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"XingYuRankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int XingYuRankType
        {
            get { return _XingYuRankType; }
            set { _XingYuRankType = value; }
        }
        /// <summary>
        /// The store is created only when GetExtensionObject is called with createIfMissing set to
        /// true, so it stays null for messages with no unknown fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
