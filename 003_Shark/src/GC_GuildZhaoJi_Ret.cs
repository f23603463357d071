using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// All eleven fields are required and always written. Tags 1 to 11 fix the layout, and
    /// renumbering any of them breaks decoding.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_GuildZhaoJi_Ret")]
    public class GC_GuildZhaoJi_Ret : IExtensible
    {
        public GC_GuildZhaoJi_Ret() {}

        private int _GuildPosition;
        [ProtoMember(1, IsRequired = true, Name=@"GuildPosition", DataFormat = DataFormat.TwosComplement)]
        public int GuildPosition
        {
            get { return _GuildPosition; }
            set { _GuildPosition = value; }
        }

        private long _TargetGuid;
        /// <summary>
        /// As a varint, a long id up to 2^63-1 takes at most nine bytes, and a negative one takes
        /// ten.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"TargetGuid", DataFormat = DataFormat.TwosComplement)]
        public long TargetGuid
        {
            get { return _TargetGuid; }
            set { _TargetGuid = value; }
        }

        private int _TargetMenPai;
        [ProtoMember(3, IsRequired = true, Name=@"TargetMenPai", DataFormat = DataFormat.TwosComplement)]
        public int TargetMenPai
        {
            get { return _TargetMenPai; }
            set { _TargetMenPai = value; }
        }

        private int _TargetLvl;
        [ProtoMember(4, IsRequired = true, Name=@"TargetLvl", DataFormat = DataFormat.TwosComplement)]
        public int TargetLvl
        {
            get { return _TargetLvl; }
            set { _TargetLvl = value; }
        }

        private int _TargetVipLvl;
        [ProtoMember(5, IsRequired = true, Name=@"TargetVipLvl", DataFormat = DataFormat.TwosComplement)]
        public int TargetVipLvl
        {
            get { return _TargetVipLvl; }
            set { _TargetVipLvl = value; }
        }

        private string _TargetName;
        /// <summary>
        /// Written as length-prefixed UTF-8. A three-letter ASCII name costs five bytes: one for
        /// the key, one for the length and three for the text.
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name=@"TargetName", DataFormat = DataFormat.Default)]
        public string TargetName
        {
            get { return _TargetName; }
            set { _TargetName = value; }
        }

        private int _SceneId;
        [ProtoMember(7, IsRequired = true, Name=@"SceneId", DataFormat = DataFormat.TwosComplement)]
        public int SceneId
        {
            get { return _SceneId; }
            set { _SceneId = value; }
        }

        private int _SceneInstId;
        [ProtoMember(8, IsRequired = true, Name=@"SceneInstId", DataFormat = DataFormat.TwosComplement)]
        public int SceneInstId
        {
            get { return _SceneInstId; }
            set { _SceneInstId = value; }
        }

        private float _PosX;
        /// <summary>
        /// PosX and PosZ take four bytes each as raw floats and are sent even at 0.0.
        /// </summary>
        [ProtoMember(9, IsRequired = true, Name=@"PosX", DataFormat = DataFormat.FixedSize)]
        public float PosX
        {
            get { return _PosX; }
            set { _PosX = value; }
        }

        private float _PosZ;
        [ProtoMember(10, IsRequired = true, Name=@"PosZ", DataFormat = DataFormat.FixedSize)]
        public float PosZ
        {
            get { return _PosZ; }
            set { _PosZ = value; }
        }

        private int _Sex;
        /// <summary>
        /// Sex sits at tag 11 after the position fields. The tag, not where the property sits in
        /// the class, sets its place in the layout.
        /// </summary>
        [ProtoMember(11, IsRequired = true, Name=@"Sex", DataFormat = DataFormat.TwosComplement)]
        public int Sex
        {
            get { return _Sex; }
            set { _Sex = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
