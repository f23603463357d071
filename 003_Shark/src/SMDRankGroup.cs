using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"SMDRankGroup")]
    public class SMDRankGroup : IExtensible
    {
        public SMDRankGroup() {}

        /// <summary>
        /// GroupId is written even when it is 0.
        /// </summary>
        private int _GroupId;
        [ProtoMember(1, IsRequired = true, Name=@"GroupId", DataFormat = DataFormat.TwosComplement)]
        public int GroupId
        {
            get { return _GroupId; }
            set { _GroupId = value; }
        }

        /// <summary>
        /// The list is empty by default and is only null if a caller assigns null. Entries keep
        /// their wire order.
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
