using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_EquipRune_Ask")]
    public class CG_EquipRune_Ask : IExtensible
    {
        public CG_EquipRune_Ask() {}

        private long _Guid;
        /// <summary>
        /// Guid and Pos are both required, so a Pos of 0 is sent explicitly rather than omitted.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"Guid", DataFormat = DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }

        private int _Pos;
        [ProtoMember(2, IsRequired = true, Name=@"Pos", DataFormat = DataFormat.TwosComplement)]
        public int Pos
        {
            get { return _Pos; }
            set { _Pos = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
