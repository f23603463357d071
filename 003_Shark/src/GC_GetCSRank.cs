using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_GetCSRank")]
    public class GC_GetCSRank : IExtensible
    {
        public GC_GetCSRank() {}

        /// <summary>
        /// Each entry is a separate length-prefixed message under tag 1. An empty rank yields an
        /// empty list, not null.
        /// </summary>
        private List<SMDRankUnit> _RankData = new List<SMDRankUnit>();
        [ProtoMember(1, Name=@"RankData", DataFormat = DataFormat.Default)]
        public List<SMDRankUnit> RankData
        {
            get { return _RankData; }
            set { _RankData = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
