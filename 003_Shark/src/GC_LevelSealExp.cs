using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Exp, Level and StoreExp are optional and independent, so an update may carry any subset.
    /// Absent members read as 0 with their flag false.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_LevelSealExp")]
    public class GC_LevelSealExp : IExtensible
    {
        public GC_LevelSealExp() {}

        private long _Exp = default(long);
        [ProtoMember(1, IsRequired = false, Name=@"Exp", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long Exp
        {
            get { return _Exp; }
            set { _Exp = value; _ExpSpecified = true; }
        }
        private bool _ExpSpecified;
        public bool ExpSpecified
        {
            get { return _ExpSpecified; }
            set { _ExpSpecified = value; }
        }

        private int _Level = default(int);
        [ProtoMember(2, IsRequired = false, Name=@"Level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; _LevelSpecified = true; }
        }
        private bool _LevelSpecified;
        public bool LevelSpecified
        {
            get { return _LevelSpecified; }
            set { _LevelSpecified = value; }
        }

        /// <summary>
        /// StoreExp has its own flag, separate from Exp's. When applying partial updates, check
        /// each flag instead of treating 0 as "no change".
        /// </summary>
        private long _StoreExp = default(long);
        [ProtoMember(3, IsRequired = false, Name=@"StoreExp", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long StoreExp
        {
            get { return _StoreExp; }
            set { _StoreExp = value; _StoreExpSpecified = true; }
        }
        private bool _StoreExpSpecified;
        public bool StoreExpSpecified
        {
            get { return _StoreExpSpecified; }
            set { _StoreExpSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
