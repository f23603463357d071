using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Per-role recharge state. Numbers 1 to 4 are the wire contract and must not be renumbered or
    /// reused.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDRoleRechargeInfo")]
    public class SMDRoleRechargeInfo : IExtensible
    {
        public SMDRoleRechargeInfo() {}

        private long _Guid;
        [ProtoMember(1, IsRequired = true, Name=@"Guid", DataFormat = DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }

        private int _Recharge;
        /// <summary>
        /// Required ints are written even when zero, so a reader can't tell an unset value from a
        /// real 0.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"Recharge", DataFormat = DataFormat.TwosComplement)]
        public int Recharge
        {
            get { return _Recharge; }
            set { _Recharge = value; }
        }

        private int _RebatePrice;
        [ProtoMember(3, IsRequired = true, Name=@"RebatePrice", DataFormat = DataFormat.TwosComplement)]
        public int RebatePrice
        {
            get { return _RebatePrice; }
            set { _RebatePrice = value; }
        }

        private List<SMDRechargeNumInfo> _RebateItems = new List<SMDRechargeNumInfo>();
        /// <summary>
        /// Each entry is a nested, length-prefixed message. An empty list writes nothing.
        /// </summary>
        [ProtoMember(4, Name=@"RebateItems", DataFormat = DataFormat.Default)]
        public List<SMDRechargeNumInfo> RebateItems
        {
            get { return _RebateItems; }
            set { _RebateItems = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
