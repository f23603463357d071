using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_EQUIP_ITEM")]
    public class CG_EQUIP_ITEM : IExtensible
    {
        public CG_EQUIP_ITEM() {}

        private long _EquipGuid;
        /// <summary>
        /// Required, so EquipGuid is always written.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"EquipGuid", DataFormat = DataFormat.TwosComplement)]
        public long EquipGuid
        {
            get { return _EquipGuid; }
            set { _EquipGuid = value; }
        }

        private long _GuidSwap = default(long);
        /// <summary>
        /// Optional: sent only once GuidSwap has been assigned or GuidSwapSpecified set, so an
        /// unset swap and a swap of 0 differ.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"GuidSwap", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long GuidSwap
        {
            get { return _GuidSwap; }
            set { _GuidSwap = value; _GuidSwapSpecified = true; }
        }
        private bool _GuidSwapSpecified;
        public bool GuidSwapSpecified
        {
            get { return _GuidSwapSpecified; }
            set { _GuidSwapSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
