using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Wire message pairing an item id with a count. Member numbers, not property names, identify
    /// each value on the wire.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDRechargeNumInfo")]
    public class SMDRechargeNumInfo : IExtensible
    {
        public SMDRechargeNumInfo() {}

        private int _ItemId;
        [ProtoMember(1, IsRequired = true, Name=@"ItemId", DataFormat = DataFormat.TwosComplement)]
        public int ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }

        private int _Count;
        /// <summary>
        /// Required, so a zero Count is still written. A negative value in two's complement costs
        /// ten bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"Count", DataFormat = DataFormat.TwosComplement)]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
