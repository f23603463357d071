/*
 * Protobuf-net message holding a single integer, GroupPointId, at field 1. Unknown fields read
 * from the wire are kept in the extension store.
 */
using ProtoBuf;
using System;
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_GetAllGroupPointObjPos")]
	public class CG_GetAllGroupPointObjPos : global::ProtoBuf.IExtensible
	{
		public CG_GetAllGroupPointObjPos() {}
		
        private int _GroupPointId;
        /// <summary>
        /// Field number 1 is the wire identity of this member, so renumbering it breaks peers that
        /// use the same contract.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"GroupPointId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GroupPointId
        {
            get { return _GroupPointId; }
            set { _GroupPointId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
