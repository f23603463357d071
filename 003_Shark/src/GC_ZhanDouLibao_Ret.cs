using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_ZhanDouLibao_Ret")]
    public class GC_ZhanDouLibao_Ret : IExtensible
    {
        public GC_ZhanDouLibao_Ret() {}

        /// <summary>
        /// Repeated ints under tag 1, with one key per element since packing is not enabled. An
        /// empty list sends nothing.
        /// </summary>
        private List<int> _rewardStatus = new List<int>();
        [ProtoMember(1, Name=@"rewardStatus", DataFormat = DataFormat.TwosComplement)]
        public List<int> rewardStatus
        {
            get { return _rewardStatus; }
            set { _rewardStatus = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
