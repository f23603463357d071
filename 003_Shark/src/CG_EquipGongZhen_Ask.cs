/*
 * Declares a protobuf-net message with a single int, EquipPoint, written under field tag 1 as a
 * varint.
 */
using System;
using ProtoBuf;
namespace Shark
{
    [global::ProtoBuf.ProtoContract(Name=@"CG_EquipGongZhen_Ask")]
    [global::System.Serializable]
    public class CG_EquipGongZhen_Ask : global::ProtoBuf.IExtensible
    {
        public CG_EquipGongZhen_Ask() {}
        
        private int _EquipPoint;
        /// <summary>
        /// IsRequired makes protobuf-net write this field even when it is 0, so the receiver always
        /// gets an explicit value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"EquipPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int EquipPoint
        {
          get { return _EquipPoint; }
          set { _EquipPoint = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
    
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
