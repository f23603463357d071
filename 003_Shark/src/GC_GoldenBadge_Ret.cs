using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_GoldenBadge_Ret")]
    public class GC_GoldenBadge_Ret : IExtensible
    {
        public GC_GoldenBadge_Ret() {}

        private int _Action;
        /// <summary>
        /// Tags 1 and 2 are always written, even at 0.
        /// </summary>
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

        private List<SMDGoldenBadgeData> _DataList = new List<SMDGoldenBadgeData>();
        /// <summary>
        /// An empty DataList writes no bytes, so a reader cannot tell an empty list from a missing
        /// one.
        /// </summary>
        [ProtoMember(3, Name=@"DataList", DataFormat = DataFormat.Default)]
        public List<SMDGoldenBadgeData> DataList
        {
            get { return _DataList; }
            set { _DataList = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
