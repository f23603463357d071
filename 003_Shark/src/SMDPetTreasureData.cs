using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"SMDPetTreasureData")]
    public class SMDPetTreasureData : IExtensible
    {
        public SMDPetTreasureData() {}

        private int _MountId;
        [ProtoMember(1, IsRequired = true, Name=@"MountId", DataFormat = DataFormat.TwosComplement)]
        public int MountId
        {
            get { return _MountId; }
            set { _MountId = value; }
        }

        private int _SceneId;
        [ProtoMember(2, IsRequired = true, Name=@"SceneId", DataFormat = DataFormat.TwosComplement)]
        public int SceneId
        {
            get { return _SceneId; }
            set { _SceneId = value; }
        }

        private long _StartTime;
        [ProtoMember(3, IsRequired = true, Name=@"StartTime", DataFormat = DataFormat.TwosComplement)]
        public long StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }

        /// <summary>
        /// Nothing here ties Duration to StartTime or rejects negatives. A negative long costs ten
        /// bytes as TwosComplement.
        /// </summary>
        private long _Duration;
        [ProtoMember(4, IsRequired = true, Name=@"Duration", DataFormat = DataFormat.TwosComplement)]
        public long Duration
        {
            get { return _Duration; }
            set { _Duration = value; }
        }

        /// <summary>
        /// It starts as an empty list, so a message with no scene entries still gives an empty list
        /// rather than null. Entries keep their wire order.
        /// </summary>
        private List<PetTreasureSceneData> _SceneList = new List<PetTreasureSceneData>();
        [ProtoMember(5, Name=@"SceneList", DataFormat = DataFormat.Default)]
        public List<PetTreasureSceneData> SceneList
        {
            get { return _SceneList; }
            set { _SceneList = value; }
        }

        /// <summary>
        /// It follows the same rule as SceneList: empty by default, one tag-6 element per entry,
        /// order preserved.
        /// </summary>
        private List<PetTreasureRewardData> _RewardList = new List<PetTreasureRewardData>();
        [ProtoMember(6, Name=@"RewardList", DataFormat = DataFormat.Default)]
        public List<PetTreasureRewardData> RewardList
        {
            get { return _RewardList; }
            set { _RewardList = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
