using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Two required ids, always written. Tags 1 and 2 identify them on the wire, not their names.
    /// </summary>
    [Serializable, ProtoContract(Name=@"PetTreasureSceneData")]
    public class PetTreasureSceneData : IExtensible
    {
        public PetTreasureSceneData() {}

        private int _SceneId;
        [ProtoMember(1, IsRequired = true, Name=@"SceneId", DataFormat = DataFormat.TwosComplement)]
        public int SceneId
        {
            get { return _SceneId; }
            set { _SceneId = value; }
        }

        private int _BossId;
        [ProtoMember(2, IsRequired = true, Name=@"BossId", DataFormat = DataFormat.TwosComplement)]
        public int BossId
        {
            get { return _BossId; }
            set { _BossId = value; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Holds unknown wire fields so they round-trip. It is created only when createIfMissing is
        /// true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
