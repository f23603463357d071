using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"SMDRebateActivityData")]
    public class SMDRebateActivityData : IExtensible
    {
        public SMDRebateActivityData() {}

        /// <summary>
        /// The constructor creates no SMDActivityTrigger, so Trigger is null until a caller assigns
        /// one.
        /// </summary>
        private SMDActivityTrigger _Trigger;
        [ProtoMember(1, IsRequired = true, Name=@"Trigger", DataFormat = DataFormat.Default)]
        public SMDActivityTrigger Trigger
        {
            get { return _Trigger; }
            set { _Trigger = value; }
        }

        /// <summary>
        /// These are plain ints, each its own tag-2 varint. For example, reward 1001 takes a key
        /// byte plus two value bytes.
        /// </summary>
        private List<int> _RewardList = new List<int>();
        [ProtoMember(2, Name=@"RewardList", DataFormat = DataFormat.TwosComplement)]
        public List<int> RewardList
        {
            get { return _RewardList; }
            set { _RewardList = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
