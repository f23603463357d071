/*
 * Protobuf-net message holding one required integer, StarID, at field 1, plus an extension store
 * for unknown fields.
 */
using ProtoBuf;
using System;
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_XingYuJiJie_Ask")]
	public class CG_XingYuJiJie_Ask : global::ProtoBuf.IExtensible
	{
		public CG_XingYuJiJie_Ask() {}
		
        /// <summary>
        /// The backing field defaults to 0, and that 0 is still serialized because the member is
        /// required.
        /// </summary>
        private int _StarID;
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
