/*
 * Protobuf-net message contract carrying one required bool, IsLimit, at tag 1, and an extension
 * object that keeps fields this contract does not declare.
 */
using System;

namespace Shark
{
    [global::ProtoBuf.ProtoContract(Name=@"CG_SetFlyLimit")]
    [Serializable]
    public class CG_SetFlyLimit : global::ProtoBuf.IExtensible
    {

        private bool _IsLimit;
        /// <summary>
        /// Bools use plain varint encoding (false 0, true 1); being required, false is still
        /// written.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"IsLimit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsLimit
        {
            get { return _IsLimit; }
            set { _IsLimit = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
