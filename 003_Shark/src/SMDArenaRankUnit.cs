using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Tags 1-8 are required; tags 9 and 11-15 are optional with flags; tag 10 is repeated. Tags up
    /// to 15 fit a one-byte key (15 &lt;&lt; 3 = 120), while tag 16 would need two bytes (16
    /// &lt;&lt; 3 = 128).
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDArenaRankUnit")]
    public class SMDArenaRankUnit : IExtensible
    {
        public SMDArenaRankUnit() {}

        private int _Rank;
        [ProtoMember(1, IsRequired = true, Name=@"Rank", DataFormat = DataFormat.TwosComplement)]
        public int Rank
        {
            get { return _Rank; }
            set { _Rank = value; }
        }

        private long _Guid;
        [ProtoMember(2, IsRequired = true, Name=@"Guid", DataFormat = DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }

        private long _CombatPower;
        [ProtoMember(3, IsRequired = true, Name=@"CombatPower", DataFormat = DataFormat.TwosComplement)]
        public long CombatPower
        {
            get { return _CombatPower; }
            set { _CombatPower = value; }
        }

        private string _Name;
        /// <summary>
        /// Required string with no initializer, so it is null on a fresh instance until assigned.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name=@"Name", DataFormat = DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private bool _Robot;
        /// <summary>
        /// Required bools are always written, so false still costs two bytes.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name=@"Robot", DataFormat = DataFormat.Default)]
        public bool Robot
        {
            get { return _Robot; }
            set { _Robot = value; }
        }

        private bool _Fighting;
        [ProtoMember(6, IsRequired = true, Name=@"Fighting", DataFormat = DataFormat.Default)]
        public bool Fighting
        {
            get { return _Fighting; }
            set { _Fighting = value; }
        }

        private int _Gender;
        [ProtoMember(7, IsRequired = true, Name=@"Gender", DataFormat = DataFormat.TwosComplement)]
        public int Gender
        {
            get { return _Gender; }
            set { _Gender = value; }
        }

        private int _Menpai;
        [ProtoMember(8, IsRequired = true, Name=@"Menpai", DataFormat = DataFormat.TwosComplement)]
        public int Menpai
        {
            get { return _Menpai; }
            set { _Menpai = value; }
        }

        private int _WingId = default(int);
        /// <summary>
        /// Assigning WingId marks it specified even when the value is 0. Clear WingIdSpecified to
        /// leave it out.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name=@"WingId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int WingId
        {
            get { return _WingId; }
            set { _WingId = value; _WingIdSpecified = true; }
        }
        private bool _WingIdSpecified;
        public bool WingIdSpecified
        {
            get { return _WingIdSpecified; }
            set { _WingIdSpecified = value; }
        }

        /// <summary>
        /// Starts as an empty list, so Add works without a null check. The setter accepts any list,
        /// including null.
        /// </summary>
        private List<AvatarColorInfo> _AvatarColorInfo = new List<AvatarColorInfo>();
        /// <summary>
        /// An empty list writes nothing, so a reader sees it as absent. Each element is a separate
        /// length-prefixed entry under tag 10. Deserializing into an existing instance appends to
        /// the list.
        /// </summary>
        [ProtoMember(10, Name=@"AvatarColorInfo", DataFormat = DataFormat.Default)]
        public List<AvatarColorInfo> AvatarColorInfo
        {
            get { return _AvatarColorInfo; }
            set { _AvatarColorInfo = value; }
        }

        private int _ClothModelID = default(int);
        [ProtoMember(11, IsRequired = false, Name=@"ClothModelID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ClothModelID
        {
            get { return _ClothModelID; }
            set { _ClothModelID = value; _ClothModelIDSpecified = true; }
        }
        private bool _ClothModelIDSpecified;
        public bool ClothModelIDSpecified
        {
            get { return _ClothModelIDSpecified; }
            set { _ClothModelIDSpecified = value; }
        }

        private int _WeaponModelID = default(int);
        [ProtoMember(12, IsRequired = false, Name=@"WeaponModelID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int WeaponModelID
        {
            get { return _WeaponModelID; }
            set { _WeaponModelID = value; _WeaponModelIDSpecified = true; }
        }
        private bool _WeaponModelIDSpecified;
        public bool WeaponModelIDSpecified
        {
            get { return _WeaponModelIDSpecified; }
            set { _WeaponModelIDSpecified = value; }
        }

        private int _HairModelID = default(int);
        [ProtoMember(13, IsRequired = false, Name=@"HairModelID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int HairModelID
        {
            get { return _HairModelID; }
            set { _HairModelID = value; _HairModelIDSpecified = true; }
        }
        private bool _HairModelIDSpecified;
        public bool HairModelIDSpecified
        {
            get { return _HairModelIDSpecified; }
            set { _HairModelIDSpecified = value; }
        }

        private int _realmBigLevel = default(int);
        /// <summary>
        /// realmBigLevel and realmSmallLevel have separate flags, so either can be sent without the
        /// other.
        /// </summary>
        [ProtoMember(14, IsRequired = false, Name=@"realmBigLevel", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int realmBigLevel
        {
            get { return _realmBigLevel; }
            set { _realmBigLevel = value; _realmBigLevelSpecified = true; }
        }
        private bool _realmBigLevelSpecified;
        public bool realmBigLevelSpecified
        {
            get { return _realmBigLevelSpecified; }
            set { _realmBigLevelSpecified = value; }
        }

        private int _realmSmallLevel = default(int);
        [ProtoMember(15, IsRequired = false, Name=@"realmSmallLevel", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int realmSmallLevel
        {
            get { return _realmSmallLevel; }
            set { _realmSmallLevel = value; _realmSmallLevelSpecified = true; }
        }
        private bool _realmSmallLevelSpecified;
        public bool realmSmallLevelSpecified
        {
            get { return _realmSmallLevelSpecified; }
            set { _realmSmallLevelSpecified = value; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Keeps wire fields with no member here, so they survive a re-serialize.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
