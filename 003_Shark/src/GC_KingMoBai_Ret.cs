using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// This message mixes required and optional members. Only TargetKingObjId has a presence flag,
    /// so it alone may be left out of the payload.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_KingMoBai_Ret")]
    public class GC_KingMoBai_Ret : IExtensible
    {
        public GC_KingMoBai_Ret() {}

        private int _Type;
        [ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private int _TargetPlayerObjId;
        [ProtoMember(2, IsRequired = true, Name=@"TargetPlayerObjId", DataFormat = DataFormat.TwosComplement)]
        public int TargetPlayerObjId
        {
            get { return _TargetPlayerObjId; }
            set { _TargetPlayerObjId = value; }
        }

        /// <summary>
        /// Check TargetKingObjIdSpecified before using this value, because an omitted field reads
        /// as 0.
        /// </summary>
        private int _TargetKingObjId = default(int);
        [ProtoMember(3, IsRequired = false, Name=@"TargetKingObjId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int TargetKingObjId
        {
            get { return _TargetKingObjId; }
            set { _TargetKingObjId = value; _TargetKingObjIdSpecified = true; }
        }
        private bool _TargetKingObjIdSpecified;
        public bool TargetKingObjIdSpecified
        {
            get { return _TargetKingObjIdSpecified; }
            set { _TargetKingObjIdSpecified = value; }
        }

        /// <summary>
        /// Field numbers, not declaration order, fix the wire layout. TargetPlayerGuid stays field
        /// 4 wherever it is declared.
        /// </summary>
        private long _TargetPlayerGuid;
        [ProtoMember(4, IsRequired = true, Name=@"TargetPlayerGuid", DataFormat = DataFormat.TwosComplement)]
        public long TargetPlayerGuid
        {
            get { return _TargetPlayerGuid; }
            set { _TargetPlayerGuid = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
