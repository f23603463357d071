using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"SMDRebateUnit")]
    public class SMDRebateUnit : IExtensible
    {
        public SMDRebateUnit() {}

        private int _Id;
        [ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Yuanbao has no range check here. Values from 128 to 16383 take two varint bytes.
        /// </summary>
        private int _Yuanbao;
        [ProtoMember(2, IsRequired = true, Name=@"Yuanbao", DataFormat = DataFormat.TwosComplement)]
        public int Yuanbao
        {
            get { return _Yuanbao; }
            set { _Yuanbao = value; }
        }

        private List<int> _Rewards = new List<int>();
        [ProtoMember(3, Name=@"Rewards", DataFormat = DataFormat.TwosComplement)]
        public List<int> Rewards
        {
            get { return _Rewards; }
            set { _Rewards = value; }
        }

        /// <summary>
        /// Rewards (tag 3) holds plain ints, while OnceRewards (tag 4) holds SMDOnceRebateData
        /// messages. The two lists are independent and both start empty.
        /// </summary>
        private List<SMDOnceRebateData> _OnceRewards = new List<SMDOnceRebateData>();
        [ProtoMember(4, Name=@"OnceRewards", DataFormat = DataFormat.Default)]
        public List<SMDOnceRebateData> OnceRewards
        {
            get { return _OnceRewards; }
            set { _OnceRewards = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
