using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"SMDPvpMatchData")]
    public class SMDPvpMatchData : IExtensible
    {
        public SMDPvpMatchData() {}

        private long _PlayerId;
        [ProtoMember(1, IsRequired = true, Name=@"PlayerId", DataFormat = DataFormat.TwosComplement)]
        public long PlayerId
        {
            get { return _PlayerId; }
            set { _PlayerId = value; }
        }

        /// <summary>
        /// PlayerName has no initialiser, so it is null until assigned despite being required.
        /// </summary>
        private string _PlayerName;
        [ProtoMember(2, IsRequired = true, Name=@"PlayerName", DataFormat = DataFormat.Default)]
        public string PlayerName
        {
            get { return _PlayerName; }
            set { _PlayerName = value; }
        }

        private int _TeamId;
        [ProtoMember(3, IsRequired = true, Name=@"TeamId", DataFormat = DataFormat.TwosComplement)]
        public int TeamId
        {
            get { return _TeamId; }
            set { _TeamId = value; }
        }

        /// <summary>
        /// Nothing here checks that LeaderGuid appears in PlayerGuidList.
        /// </summary>
        private long _LeaderGuid;
        [ProtoMember(4, IsRequired = true, Name=@"LeaderGuid", DataFormat = DataFormat.TwosComplement)]
        public long LeaderGuid
        {
            get { return _LeaderGuid; }
            set { _LeaderGuid = value; }
        }

        /// <summary>
        /// Nothing here keeps PlayerGuidList, PlayerLevelList and PlayerRealmList the same length.
        /// Any pairing by index depends on whoever fills them.
        /// </summary>
        private List<long> _PlayerGuidList = new List<long>();
        [ProtoMember(5, Name=@"PlayerGuidList", DataFormat = DataFormat.TwosComplement)]
        public List<long> PlayerGuidList
        {
            get { return _PlayerGuidList; }
            set { _PlayerGuidList = value; }
        }

        /// <summary>
        /// The list is not packed, so each level carries its own key byte 0x30. Three levels of 60
        /// take six bytes.
        /// </summary>
        private List<int> _PlayerLevelList = new List<int>();
        [ProtoMember(6, Name=@"PlayerLevelList", DataFormat = DataFormat.TwosComplement)]
        public List<int> PlayerLevelList
        {
            get { return _PlayerLevelList; }
            set { _PlayerLevelList = value; }
        }

        private List<int> _PlayerRealmList = new List<int>();
        [ProtoMember(7, Name=@"PlayerRealmList", DataFormat = DataFormat.TwosComplement)]
        public List<int> PlayerRealmList
        {
            get { return _PlayerRealmList; }
            set { _PlayerRealmList = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
