/*
 * Defines the protobuf-net message CG_OpenEquipXiLian_Ask, which carries one integer, OpenPoint,
 * at field number 1. It also keeps an extension object that holds any unrecognized fields read in,
 * so they are written back out.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CG_OpenEquipXiLian_Ask")]
    public class CG_OpenEquipXiLian_Ask : global::ProtoBuf.IExtensible
    {
        private int _OpenPoint;
        /// <summary>
        /// IsRequired makes OpenPoint go on the wire even when it is zero, rather than being left
        /// out.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"OpenPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int OpenPoint
        {
            get { return _OpenPoint; }
            set { _OpenPoint = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
