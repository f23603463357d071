using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"SMDPetData")]
    public class SMDPetData : IExtensible
    {
        public SMDPetData() {}

        private int _Level;
        [ProtoMember(1, IsRequired = true, Name=@"Level", DataFormat = DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        private int _Exp;
        [ProtoMember(2, IsRequired = true, Name=@"Exp", DataFormat = DataFormat.TwosComplement)]
        public int Exp
        {
            get { return _Exp; }
            set { _Exp = value; }
        }

        /// <summary>
        /// An opaque byte blob written as a length-prefixed field; this contract does not interpret
        /// it, and a zero-length array is still written because the field is required.
        /// </summary>
        private byte[] _PetMount;
        [ProtoMember(3, IsRequired = true, Name=@"PetMount", DataFormat = DataFormat.Default)]
        public byte[] PetMount
        {
            get { return _PetMount; }
            set { _PetMount = value; }
        }

        /// <summary>
        /// Stored independently; nothing here checks it against PetMount or MountSkill.
        /// </summary>
        private int _SelMountId;
        [ProtoMember(4, IsRequired = true, Name=@"SelMountId", DataFormat = DataFormat.TwosComplement)]
        public int SelMountId
        {
            get { return _SelMountId; }
            set { _SelMountId = value; }
        }

        /// <summary>
        /// MountSkill, ExpireData and PetStarData start empty and receive decoded entries in wire
        /// order; none is keyed, so duplicates are kept.
        /// </summary>
        private List<SMDPetSkillData> _MountSkill = new List<SMDPetSkillData>();
        [ProtoMember(5, Name=@"MountSkill", DataFormat = DataFormat.Default)]
        public List<SMDPetSkillData> MountSkill
        {
            get { return _MountSkill; }
            set { _MountSkill = value; }
        }

        private List<SMDPetExpireData> _ExpireData = new List<SMDPetExpireData>();
        [ProtoMember(6, Name=@"ExpireData", DataFormat = DataFormat.Default)]
        public List<SMDPetExpireData> ExpireData
        {
            get { return _ExpireData; }
            set { _ExpireData = value; }
        }

        private List<SMDPetStarData> _PetStarData = new List<SMDPetStarData>();
        [ProtoMember(7, Name=@"PetStarData", DataFormat = DataFormat.Default)]
        public List<SMDPetStarData> PetStarData
        {
            get { return _PetStarData; }
            set { _PetStarData = value; }
        }

        /// <summary>
        /// SmallLevel and SmallTotalLevel are optional; each Specified flag is set by any
        /// assignment, including during decode, and stays false when the tag is absent.
        /// </summary>
        private int _SmallLevel = default(int);
        [ProtoMember(8, IsRequired = false, Name=@"SmallLevel", DataFormat = DataFormat.TwosComplement)]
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
        [ProtoMember(9, IsRequired = false, Name=@"SmallTotalLevel", DataFormat = DataFormat.TwosComplement)]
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
