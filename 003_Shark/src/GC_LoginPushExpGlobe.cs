using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// ExpGlobe is always written. The type and amount are optional and each travels only when
    /// assigned or when its flag is set.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_LoginPushExpGlobe")]
    public class GC_LoginPushExpGlobe : IExtensible
    {
        public GC_LoginPushExpGlobe() {}

        private SMDExpGlobe _ExpGlobe;
        [ProtoMember(1, IsRequired = true, Name=@"ExpGlobe", DataFormat = DataFormat.Default)]
        public SMDExpGlobe ExpGlobe
        {
            get { return _ExpGlobe; }
            set { _ExpGlobe = value; }
        }

        private int _GetExpGlobeType = default(int);
        [ProtoMember(2, IsRequired = false, Name=@"GetExpGlobeType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int GetExpGlobeType
        {
            get { return _GetExpGlobeType; }
            // Assigning 0 still sets the flag, so an explicit 0 is sent and stays distinct from an
            // absent field.
            set { _GetExpGlobeType = value; _GetExpGlobeTypeSpecified = true; }
        }
        private bool _GetExpGlobeTypeSpecified;
        public bool GetExpGlobeTypeSpecified
        {
            get { return _GetExpGlobeTypeSpecified; }
            set { _GetExpGlobeTypeSpecified = value; }
        }

        /// <summary>
        /// Unlike the 32-bit type field, GetExp is 64-bit. An absent field reads as 0 on both, so
        /// only the Specified flags tell absent from zero.
        /// </summary>
        private long _GetExp = default(long);
        [ProtoMember(3, IsRequired = false, Name=@"GetExp", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long GetExp
        {
            get { return _GetExp; }
            set { _GetExp = value; _GetExpSpecified = true; }
        }
        private bool _GetExpSpecified;
        public bool GetExpSpecified
        {
            get { return _GetExpSpecified; }
            set { _GetExpSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
