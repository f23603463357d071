/*
 * Protobuf-net message that carries one SMDLingBaoUnit at tag 1. Its extension store keeps fields
 * this class does not declare, so they survive being read and written again.
 */
using ProtoBuf;
using System.ComponentModel;

namespace Shark
{
    [ProtoContract]
    public class GC_UnlockLingBao_Ret : global::ProtoBuf.IExtensible
    {
    
        /// <summary>
        /// Stays null when tag 1 is absent from the input, so readers must check it before use.
        /// </summary>
        private SMDLingBaoUnit _UnlockUnit;
        [ProtoMember(1, IsRequired = false, Name = @"UnlockUnit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public SMDLingBaoUnit UnlockUnit
        {
            get { return _UnlockUnit; }
            set { _UnlockUnit = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
