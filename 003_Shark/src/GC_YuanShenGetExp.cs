using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_YuanShenGetExp")]
    public class GC_YuanShenGetExp : IExtensible
    {
        public GC_YuanShenGetExp() {}

        /// <summary>
        /// Exp is a 64-bit varint and Type is a 32-bit one. Both are required, so tags 1 and 2 are
        /// written even when zero.
        /// </summary>
        private long _Exp;
        [ProtoMember(1, IsRequired = true, Name=@"Exp", DataFormat = DataFormat.TwosComplement)]
        public long Exp
        {
            get { return _Exp; }
            set { _Exp = value; }
        }

        private int _Type;
        [ProtoMember(2, IsRequired = true, Name=@"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
