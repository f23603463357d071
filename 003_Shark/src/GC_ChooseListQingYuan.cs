/*
 * A protobuf-net message whose single repeated int field, tag 1, lists the selectable entries;
 * unknown fields go to the extension object.
 */
namespace Shark {
    [System.Serializable, ProtoBuf.ProtoContract(Name=@"GC_ChooseListQingYuan")]
    public class GC_ChooseListQingYuan : ProtoBuf.IExtensible {
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Preallocated and readonly, so List is never null and decoding appends into this same
        /// list.
        /// </summary>
        private readonly System.Collections.Generic.List<int> _List = new System.Collections.Generic.List<int>();

        public GC_ChooseListQingYuan() {
        }

        /// <summary>
        /// 可选列表
        /// </summary>
        [ProtoBuf.ProtoMember(1, Name=@"List", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> List {
            get { return _List; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
