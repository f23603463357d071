using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Every field is optional with its own Specified flag, so a sender may fill any subset. An
    /// untouched instance serializes to zero bytes.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_SMDPuzzleData")]
    public class CG_SMDPuzzleData : IExtensible
    {
        public CG_SMDPuzzleData() {}

        private int _type = default(int);
        [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            // The setter raises typeSpecified, so assigning 0 still writes field 1. Set
            // typeSpecified to false afterwards to omit it.
            set { _type = value; _typeSpecified = true; }
        }
        /// <summary>
        /// After a read, a false flag means field 1 was absent and type holds the default 0.
        /// </summary>
        private bool _typeSpecified;
        public bool typeSpecified
        {
            get { return _typeSpecified; }
            set { _typeSpecified = value; }
        }

        private int _succeed = default(int);
        [ProtoMember(2, IsRequired = false, Name=@"succeed", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int succeed
        {
            get { return _succeed; }
            set { _succeed = value; _succeedSpecified = true; }
        }
        private bool _succeedSpecified;
        public bool succeedSpecified
        {
            get { return _succeedSpecified; }
            set { _succeedSpecified = value; }
        }

        /// <summary>
        /// The same pattern holds for succeed, index, ActType and KnifeNum, so check each flag
        /// before trusting a zero.
        /// </summary>
        private int _index = default(int);
        [ProtoMember(3, IsRequired = false, Name=@"index", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int index
        {
            get { return _index; }
            set { _index = value; _indexSpecified = true; }
        }
        private bool _indexSpecified;
        public bool indexSpecified
        {
            get { return _indexSpecified; }
            set { _indexSpecified = value; }
        }

        private int _ActType = default(int);
        /// <summary>
        /// The field initializer and DefaultValue must agree. Both are 0 here, and an absent field
        /// reads back as 0.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name=@"ActType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ActType
        {
            get { return _ActType; }
            set { _ActType = value; _ActTypeSpecified = true; }
        }
        private bool _ActTypeSpecified;
        public bool ActTypeSpecified
        {
            get { return _ActTypeSpecified; }
            set { _ActTypeSpecified = value; }
        }

        private int _KnifeNum = default(int);
        [ProtoMember(5, IsRequired = false, Name=@"KnifeNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int KnifeNum
        {
            get { return _KnifeNum; }
            set { _KnifeNum = value; _KnifeNumSpecified = true; }
        }
        private bool _KnifeNumSpecified;
        public bool KnifeNumSpecified
        {
            get { return _KnifeNumSpecified; }
            set { _KnifeNumSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
