using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Two required ints. A Days value of 0 is still written explicitly, so a reader sees 0 rather
    /// than an absent field.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDDirectPurchaseDailyGift")]
    public class SMDDirectPurchaseDailyGift : IExtensible
    {
        public SMDDirectPurchaseDailyGift() {}

        private int _Id;
        [ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private int _Days;
        [ProtoMember(2, IsRequired = true, Name=@"Days", DataFormat = DataFormat.TwosComplement)]
        public int Days
        {
            get { return _Days; }
            set { _Days = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
