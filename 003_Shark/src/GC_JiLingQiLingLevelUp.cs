using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// All three fields are optional and independent. Each setter marks only its own field present,
    /// so any subset may arrive. Readers should check the Specified flags before trusting a 0.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_JiLingQiLingLevelUp")]
    public class GC_JiLingQiLingLevelUp : IExtensible
    {
        public GC_JiLingQiLingLevelUp() {}

        private int _type = default(int);
        [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; _typeSpecified = true; }
        }
        private bool _typeSpecified;
        public bool typeSpecified
        {
            get { return _typeSpecified; }
            set { _typeSpecified = value; }
        }

        private int _TabId = default(int);
        [ProtoMember(2, IsRequired = false, Name=@"TabId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int TabId
        {
            get { return _TabId; }
            set { _TabId = value; _TabIdSpecified = true; }
        }
        private bool _TabIdSpecified;
        public bool TabIdSpecified
        {
            get { return _TabIdSpecified; }
            set { _TabIdSpecified = value; }
        }

        private int _Level = default(int);
        [ProtoMember(3, IsRequired = false, Name=@"Level", DataFormat = DataFormat.TwosComplement)]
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
        /// Fields from a peer with unknown numbers are kept here and written back out. Field
        /// numbers 1 to 3 therefore must keep their current meanings.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
