/*
 * An empty protobuf-net message whose only state is the store for fields it does not declare.
 */
namespace Shark {
    /// <summary>
    /// 购买婚宴副本次数返回
    /// </summary>
    [System.Serializable, ProtoBuf.ProtoContract(Name=@"GC_BuyMarryFubenTimes_Ret")]
    public class GC_BuyMarryFubenTimes_Ret : ProtoBuf.IExtensible {
        /// <summary>
        /// Stays null until protobuf-net asks for it with createIfMissing set.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        public GC_BuyMarryFubenTimes_Ret() {
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
