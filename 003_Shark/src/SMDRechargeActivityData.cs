using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"SMDRechargeActivityData")]
    public class SMDRechargeActivityData : IExtensible
    {
        public SMDRechargeActivityData() {}

        private int _Id;
        [ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// This is spelled YuanBao, but SMDRebateUnit spells it Yuanbao. Only tag 2 is encoded, so
        /// the wire is unaffected, but lookups by name differ.
        /// </summary>
        private int _YuanBao;
        [ProtoMember(2, IsRequired = true, Name=@"YuanBao", DataFormat = DataFormat.TwosComplement)]
        public int YuanBao
        {
            get { return _YuanBao; }
            set { _YuanBao = value; }
        }

        /// <summary>
        /// It is empty by default. An absent tag 3 leaves it empty, not null.
        /// </summary>
        private List<int> _Rewards = new List<int>();
        [ProtoMember(3, Name=@"Rewards", DataFormat = DataFormat.TwosComplement)]
        public List<int> Rewards
        {
            get { return _Rewards; }
            set { _Rewards = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
