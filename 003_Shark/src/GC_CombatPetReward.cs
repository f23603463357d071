/*
 * Holds a protobuf message named GC_CombatPetReward that wraps one nested SMDCombatPetSceneData
 * message as field 1, CombatPetUnits.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace Shark
{
    // gc_combatpetreward
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"GC_CombatPetReward")]
    public partial class GC_CombatPetReward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts null. With DefaultValue(null), a null reference is left off the wire, and a
        /// reader that finds no field 1 keeps it null, so callers should check before use.
        /// </summary>
        private Shark.SMDCombatPetSceneData _CombatPetUnits = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"CombatPetUnits", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Shark.SMDCombatPetSceneData CombatPetUnits
        {
            get { return _CombatPetUnits; }
            set { _CombatPetUnits = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
