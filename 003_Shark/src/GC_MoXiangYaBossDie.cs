/*
 * Declares GC_MoXiangYaBossDie, a protobuf-net message with one repeated int field, BossIdList, at
 * tag 1, plus an extension object for fields it does not declare.
 */
namespace Shark {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GC_MoXiangYaBossDie")]
    public class GC_MoXiangYaBossDie : global::ProtoBuf.IExtensible {
        private readonly global::System.Collections.Generic.List<int> _BossIdList = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Not packed, so each id is written as its own plain varint. Because TwosComplement does
        /// not zigzag-encode, a negative id costs ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"BossIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> BossIdList {
            get { return _BossIdList; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// 获得扩展数据
        /// </summary>
        /// <param name="createIfMissing">如果没有扩展数据是否创建</param>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
