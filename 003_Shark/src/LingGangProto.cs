/*
 * Declares three protobuf-net messages about LingGang. GC_LingGangSystemOpen holds a level and a
 * step level, GC_AddLingGangExp holds a 64-bit Exp, and CG_LingGangLevelUp_Ask holds an Itemid.
 * Every field is required, so each one is written even when it is zero. Each class keeps unknown
 * wire fields in its extension object.
 */
namespace Shark {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GC_LingGangSystemOpen")]
    public class GC_LingGangSystemOpen : global::ProtoBuf.IExtensible {
        private int _LingGangLevel;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"LingGangLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LingGangLevel {
            get { return _LingGangLevel; }
            set { _LingGangLevel = value; }
        }
        private int _LingGangStepLevel;
        /// <summary>
        /// Uses tag 3, not 2. Fields are matched on the wire by tag number, so this number must
        /// agree with the peer's definition, and the order of fields in the class does not matter.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"LingGangStepLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LingGangStepLevel {
            get { return _LingGangStepLevel; }
            set { _LingGangStepLevel = value; }
        }
        /// <summary>
        /// Holds fields read from the wire that this class does not declare, so they are written
        /// out again when the object is re-serialized. GetExtensionObject creates it only when
        /// asked.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// 获得扩展数据
        /// </summary>
        /// <param name="createIfMissing">如果没有扩展数据是否创建</param>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GC_AddLingGangExp")]
    public class GC_AddLingGangExp : global::ProtoBuf.IExtensible {
        private long _Exp;
        /// <summary>
        /// A long with TwosComplement is encoded as a 64-bit varint, so amounts beyond the int
        /// range arrive intact. A negative amount takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Exp {
            get { return _Exp; }
            set { _Exp = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// 获得扩展数据
        /// </summary>
        /// <param name="createIfMissing">如果没有扩展数据是否创建</param>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CG_LingGangLevelUp_Ask")]
    public class CG_LingGangLevelUp_Ask : global::ProtoBuf.IExtensible {
        private int _Itemid;
        /// <summary>
        /// Required like every field in this file, so an Itemid of 0 is still sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Itemid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Itemid {
            get { return _Itemid; }
            set { _Itemid = value; }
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
