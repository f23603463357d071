/*
 * Protobuf-net message contract with a single required signed int CDTimeId at tag 1; undeclared
 * fields received are retained in extensionObject.
 */
using System;

namespace Shark
{
    [global::ProtoBuf.ProtoContract(Name=@"GC_RemoveCDTime")]
    [Serializable]
    public class GC_RemoveCDTime : global::ProtoBuf.IExtensible
    {

        private int _CDTimeId;
        /// <summary>
        /// IsRequired makes 0 appear on the wire; ZigZag encodes 5 as 10.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"CDTimeId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int CDTimeId
        {
            get { return _CDTimeId; }
            set { _CDTimeId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
