/*
 * Protobuf-net contract for a small activity avatar record. Level is required and always written.
 * CurExp and CurActiveAvatarID are optional with a default of 0, so they are omitted when zero and
 * read back as 0 when absent.
 */
using System;
namespace Shark
{
    using global::System;
    using global::System.Collections.Generic;
    using global::ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDActivityAvatarData")]
    public class SMDActivityAvatarData : global::ProtoBuf.IExtensible
    {
        private int _Level;
        /// <summary>
        /// Required, so Level 0 is still serialized.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        private int _CurExp;
        /// <summary>
        /// A zero experience value adds nothing to the output, and a missing field deserializes as
        /// 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"CurExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CurExp
        {
            get { return _CurExp; }
            set { _CurExp = value; }
        }
        private int _CurActiveAvatarID;
        /// <summary>
        /// As with CurExp, an id of 0 is treated as "not written" and cannot be told apart from an
        /// absent field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"CurActiveAvatarID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CurActiveAvatarID
        {
            get { return _CurActiveAvatarID; }
            set { _CurActiveAvatarID = value; }
        }
        /// <summary>
        /// Stores fields with unknown tags, so they survive deserialize-then-serialize.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
