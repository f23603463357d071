using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Peers match this message by its fields' tag numbers, not by property names, so renumbering a
    /// member breaks decoding on the other side.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_EquipSpecialRune_Ask")]
    public class CG_EquipSpecialRune_Ask : IExtensible
    {
        public CG_EquipSpecialRune_Ask() {}

        private long _Guid;
        [ProtoMember(1, IsRequired = true, Name=@"Guid", DataFormat = DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }

        /// <summary>
        /// Type is required, so a value of zero is still written rather than dropped.
        /// </summary>
        private int _Type;
        [ProtoMember(2, IsRequired = true, Name=@"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
