using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_ActiveShouHuangXi_Ret")]
    public class GC_ActiveShouHuangXi_Ret : IExtensible
    {
        public GC_ActiveShouHuangXi_Ret() {}

        /// <summary>
        /// ActiveTime is an int sent as a plain varint, so a negative value takes ten bytes on the
        /// wire.
        /// </summary>
        private int _ActiveTime = default(int);
        [ProtoMember(1, IsRequired = false, Name=@"ActiveTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ActiveTime
        {
            get { return _ActiveTime; }
            // Even assigning 0 marks the field as specified, so it is sent.
            set { _ActiveTime = value; _ActiveTimeSpecified = true; }
        }
        private bool _ActiveTimeSpecified;
        public bool ActiveTimeSpecified
        {
            get { return _ActiveTimeSpecified; }
            set { _ActiveTimeSpecified = value; }
        }

        private int _Level = default(int);
        [ProtoMember(2, IsRequired = false, Name=@"Level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; _LevelSpecified = true; }
        }
        /// <summary>
        /// When Level is absent from incoming data, this stays false and Level reads 0, the
        /// declared default.
        /// </summary>
        private bool _LevelSpecified;
        public bool LevelSpecified
        {
            get { return _LevelSpecified; }
            set { _LevelSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
