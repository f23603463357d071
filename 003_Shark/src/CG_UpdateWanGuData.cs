/*
 * Declares CG_UpdateWanGuData, a protobuf message with no fields of its own, so it encodes to zero
 * bytes; any fields met on read are kept in the extension object.
 */
using System;
using ProtoBuf;
namespace Shark
{
    // cg_updatewangudata
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CG_UpdateWanGuData")]
    public partial class CG_UpdateWanGuData : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
