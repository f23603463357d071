/*
 * Protobuf-net message contract of six required fields: a ZigZag int ObjId, a bool IsFlying, and
 * four FixedSize floats PosX, PosY, PosZ and FaceDir at tags 3 to 6. Every field is written on
 * each serialization, so the float payload is always sixteen bytes plus tags, with only ObjId
 * varying in size.
 */
using System;

namespace Shark
{
    [global::ProtoBuf.ProtoContract(Name=@"GC_ResetFlyState")]
    [Serializable]
    public class GC_ResetFlyState : global::ProtoBuf.IExtensible
    {

        private int _ObjId;
        /// <summary>
        /// ZigZag keeps negative ids compact: -64 encodes as 127, still a single varint byte.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"ObjId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int ObjId
        {
            get { return _ObjId; }
            set { _ObjId = value; }
        }

        private bool _IsFlying;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"IsFlying", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsFlying
        {
            get { return _IsFlying; }
            set { _IsFlying = value; }
        }

        private float _PosX;
        /// <summary>
        /// FixedSize stores the single-precision float as four little-endian bytes, so size does
        /// not depend on magnitude.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"PosX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float PosX
        {
            get { return _PosX; }
            set { _PosX = value; }
        }

        private float _PosY;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"PosY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float PosY
        {
            get { return _PosY; }
            set { _PosY = value; }
        }

        private float _PosZ;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"PosZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float PosZ
        {
            get { return _PosZ; }
            set { _PosZ = value; }
        }

        private float _FaceDir;
        /// <summary>
        /// Sent as a raw float like the coordinates; the unit is not fixed by this contract.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name=@"FaceDir", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float FaceDir
        {
            get { return _FaceDir; }
            set { _FaceDir = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
