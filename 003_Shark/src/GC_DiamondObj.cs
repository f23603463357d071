/*
 * Declares a protobuf-net message of four required ints, idDamond, level, indexBase and
 * equipPoint, at tags 1 to 4. Unlike the other messages here, its members use lower camel case,
 * and the wire names in the Name arguments match them exactly.
 */
using System;
using ProtoBuf;
namespace Shark
{
    [global::ProtoBuf.ProtoContract(Name=@"GC_DiamondObj")]
    [global::System.Serializable]
    public class GC_DiamondObj : global::ProtoBuf.IExtensible
    {
        public GC_DiamondObj() {}
        
        private int _idDamond;
        /// <summary>
        /// The Name keeps the spelling idDamond. Binary protobuf identifies the field only by tag
        /// 1, so renaming the property leaves the wire format unchanged, but changing the tag does
        /// change it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idDamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int idDamond
        {
          get { return _idDamond; }
          set { _idDamond = value; }
        }
        private int _level;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
          get { return _level; }
          set { _level = value; }
        }
        private int _indexBase;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"indexBase", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int indexBase
        {
          get { return _indexBase; }
          set { _indexBase = value; }
        }
        private int _equipPoint;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"equipPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int equipPoint
        {
          get { return _equipPoint; }
          set { _equipPoint = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
    
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
