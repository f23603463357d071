/*
 * Declares a protobuf-net message with a required TreasureType at tag 1, repeated int lists
 * ItemIdList and ItemCountList at tags 2 and 3, and a required DrawType at tag 4. TreasureType and
 * DrawType share their names with CG_NewTreasure_Ask, but here DrawType sits at tag 4 rather than
 * 2, so the two layouts differ.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace Shark
{
    [global::ProtoBuf.ProtoContract(Name=@"GC_NewTreasure_Ret")]
    [global::System.Serializable]
    public class GC_NewTreasure_Ret : global::ProtoBuf.IExtensible
    {
        public GC_NewTreasure_Ret() {}
        
        private int _TreasureType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"TreasureType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TreasureType
        {
          get { return _TreasureType; }
          set { _TreasureType = value; }
        }
        private readonly global::System.Collections.Generic.List<int> _ItemIdList = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Without IsPacked the list is written unpacked: each int gets its own tag-2 key followed
        /// by a varint, and an empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"ItemIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> ItemIdList
        {
            get { return _ItemIdList; }
        }
  
        /// <summary>
        /// Kept separately from ItemIdList; nothing in this class requires the two lists to have
        /// the same length.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _ItemCountList = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(3, Name=@"ItemCountList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> ItemCountList
        {
            get { return _ItemCountList; }
        }
  
        private int _DrawType;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"DrawType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DrawType
        {
          get { return _DrawType; }
          set { _DrawType = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
    
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
