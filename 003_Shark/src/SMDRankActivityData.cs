using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"SMDRankActivityData")]
    public class SMDRankActivityData : IExtensible
    {
        public SMDRankActivityData() {}

        private int _ActivityId;
        [ProtoMember(1, IsRequired = true, Name=@"ActivityId", DataFormat = DataFormat.TwosComplement)]
        public int ActivityId
        {
            get { return _ActivityId; }
            set { _ActivityId = value; }
        }

        /// <summary>
        /// The list holds the same SMDRankUnit type as SMDRankGroup but is keyed by ActivityId at
        /// tag 1. It is empty by default and keeps wire order.
        /// </summary>
        private List<SMDRankUnit> _RankList = new List<SMDRankUnit>();
        [ProtoMember(2, Name=@"RankList", DataFormat = DataFormat.Default)]
        public List<SMDRankUnit> RankList
        {
            get { return _RankList; }
            set { _RankList = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
