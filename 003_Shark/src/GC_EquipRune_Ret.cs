using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Pos and Guid are both required, so each is written even when it is zero.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_EquipRune_Ret")]
    public class GC_EquipRune_Ret : IExtensible
    {
        public GC_EquipRune_Ret() {}

        private int _Pos;
        [ProtoMember(1, IsRequired = true, Name=@"Pos", DataFormat = DataFormat.TwosComplement)]
        public int Pos
        {
            get { return _Pos; }
            set { _Pos = value; }
        }

        /// <summary>
        /// Tag 2 fixes where Guid sits on the wire, not declaration order, so keep the numbers when
        /// reordering.
        /// </summary>
        private long _Guid;
        [ProtoMember(2, IsRequired = true, Name=@"Guid", DataFormat = DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
