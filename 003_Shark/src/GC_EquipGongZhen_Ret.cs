/*
 * Declares a protobuf-net message carrying one required int, EquipGongZhenLevel, at tag 1. Unknown
 * incoming fields are kept in its extension object.
 */
using System;
using ProtoBuf;
namespace Shark
{
    [global::ProtoBuf.ProtoContract(Name=@"GC_EquipGongZhen_Ret")]
    [global::System.Serializable]
    public class GC_EquipGongZhen_Ret : global::ProtoBuf.IExtensible
    {
        public GC_EquipGongZhen_Ret() {}
        
        private int _EquipGongZhenLevel;
        /// <summary>
        /// Being required, the level is written even when it is 0, so the message never serializes
        /// to an empty payload.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"EquipGongZhenLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int EquipGongZhenLevel
        {
          get { return _EquipGongZhenLevel; }
          set { _EquipGongZhenLevel = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
    
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
