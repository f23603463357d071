/*
 * Declares two protobuf-net message contracts. Each maps its properties to fixed field tags, and
 * each keeps an extension object for fields it does not declare. GC_ReconnectSyncData carries a
 * death flag, mount id, position, facing, flying flag, hp, two optional flags and a nested
 * SMDMission. CG_ChangeSceneMirror carries a single scene instance id.
 */
using System;
using ProtoBuf;

namespace Shark
{
    #region Message
    /// <summary>
    /// Field tags 1 to 11 define the wire format, so changing or reusing a tag breaks decoding
    /// between peers built from different copies of this contract.
    /// </summary>
    [SerializableAttribute, ProtoContract(Name = @"GC_ReconnectSyncData")]
    public class GC_ReconnectSyncData : IExtensible
    {
        private bool _IsDie;
        [ProtoMember(1, IsRequired = true, Name = @"IsDie", DataFormat = DataFormat.Default)]
        public bool IsDie
        {
            get { return this._IsDie; }
            set { this._IsDie = value; }
        }

        private int _MountId;
        /// <summary>
        /// TwosComplement writes a plain varint, so a negative MountId costs ten bytes on the wire.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"MountId", DataFormat = DataFormat.TwosComplement)]
        public int MountId
        {
            get { return this._MountId; }
            set { this._MountId = value; }
        }

        private float _PosX;
        /// <summary>
        /// FixedSize makes each float a constant four bytes, whatever its value.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"PosX", DataFormat = DataFormat.FixedSize)]
        public float PosX
        {
            get { return this._PosX; }
            set { this._PosX = value; }
        }

        private float _PosZ;
        [ProtoMember(4, IsRequired = true, Name = @"PosZ", DataFormat = DataFormat.FixedSize)]
        public float PosZ
        {
            get { return this._PosZ; }
            set { this._PosZ = value; }
        }

        /// <summary>
        /// Tag 5 is PosY and tag 4 is PosZ, so peers must match by tag rather than by declaration
        /// order.
        /// </summary>
        private float _PosY;
        [ProtoMember(5, IsRequired = true, Name = @"PosY", DataFormat = DataFormat.FixedSize)]
        public float PosY
        {
            get { return this._PosY; }
            set { this._PosY = value; }
        }

        private float _FaceDir;
        [ProtoMember(6, IsRequired = true, Name = @"FaceDir", DataFormat = DataFormat.FixedSize)]
        public float FaceDir
        {
            get { return this._FaceDir; }
            set { this._FaceDir = value; }
        }

        private bool _IsFlying;
        [ProtoMember(7, IsRequired = true, Name = @"IsFlying", DataFormat = DataFormat.Default)]
        public bool IsFlying
        {
            get { return this._IsFlying; }
            set { this._IsFlying = value; }
        }

        private long _Hp;
        [ProtoMember(8, IsRequired = true, Name = @"Hp", DataFormat = DataFormat.TwosComplement)]
        public long Hp
        {
            get { return this._Hp; }
            set { this._Hp = value; }
        }

        /// <summary>
        /// The nullable backing field tracks whether the value was ever set, separately from the
        /// value itself, and the getter reports false while it is unset.
        /// </summary>
        private bool? _isMoving;
        [ProtoMember(9, IsRequired = false, Name = @"isMoving", DataFormat = DataFormat.Default)]
        public bool isMoving
        {
            get { return this._isMoving ?? default(bool); }
            set { this._isMoving = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool isMovingSpecified
        {
            get { return this._isMoving != null; }
            // Acts only when the requested state differs from the current one. For example, when
            // the field is unset, assigning true stores the default false and marks it present,
            // while assigning false clears it back to null.
            set { if (value == (this._isMoving == null)) this._isMoving = value ? this.isMoving : (bool?)null; }
        }
        /// <summary>
        /// protobuf-net finds these methods by name, so tag 9 is written only when
        /// isMovingSpecified is true.
        /// </summary>
        private bool ShouldSerializeisMoving() { return isMovingSpecified; }
        private void ResetisMoving() { isMovingSpecified = false; }

        /// <summary>
        /// Uses the same presence pattern as isMoving, this time for tag 10.
        /// </summary>
        private bool? _isBloodAwake;
        [ProtoMember(10, IsRequired = false, Name = @"isBloodAwake", DataFormat = DataFormat.Default)]
        public bool isBloodAwake
        {
            get { return this._isBloodAwake ?? default(bool); }
            set { this._isBloodAwake = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool isBloodAwakeSpecified
        {
            get { return this._isBloodAwake != null; }
            set { if (value == (this._isBloodAwake == null)) this._isBloodAwake = value ? this.isBloodAwake : (bool?)null; }
        }
        private bool ShouldSerializeisBloodAwake() { return isBloodAwakeSpecified; }
        private void ResetisBloodAwake() { isBloodAwakeSpecified = false; }

        /// <summary>
        /// Serialized as a nested message, and this class never checks it for null.
        /// </summary>
        [ProtoMember(11, IsRequired = true, Name = @"MissionData", DataFormat = DataFormat.Default)]
        public SMDMission MissionData
        {
            get { return this._MissionData; }
            set { this._MissionData = value; }
        }
        private SMDMission _MissionData;

        #region IExtensible

        /// <summary>
        /// Holds any unknown fields met during deserialization so they can be written back out. The
        /// Extensible helper creates it only when createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        #endregion
    }

    [SerializableAttribute, ProtoContract(Name = @"CG_ChangeSceneMirror")]
    public class CG_ChangeSceneMirror : IExtensible
    {
        private int _SceneInstId;
        /// <summary>
        /// TwosComplement is a plain varint, so a negative SceneInstId takes ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"SceneInstId", DataFormat = DataFormat.TwosComplement)]
        public int SceneInstId
        {
            get { return this._SceneInstId; }
            set { this._SceneInstId = value; }
        }

        #region IExtensible

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        #endregion
    }
    #endregion
}
