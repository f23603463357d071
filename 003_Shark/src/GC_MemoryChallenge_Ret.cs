using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// OptType is always sent. Money and Exp are optional 64-bit values that travel only when
    /// assigned or flagged.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_MemoryChallenge_Ret")]
    public class GC_MemoryChallenge_Ret : IExtensible
    {
        public GC_MemoryChallenge_Ret() {}

        private int _OptType;
        [ProtoMember(1, IsRequired = true, Name=@"OptType", DataFormat = DataFormat.TwosComplement)]
        public int OptType
        {
            get { return _OptType; }
            set { _OptType = value; }
        }

        private long _Money = default(long);
        [ProtoMember(2, IsRequired = false, Name=@"Money", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long Money
        {
            get { return _Money; }
            // Setting Money, even to 0, marks it specified. Reset MoneySpecified to omit it again.
            set { _Money = value; _MoneySpecified = true; }
        }
        private bool _MoneySpecified;
        public bool MoneySpecified
        {
            get { return _MoneySpecified; }
            set { _MoneySpecified = value; }
        }

        /// <summary>
        /// When Exp is absent the property reads 0 and ExpSpecified stays false. The flag is the
        /// only way to tell absent from zero.
        /// </summary>
        private long _Exp = default(long);
        [ProtoMember(3, IsRequired = false, Name=@"Exp", DataFormat = DataFormat.TwosComplement)]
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

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
