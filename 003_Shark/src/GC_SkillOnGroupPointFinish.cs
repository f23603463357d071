/*
 * Protobuf-net message with two required integers, ObjId at field 1 and GroupPointId at field 2,
 * both encoded as varints, plus an extension store for undeclared fields.
 */
using ProtoBuf;
using System;
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_SkillOnGroupPointFinish")]
	public class GC_SkillOnGroupPointFinish : global::ProtoBuf.IExtensible
	{
		public GC_SkillOnGroupPointFinish() {}
		
        private int _ObjId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ObjId
        {
            get { return _ObjId; }
            set { _ObjId = value; }
        }
        private int _GroupPointId;
        /// <summary>
        /// GroupPointId is field 2 here, while CG_GetAllGroupPointObjPos carries it at field 1.
        /// Each contract numbers its own fields independently.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"GroupPointId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
