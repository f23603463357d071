using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The number in each ProtoMember is the field's identity on the wire. Changing or reusing a
    /// number breaks data already stored or sent, while renaming a property or its Name does not.
    /// IsRequired makes protobuf-net write each field even when it holds its default, so zeros are
    /// always present on the wire.
    /// </summary>
    [ProtoContract]
    public class SMDFormation : IExtensible
    {
        /// <summary>
        /// TwosComplement is a plain varint, so negative values round-trip but take ten bytes each.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name= @"Hp", DataFormat = DataFormat.TwosComplement)]
        public long Hp { get; set; } = default(long);
        [ProtoMember(2, IsRequired = true, Name= @"PMAttack", DataFormat = DataFormat.TwosComplement)]
        public int PMAttack { get; set; } = default(int);
        [ProtoMember(3, IsRequired = true, Name= @"PDefence", DataFormat = DataFormat.TwosComplement)]
        public int PDefence { get; set; } = default(int);
        [ProtoMember(4, IsRequired = true, Name= @"MDefence", DataFormat = DataFormat.TwosComplement)]
        public int MDefence { get; set; } = default(int);
        [ProtoMember(5, IsRequired = true, Name= @"Hit", DataFormat = DataFormat.TwosComplement)]
        public int Hit { get; set; } = default(int);
        [ProtoMember(6, IsRequired = true, Name= @"Miss", DataFormat = DataFormat.TwosComplement)]
        public int Miss { get; set; } = default(int);
        [ProtoMember(7, IsRequired = true, Name= @"Critical", DataFormat = DataFormat.TwosComplement)]
        public int Critical { get; set; } = default(int);
        [ProtoMember(8, IsRequired = true, Name= @"DeCritical", DataFormat = DataFormat.TwosComplement)]
        public int DeCritical { get; set; } = default(int);
        [ProtoMember(9, IsRequired = true, Name= @"Penetrate", DataFormat = DataFormat.TwosComplement)]
        public int Penetrate { get; set; } = default(int);
        [ProtoMember(10, IsRequired = true, Name= @"Tenacity", DataFormat = DataFormat.TwosComplement)]
        public int Tenacity { get; set; } = default(int);
        [ProtoMember(11, IsRequired = true, Name= @"CritDamInc", DataFormat = DataFormat.TwosComplement)]
        public int CritDamInc { get; set; } = default(int);
        [ProtoMember(12, IsRequired = true, Name= @"CritDamDec", DataFormat = DataFormat.TwosComplement)]
        public int CritDamDec { get; set; } = default(int);
        [ProtoMember(13, IsRequired = true, Name= @"GuildFormation", DataFormat = DataFormat.TwosComplement)]
        public int GuildFormation { get; set; } = default(int);
        /// <summary>
        /// Stays null until a field with an unknown number is read. It then carries those bytes, so
        /// serializing again keeps fields added by newer peers.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
