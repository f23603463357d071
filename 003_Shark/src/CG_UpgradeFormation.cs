/*
 * A protobuf-net message with one required 32-bit Type at tag 1 and no GuildId; Type is written
 * even when it is 0, and a negative value takes ten varint bytes.
 */
using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_UpgradeFormation")]
    public class CG_UpgradeFormation : IExtensible
    {
        public CG_UpgradeFormation() {}

        private int _Type;
        [ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
