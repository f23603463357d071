/*
 * Declares a protobuf-net message with two required ints, TreasureType at tag 1 and DrawType at
 * tag 2, both written as varints.
 */
using System;
using ProtoBuf;
namespace Shark
{
    [global::ProtoBuf.ProtoContract(Name=@"CG_NewTreasure_Ask")]
    [global::System.Serializable]
    public class CG_NewTreasure_Ask : global::ProtoBuf.IExtensible
    {
        public CG_NewTreasure_Ask() {}
        
        private int _TreasureType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"TreasureType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TreasureType
        {
          get { return _TreasureType; }
          set { _TreasureType = value; }
        }
        private int _DrawType;
        /// <summary>
        /// Required fields are written even at their default of 0, so a DrawType of 0 still appears
        /// on the wire instead of being left out.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"DrawType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DrawType
        {
          get { return _DrawType; }
          set { _DrawType = value; }
        }
        /// <summary>
        /// Holds fields this contract does not declare; GetExtensionObject creates it only when
        /// asked to.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
    
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
