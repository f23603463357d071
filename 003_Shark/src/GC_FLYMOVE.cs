using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The first eleven fields are required and always written. horDirX, horDirY and horDirZ are
    /// optional.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_FLYMOVE")]
    public class GC_FLYMOVE : IExtensible
    {
        public GC_FLYMOVE() {}

        private int _serverid;
        [ProtoMember(1, IsRequired = true, Name=@"serverid", DataFormat = DataFormat.TwosComplement)]
        public int serverid
        {
            get { return _serverid; }
            set { _serverid = value; }
        }

        /// <summary>
        /// FixedSize keeps each float at four bytes. With a one-byte key that makes five, so the
        /// seven required floats take 35 bytes.
        /// </summary>
        private float _posx;
        [ProtoMember(2, IsRequired = true, Name=@"posx", DataFormat = DataFormat.FixedSize)]
        public float posx
        {
            get { return _posx; }
            set { _posx = value; }
        }

        /// <summary>
        /// Tags run x, z, y: posz is tag 3 and posy is tag 4. Code that maps tags by position must
        /// follow this order.
        /// </summary>
        private float _posz;
        [ProtoMember(3, IsRequired = true, Name=@"posz", DataFormat = DataFormat.FixedSize)]
        public float posz
        {
            get { return _posz; }
            set { _posz = value; }
        }

        private float _posy;
        [ProtoMember(4, IsRequired = true, Name=@"posy", DataFormat = DataFormat.FixedSize)]
        public float posy
        {
            get { return _posy; }
            set { _posy = value; }
        }

        /// <summary>
        /// The vertical direction, by contrast, uses tags 5, 6 and 7 in x, y, z order.
        /// </summary>
        private float _vertDirX;
        [ProtoMember(5, IsRequired = true, Name=@"vertDirX", DataFormat = DataFormat.FixedSize)]
        public float vertDirX
        {
            get { return _vertDirX; }
            set { _vertDirX = value; }
        }

        private float _vertDirY;
        [ProtoMember(6, IsRequired = true, Name=@"vertDirY", DataFormat = DataFormat.FixedSize)]
        public float vertDirY
        {
            get { return _vertDirY; }
            set { _vertDirY = value; }
        }

        private float _vertDirZ;
        [ProtoMember(7, IsRequired = true, Name=@"vertDirZ", DataFormat = DataFormat.FixedSize)]
        public float vertDirZ
        {
            get { return _vertDirZ; }
            set { _vertDirZ = value; }
        }

        private float _speed;
        [ProtoMember(8, IsRequired = true, Name=@"speed", DataFormat = DataFormat.FixedSize)]
        public float speed
        {
            get { return _speed; }
            set { _speed = value; }
        }

        private int _animId;
        [ProtoMember(9, IsRequired = true, Name=@"animId", DataFormat = DataFormat.TwosComplement)]
        public int animId
        {
            get { return _animId; }
            set { _animId = value; }
        }

        private bool _isFaceTo;
        [ProtoMember(10, IsRequired = true, Name=@"isFaceTo", DataFormat = DataFormat.Default)]
        public bool isFaceTo
        {
            get { return _isFaceTo; }
            set { _isFaceTo = value; }
        }

        /// <summary>
        /// Required 64-bit varint. Non-negative values fit in as few bytes as they need; negative
        /// values cost ten.
        /// </summary>
        private long _serverTime;
        [ProtoMember(11, IsRequired = true, Name=@"serverTime", DataFormat = DataFormat.TwosComplement)]
        public long serverTime
        {
            get { return _serverTime; }
            set { _serverTime = value; }
        }

        /// <summary>
        /// Optional and sent only when horDirXSpecified is set, which the setter does on any
        /// assignment, including 0.
        /// </summary>
        private float _horDirX = default(float);
        [ProtoMember(12, IsRequired = false, Name=@"horDirX", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float horDirX
        {
            get { return _horDirX; }
            set { _horDirX = value; _horDirXSpecified = true; }
        }
        private bool _horDirXSpecified;
        public bool horDirXSpecified
        {
            get { return _horDirXSpecified; }
            set { _horDirXSpecified = value; }
        }

        private float _horDirY = default(float);
        [ProtoMember(13, IsRequired = false, Name=@"horDirY", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float horDirY
        {
            get { return _horDirY; }
            set { _horDirY = value; _horDirYSpecified = true; }
        }
        /// <summary>
        /// Without checking these flags, a zero horizontal direction that was read cannot be told
        /// apart from one that was never sent.
        /// </summary>
        private bool _horDirYSpecified;
        public bool horDirYSpecified
        {
            get { return _horDirYSpecified; }
            set { _horDirYSpecified = value; }
        }

        private float _horDirZ = default(float);
        [ProtoMember(14, IsRequired = false, Name=@"horDirZ", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float horDirZ
        {
            get { return _horDirZ; }
            set { _horDirZ = value; _horDirZSpecified = true; }
        }
        private bool _horDirZSpecified;
        public bool horDirZSpecified
        {
            get { return _horDirZSpecified; }
            set { _horDirZSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
