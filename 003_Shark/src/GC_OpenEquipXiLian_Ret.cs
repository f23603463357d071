/*
 * Defines the protobuf-net message GC_OpenEquipXiLian_Ret, with an integer RetType at field 1 and
 * an OpenPoint at field 2. OpenPoint has the same name and varint encoding as in
 * CG_OpenEquipXiLian_Ask, but its field number there is 1, not 2.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GC_OpenEquipXiLian_Ret")]
    public class GC_OpenEquipXiLian_Ret : global::ProtoBuf.IExtensible
    {
        private int _RetType;
        /// <summary>
        /// Both fields are required, so a RetType of 0 is still serialized rather than dropped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RetType
        {
            get { return _RetType; }
            set { _RetType = value; }
        }
        private int _OpenPoint;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"OpenPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
