using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"SMDAvatarData")]
    public class SMDAvatarData : IExtensible
    {
        public SMDAvatarData() {}

        /// <summary>
        /// Elements go out in list order, one entry per element. Deserializing into an existing
        /// instance appends rather than replacing.
        /// </summary>
        private List<SMDAvatarUnit> _AvatarUnits = new List<SMDAvatarUnit>();
        [ProtoMember(1, Name=@"AvatarUnits", DataFormat = DataFormat.Default)]
        public List<SMDAvatarUnit> AvatarUnits
        {
            get { return _AvatarUnits; }
            set { _AvatarUnits = value; }
        }

        private bool _IsShowAvatar;
        /// <summary>
        /// Required bool, written even when false.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"IsShowAvatar", DataFormat = DataFormat.Default)]
        public bool IsShowAvatar
        {
            get { return _IsShowAvatar; }
            set { _IsShowAvatar = value; }
        }

        private int _SelectModelId;
        /// <summary>
        /// The selection ids are plain ints. Nothing here checks them against the entries in
        /// AvatarUnits.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"SelectModelId", DataFormat = DataFormat.TwosComplement)]
        public int SelectModelId
        {
            get { return _SelectModelId; }
            set { _SelectModelId = value; }
        }

        private int _SelectWeaponId;
        [ProtoMember(4, IsRequired = true, Name=@"SelectWeaponId", DataFormat = DataFormat.TwosComplement)]
        public int SelectWeaponId
        {
            get { return _SelectWeaponId; }
            set { _SelectWeaponId = value; }
        }

        private int _AvatarLevel;
        [ProtoMember(5, IsRequired = true, Name=@"AvatarLevel", DataFormat = DataFormat.TwosComplement)]
        public int AvatarLevel
        {
            get { return _AvatarLevel; }
            set { _AvatarLevel = value; }
        }

        private int _AvatarExp;
        [ProtoMember(6, IsRequired = true, Name=@"AvatarExp", DataFormat = DataFormat.TwosComplement)]
        public int AvatarExp
        {
            get { return _AvatarExp; }
            set { _AvatarExp = value; }
        }

        private int _SelectHairId;
        /// <summary>
        /// SelectHairId is defined by tag 7, not by its position next to the other selections.
        /// </summary>
        [ProtoMember(7, IsRequired = true, Name=@"SelectHairId", DataFormat = DataFormat.TwosComplement)]
        public int SelectHairId
        {
            get { return _SelectHairId; }
            set { _SelectHairId = value; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Holds wire fields with no member here.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
