/*
 * Protobuf-net message contract whose sole field is the required signed int TowerId at tag 1, with
 * unknown wire fields preserved through extensionObject.
 */
using System;

namespace Shark
{
    [global::ProtoBuf.ProtoContract(Name=@"CG_TowerFirstTimeReward_Ask")]
    [Serializable]
    public class CG_TowerFirstTimeReward_Ask : global::ProtoBuf.IExtensible
    {

        private int _TowerId;
        /// <summary>
        /// Written even when 0 because IsRequired is set; ZigZag encodes 3 as 6.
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
