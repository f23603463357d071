using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_GoToPosition")]
    public class GC_GoToPosition : IExtensible
    {
        public GC_GoToPosition() {}

        private int _SceneId;
        /// <summary>
        /// Required, so it is written even when 0. Negative ids go out as plain varints of ten
        /// bytes each, since zigzag is not used.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"SceneId", DataFormat = DataFormat.TwosComplement)]
        public int SceneId
        {
            get { return _SceneId; }
            set { _SceneId = value; }
        }

        private int _SceneInstId;
        [ProtoMember(2, IsRequired = true, Name=@"SceneInstId", DataFormat = DataFormat.TwosComplement)]
        public int SceneInstId
        {
            get { return _SceneInstId; }
            set { _SceneInstId = value; }
        }

        private float _PosX;
        /// <summary>
        /// FixedSize stores the float as four raw bytes. 0.0 is still written because the field is
        /// required.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"PosX", DataFormat = DataFormat.FixedSize)]
        public float PosX
        {
            get { return _PosX; }
            set { _PosX = value; }
        }

        private float _PosZ;
        [ProtoMember(4, IsRequired = true, Name=@"PosZ", DataFormat = DataFormat.FixedSize)]
        public float PosZ
        {
            get { return _PosZ; }
            set { _PosZ = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
