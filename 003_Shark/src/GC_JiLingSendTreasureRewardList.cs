using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_JiLingSendTreasureRewardList")]
    public class GC_JiLingSendTreasureRewardList : IExtensible
    {
        public GC_JiLingSendTreasureRewardList() {}

        /// <summary>
        /// This list is repeated but not packed, so each int is its own field-1 entry. Merging into
        /// an existing instance appends to this list instead of replacing it.
        /// </summary>
        private List<int> _TreasureRewardList1 = new List<int>();
        [ProtoMember(1, Name=@"TreasureRewardList1", DataFormat = DataFormat.TwosComplement)]
        public List<int> TreasureRewardList1
        {
            get { return _TreasureRewardList1; }
            set { _TreasureRewardList1 = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
