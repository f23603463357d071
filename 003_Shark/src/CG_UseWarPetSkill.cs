/*
 * Declares CG_UseWarPetSkill, a protobuf message with no declared fields, so it encodes to an
 * empty body; unknown fields met on read are kept in the extension object.
 */
using System;
using ProtoBuf;
namespace Shark
{
    // cg_usewarpetskill
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CG_UseWarPetSkill")]
    public partial class CG_UseWarPetSkill : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
