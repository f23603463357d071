using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"SMDWingUnit")]
    public class SMDWingUnit : IExtensible
    {
        public SMDWingUnit() {}

        private int _Id;
        [ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private long _ExpireTime;
        [ProtoMember(2, IsRequired = true, Name=@"ExpireTime", DataFormat = DataFormat.TwosComplement)]
        public long ExpireTime
        {
            get { return _ExpireTime; }
            set { _ExpireTime = value; }
        }

        /// <summary>
        /// Optional member, written only while LevelUpIdSpecified is true. The setter turns that
        /// flag on even when 0 is assigned.
        /// </summary>
        private int _LevelUpId = default(int);
        [ProtoMember(3, IsRequired = false, Name=@"LevelUpId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int LevelUpId
        {
            get { return _LevelUpId; }
            set { _LevelUpId = value; _LevelUpIdSpecified = true; }
        }
        /// <summary>
        /// protobuf-net finds this by the Specified naming pattern, so renaming it breaks the link.
        /// Clearing it drops the field from output but keeps the value.
        /// </summary>
        private bool _LevelUpIdSpecified;
        public bool LevelUpIdSpecified
        {
            get { return _LevelUpIdSpecified; }
            set { _LevelUpIdSpecified = value; }
        }

        /// <summary>
        /// Same optional pattern. A message without field 4 leaves SmallLevel at 0 and
        /// SmallLevelSpecified false.
        /// </summary>
        private int _SmallLevel = default(int);
        [ProtoMember(4, IsRequired = false, Name=@"SmallLevel", DataFormat = DataFormat.TwosComplement)]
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

        /// <summary>
        /// Same pattern. After decoding, the Specified flag tells a sent 0 apart from an absent
        /// field.
        /// </summary>
        private int _SmallTotalLevel = default(int);
        [ProtoMember(5, IsRequired = false, Name=@"SmallTotalLevel", DataFormat = DataFormat.TwosComplement)]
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

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
