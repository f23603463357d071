using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Action and Param are always written. The two lists are repeated nested messages that may
    /// arrive empty, and both start as empty lists rather than null.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_Privilege_Ret")]
    public class GC_Privilege_Ret : IExtensible
    {
        public GC_Privilege_Ret() {}

        private int _Action;
        [ProtoMember(1, IsRequired = true, Name=@"Action", DataFormat = DataFormat.TwosComplement)]
        public int Action
        {
            get { return _Action; }
            set { _Action = value; }
        }

        private int _Param;
        [ProtoMember(2, IsRequired = true, Name=@"Param", DataFormat = DataFormat.TwosComplement)]
        public int Param
        {
            get { return _Param; }
            set { _Param = value; }
        }

        private List<SMDPrivilegeUnit> _PrivilegeList = new List<SMDPrivilegeUnit>();
        [ProtoMember(3, Name=@"PrivilegeList", DataFormat = DataFormat.Default)]
        public List<SMDPrivilegeUnit> PrivilegeList
        {
            get { return _PrivilegeList; }
            set { _PrivilegeList = value; }
        }

        /// <summary>
        /// DailyGift uses tag 4 with a different element type from PrivilegeList. The lists are
        /// read independently, and nothing ties their lengths together.
        /// </summary>
        private List<SMDDirectPurchaseDailyGift> _DailyGift = new List<SMDDirectPurchaseDailyGift>();
        [ProtoMember(4, Name=@"DailyGift", DataFormat = DataFormat.Default)]
        public List<SMDDirectPurchaseDailyGift> DailyGift
        {
            get { return _DailyGift; }
            set { _DailyGift = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
