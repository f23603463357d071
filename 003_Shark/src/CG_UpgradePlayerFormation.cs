/*
 * A protobuf-net message with a required long GuildId at tag 1 and a required int FormationIndex
 * at tag 2, both written even when 0.
 */
using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_UpgradePlayerFormation")]
    public class CG_UpgradePlayerFormation : IExtensible
    {
        public CG_UpgradePlayerFormation() {}

        private long _GuildId;
        [ProtoMember(1, IsRequired = true, Name=@"GuildId", DataFormat = DataFormat.TwosComplement)]
        public long GuildId
        {
            get { return _GuildId; }
            set { _GuildId = value; }
        }

        private int _FormationIndex;
        /// <summary>
        /// GC_UpgradePlayerFormation_Ret declares a field of the same name and type at the same tag
        /// number, so the two messages share that layout for this one value.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"FormationIndex", DataFormat = DataFormat.TwosComplement)]
        public int FormationIndex
        {
            get { return _FormationIndex; }
            set { _FormationIndex = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
