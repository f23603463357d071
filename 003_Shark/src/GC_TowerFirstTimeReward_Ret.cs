/*
 * Protobuf-net message contract with the same wire layout as CG_TowerFirstTimeReward_Ask: one
 * required ZigZag int TowerId at tag 1 and an extension slot.
 */
using System;

namespace Shark
{
    [global::ProtoBuf.ProtoContract(Name=@"GC_TowerFirstTimeReward_Ret")]
    [Serializable]
    public class GC_TowerFirstTimeReward_Ret : global::ProtoBuf.IExtensible
    {

        private int _TowerId;
        /// <summary>
        /// Because tags and formats are identical, bytes from one type decode as the other.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"TowerId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int TowerId
        {
            get { return _TowerId; }
            set { _TowerId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
