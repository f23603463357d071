/*
 * Protobuf-net message carrying a single required nested SMDStarCraftStarUnit at field 1, written
 * as a length-delimited submessage, plus an extension store for unknown fields.
 */
using ProtoBuf;
using System;
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_XingYuStarInfo_Ret")]
	public class GC_XingYuStarInfo_Ret : global::ProtoBuf.IExtensible
	{
		public GC_XingYuStarInfo_Ret() {}
		
        /// <summary>
        /// The nested type's own contract decides what goes inside, and this class adds no checks
        /// on it.
        /// </summary>
        private SMDStarCraftStarUnit _StarUnit;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"StarUnit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public  SMDStarCraftStarUnit StarUnit
        {
            get { return _StarUnit; }
            set { _StarUnit = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
