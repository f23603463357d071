/*
 * Declares two protobuf-net messages that both hold a required ID at tag 1.
 * CG_CombatUpGetAttribute_Ask carries only that ID. GC_CombatUpGetAttribute_Ret adds an int
 * result, and its nested OprResult enum gives names to result values 0 to 4. Each class keeps
 * unrecognised wire fields in its own extension object.
 */
namespace Shark {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CG_CombatUpGetAttribute_Ask")]
    public class CG_CombatUpGetAttribute_Ask : global::ProtoBuf.IExtensible {
        private int _ID;
        /// <summary>
        /// IsRequired makes protobuf-net write the ID even when it is 0, instead of leaving it out
        /// as a default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ID {
            get { return _ID; }
            set { _ID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// 获得扩展数据
        /// </summary>
        /// <param name="createIfMissing">如果没有扩展数据是否创建</param>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GC_CombatUpGetAttribute_Ret")]
    public class GC_CombatUpGetAttribute_Ret : global::ProtoBuf.IExtensible {
        private int _ID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ID {
            get { return _ID; }
            set { _ID = value; }
        }
        private int _result;
        /// <summary>
        /// Declared as int rather than OprResult, so comparing it with the enum needs a cast, for
        /// example result == (int)OprResult.SUCCESS. Any int, including one outside 0..4, still
        /// deserializes into it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result {
            get { return _result; }
            set { _result = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// 获得扩展数据
        /// </summary>
        /// <param name="createIfMissing">如果没有扩展数据是否创建</param>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        
        /// <summary>
        /// Named codes for result. Each ProtoEnum Value pins a name to its number, so reordering
        /// the members would not change any number.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"OprResult")]
        public enum OprResult
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"SUCCESS", Value=0)]
            SUCCESS = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"MATERIAL_NOT_ENOUGH", Value=1)]
            MATERIAL_NOT_ENOUGH = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"EXP_NOT_FULL", Value=2)]
            EXP_NOT_FULL = 2,
            [global::ProtoBuf.ProtoEnum(Name=@"ALREAD_ALL_TOP_LEVEL", Value=3)]
            ALREAD_ALL_TOP_LEVEL = 3,
            [global::ProtoBuf.ProtoEnum(Name=@"IS_AUTO_PROMOTE", Value=4)]
            IS_AUTO_PROMOTE = 4
        }
        
    }
}
