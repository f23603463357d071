using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_EquipGhost_Ask")]
    public class CG_EquipGhost_Ask : IExtensible
    {
        public CG_EquipGhost_Ask() {}

        /// <summary>
        /// Values run from 0 to 2. OptType is stored as a plain int, so other values pass through
        /// the serializer unchecked.
        /// </summary>
        public enum ECG_EquipGhost_OptType
        {
            ECG_EquipGhost_OptType_Active = 0,
            ECG_EquipGhost_OptType_LevelUp = 1,
            ECG_EquipGhost_OptType_CALM = 2,
        }

        private int _OptType;
        /// <summary>
        /// Required, so OptType 0, the Active value, is still written explicitly.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"OptType", DataFormat = DataFormat.TwosComplement)]
        public int OptType
        {
            get { return _OptType; }
            set { _OptType = value; }
        }

        private int _Param = default(int);
        /// <summary>
        /// Optional: sent only when ParamSpecified is true, which any assignment sets.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"Param", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Param
        {
            get { return _Param; }
            set { _Param = value; _ParamSpecified = true; }
        }
        private bool _ParamSpecified;
        public bool ParamSpecified
        {
            get { return _ParamSpecified; }
            set { _ParamSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
