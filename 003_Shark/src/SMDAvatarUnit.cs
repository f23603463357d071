using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"SMDAvatarUnit")]
    public class SMDAvatarUnit : IExtensible
    {
        public SMDAvatarUnit() {}

        private int _Id;
        [ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private long _ExpireTime;
        /// <summary>
        /// Required long, sent even when 0.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"ExpireTime", DataFormat = DataFormat.TwosComplement)]
        public long ExpireTime
        {
            get { return _ExpireTime; }
            set { _ExpireTime = value; }
        }

        private List<SMDAvatarPartUnit> _AvatarPartUnit = new List<SMDAvatarPartUnit>();
        /// <summary>
        /// Repeated field: an empty list writes nothing, and deserializing into an existing
        /// instance appends.
        /// </summary>
        [ProtoMember(3, Name=@"AvatarPartUnit", DataFormat = DataFormat.Default)]
        public List<SMDAvatarPartUnit> AvatarPartUnit
        {
            get { return _AvatarPartUnit; }
            set { _AvatarPartUnit = value; }
        }

        private int _LevelUpId;
        [ProtoMember(4, IsRequired = true, Name=@"LevelUpId", DataFormat = DataFormat.TwosComplement)]
        public int LevelUpId
        {
            get { return _LevelUpId; }
            set { _LevelUpId = value; }
        }

        private int _SmallLevel = default(int);
        /// <summary>
        /// SmallLevel and SmallTotalLevel are optional. Assignment marks them specified even at 0,
        /// so clear the flag to omit one.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name=@"SmallLevel", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int SmallLevel
        {
            get { return _SmallLevel; }
            set { _SmallLevel = value; _SmallLevelSpecified = true; }
        }
        private bool _SmallLevelSpecified;
        public bool SmallLevelSpecified
        {
            get { return _SmallLevelSpecified; }
            set { _SmallLevelSpecified = value; }
        }

        private int _SmallTotalLevel = default(int);
        [ProtoMember(6, IsRequired = false, Name=@"SmallTotalLevel", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int SmallTotalLevel
        {
            get { return _SmallTotalLevel; }
            set { _SmallTotalLevel = value; _SmallTotalLevelSpecified = true; }
        }
        private bool _SmallTotalLevelSpecified;
        public bool SmallTotalLevelSpecified
        {
            get { return _SmallTotalLevelSpecified; }
            set { _SmallTotalLevelSpecified = value; }
        }

        /// <summary>
        /// Holds wire fields with no member here, so they round-trip.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
