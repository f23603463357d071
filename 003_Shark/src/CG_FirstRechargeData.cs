/*
 * Declares CG_FirstRechargeData, a protobuf-net message whose only field is a repeated list of
 * SMDFirstRechargeData sub-messages under tag 1. Fields read from the wire that it does not
 * declare are kept in an extension object.
 */
namespace Shark {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CG_FirstRechargeData")]
    public class CG_FirstRechargeData : global::ProtoBuf.IExtensible {
        /// <summary>
        /// The list is readonly and created empty, so it is never null. Deserialization and callers
        /// add items to it rather than assigning a new list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::Shark.SMDFirstRechargeData> _FirstRechargeList = new global::System.Collections.Generic.List<global::Shark.SMDFirstRechargeData>();
        [global::ProtoBuf.ProtoMember(1, Name=@"FirstRechargeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::Shark.SMDFirstRechargeData> FirstRechargeList {
            get { return _FirstRechargeList; }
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
