using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_UpdateRealmData")]
    public class GC_UpdateRealmData : IExtensible
    {
        public GC_UpdateRealmData() {}

        /// <summary>
        /// The Name values are given explicitly, so renaming a property changes neither the tag nor
        /// the schema name.
        /// </summary>
        private int _bigLevel;
        [ProtoMember(1, IsRequired = true, Name=@"bigLevel", DataFormat = DataFormat.TwosComplement)]
        public int bigLevel
        {
            get { return _bigLevel; }
            set { _bigLevel = value; }
        }

        private int _smallLevel;
        [ProtoMember(2, IsRequired = true, Name=@"smallLevel", DataFormat = DataFormat.TwosComplement)]
        public int smallLevel
        {
            get { return _smallLevel; }
            set { _smallLevel = value; }
        }

        /// <summary>
        /// exp and addExp are separate required ints under tags 3 and 4. Nothing in this class
        /// relates one to the other.
        /// </summary>
        private int _exp;
        [ProtoMember(3, IsRequired = true, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }

        private int _addExp;
        [ProtoMember(4, IsRequired = true, Name=@"addExp", DataFormat = DataFormat.TwosComplement)]
        public int addExp
        {
            get { return _addExp; }
            set { _addExp = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
