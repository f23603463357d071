/*
 * An empty protobuf-net message with no members, so it encodes no fields of its own; any unread
 * fields are kept in its extension object.
 */
namespace Shark {
    /// <summary>
    /// 十一、娃像自动化设置
    /// </summary>
    [System.Serializable, ProtoBuf.ProtoContract(Name=@"CG_CardAutomaticStatu")]
    public class CG_CardAutomaticStatu : ProtoBuf.IExtensible {
        private ProtoBuf.IExtension extensionObject;

        public CG_CardAutomaticStatu() {
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
