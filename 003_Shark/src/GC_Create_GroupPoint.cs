using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Tags 1 to 8 are required or repeated; only LifeTime and BattleCamp are optional and use the
    /// Specified flags.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_Create_GroupPoint")]
    public class GC_Create_GroupPoint : IExtensible
    {
        public GC_Create_GroupPoint() {}

        private int _ObjId;
        [ProtoMember(1, IsRequired = true, Name=@"ObjId", DataFormat = DataFormat.TwosComplement)]
        public int ObjId
        {
            get { return _ObjId; }
            set { _ObjId = value; }
        }

        private int _GroupPointId;
        [ProtoMember(2, IsRequired = true, Name=@"GroupPointId", DataFormat = DataFormat.TwosComplement)]
        public int GroupPointId
        {
            get { return _GroupPointId; }
            set { _GroupPointId = value; }
        }

        private int _SceneGroupPointId;
        [ProtoMember(3, IsRequired = true, Name=@"SceneGroupPointId", DataFormat = DataFormat.TwosComplement)]
        public int SceneGroupPointId
        {
            get { return _SceneGroupPointId; }
            set { _SceneGroupPointId = value; }
        }

        private float _PosX;
        /// <summary>
        /// FixedSize writes each float as four bytes whatever its value, so PosX, PosZ and FaceDir
        /// with their one-byte tags always take 15 bytes.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name=@"PosX", DataFormat = DataFormat.FixedSize)]
        public float PosX
        {
            get { return _PosX; }
            set { _PosX = value; }
        }

        private float _PosZ;
        [ProtoMember(5, IsRequired = true, Name=@"PosZ", DataFormat = DataFormat.FixedSize)]
        public float PosZ
        {
            get { return _PosZ; }
            set { _PosZ = value; }
        }

        private float _FaceDir;
        [ProtoMember(6, IsRequired = true, Name=@"FaceDir", DataFormat = DataFormat.FixedSize)]
        public float FaceDir
        {
            get { return _FaceDir; }
            set { _FaceDir = value; }
        }

        private int _ModelId;
        [ProtoMember(7, IsRequired = true, Name=@"ModelId", DataFormat = DataFormat.TwosComplement)]
        public int ModelId
        {
            get { return _ModelId; }
            set { _ModelId = value; }
        }

        private List<int> _OwnerList = new List<int>();
        /// <summary>
        /// Unpacked repeated field: three owners cost three tag bytes plus each id's varint. Starts
        /// empty, never null after construction.
        /// </summary>
        [ProtoMember(8, Name=@"OwnerList", DataFormat = DataFormat.TwosComplement)]
        public List<int> OwnerList
        {
            get { return _OwnerList; }
            set { _OwnerList = value; }
        }

        private long _LifeTime = default(long);
        /// <summary>
        /// Optional: written only while LifeTimeSpecified is true, not by comparing against the
        /// default of 0.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name=@"LifeTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long LifeTime
        {
            get { return _LifeTime; }
            // Setting any value, including 0, marks LifeTime as specified.
            set { _LifeTime = value; _LifeTimeSpecified = true; }
        }
        private bool _LifeTimeSpecified;
        /// <summary>
        /// Reading a message without tag 9 leaves this false and LifeTime 0; clearing it suppresses
        /// writing without resetting the value.
        /// </summary>
        public bool LifeTimeSpecified
        {
            get { return _LifeTimeSpecified; }
            set { _LifeTimeSpecified = value; }
        }

        private int _BattleCamp = default(int);
        /// <summary>
        /// Same rule as LifeTime: written only when BattleCampSpecified is true, which the setter
        /// turns on.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name=@"BattleCamp", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int BattleCamp
        {
            get { return _BattleCamp; }
            set { _BattleCamp = value; _BattleCampSpecified = true; }
        }
        private bool _BattleCampSpecified;
        public bool BattleCampSpecified
        {
            get { return _BattleCampSpecified; }
            set { _BattleCampSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
