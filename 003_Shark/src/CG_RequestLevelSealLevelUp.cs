using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_RequestLevelSealLevelUp")]
    public class CG_RequestLevelSealLevelUp : IExtensible
    {
        public CG_RequestLevelSealLevelUp() {}

        private int _Type;
        /// <summary>
        /// Type is required, while CostType is optional.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private int _CostType = default(int);
        [ProtoMember(2, IsRequired = false, Name=@"CostType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int CostType
        {
            get { return _CostType; }
            // Any assignment, even 0, sets CostTypeSpecified and so puts CostType on the wire.
            set { _CostType = value; _CostTypeSpecified = true; }
        }
        /// <summary>
        /// Stays false after a read that lacked field 2, and CostType then holds the default 0.
        /// </summary>
        private bool _CostTypeSpecified;
        public bool CostTypeSpecified
        {
            get { return _CostTypeSpecified; }
            set { _CostTypeSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
