using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_LingGangLevelUp_Ret")]
    public class GC_LingGangLevelUp_Ret : IExtensible
    {
        public GC_LingGangLevelUp_Ret() {}

        /// <summary>
        /// IsRequired forces the write even for 0, so a reader cannot tell an unset level from
        /// level 0.
        /// </summary>
        private int _LingGangLevel;
        [ProtoMember(1, IsRequired = true, Name=@"LingGangLevel", DataFormat = DataFormat.TwosComplement)]
        public int LingGangLevel
        {
            get { return _LingGangLevel; }
            set { _LingGangLevel = value; }
        }

        /// <summary>
        /// Experience is 64-bit while the level is 32-bit. Both ends must agree on the width, since
        /// the wire holds only an untyped varint.
        /// </summary>
        private long _LingGangExp;
        [ProtoMember(2, IsRequired = true, Name=@"LingGangExp", DataFormat = DataFormat.TwosComplement)]
        public long LingGangExp
        {
            get { return _LingGangExp; }
            set { _LingGangExp = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
