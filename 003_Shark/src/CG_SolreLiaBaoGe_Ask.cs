/*
 * Protobuf-net message carrying two required integers, Type at field 1 and Param at field 2, with
 * an extension store for unrecognized fields.
 */
using ProtoBuf;
using System;
namespace Shark
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_SolreLiaBaoGe_Ask")]
	public class CG_SolreLiaBaoGe_Ask : global::ProtoBuf.IExtensible
	{
		public CG_SolreLiaBaoGe_Ask() {}
		
        private int _Type;
        /// <summary>
        /// IsRequired makes the serializer write this field even when it holds 0, so the receiver
        /// always gets a value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private int _Param;
        /// <summary>
        /// Readers match this member by tag 2, not by the Name text, so only the number must stay
        /// stable.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Param
        {
            get { return _Param; }
            set { _Param = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
