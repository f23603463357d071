using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Shares numbers 1 and 2 with SMDRoleRechargeInfo, but field 3 holds SMDYueKaInfo entries, so
    /// the two messages are not interchangeable on the wire.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDRoleYueKaInfo")]
    public class SMDRoleYueKaInfo : IExtensible
    {
        public SMDRoleYueKaInfo() {}

        private long _Guid;
        [ProtoMember(1, IsRequired = true, Name=@"Guid", DataFormat = DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }

        private int _Recharge;
        [ProtoMember(2, IsRequired = true, Name=@"Recharge", DataFormat = DataFormat.TwosComplement)]
        public int Recharge
        {
            get { return _Recharge; }
            set { _Recharge = value; }
        }

        private List<SMDYueKaInfo> _RebateItems = new List<SMDYueKaInfo>();
        /// <summary>
        /// An empty list is omitted entirely when written.
        /// </summary>
        [ProtoMember(3, Name=@"RebateItems", DataFormat = DataFormat.Default)]
        public List<SMDYueKaInfo> RebateItems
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
