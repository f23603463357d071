/*
 * Holds a protobuf message named CG_EnterCombatPetScene that carries one optional integer,
 * LevelId, as field 1. LevelId reads 0 when unset. LevelIdSpecified, backed by the nullable field,
 * tells an absent value from an explicit 0, and that decides whether ShouldSerializeLevelId lets
 * protobuf-net write it.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace Shark
{
    // cg_entercombatpetscene
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CG_EnterCombatPetScene")]
    public partial class CG_EnterCombatPetScene : global::ProtoBuf.IExtensible
    {
        private int? _LevelId;
        /// <summary>
        /// TwosComplement writes a plain varint, so a negative LevelId takes ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"LevelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LevelId
        {
            get { return _LevelId ?? default(int); }
            set { _LevelId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool LevelIdSpecified
        {
            get { return _LevelId != null; }
            set { if (value == (_LevelId == null)) _LevelId = value ? this.LevelId : (int?)null; }
        }
        private bool ShouldSerializeLevelId() { return LevelIdSpecified; }
        private void ResetLevelId() { LevelIdSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
