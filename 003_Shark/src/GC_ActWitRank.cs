using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_ActWitRank")]
    public class GC_ActWitRank : IExtensible
    {
        public GC_ActWitRank() {}

        /// <summary>
        /// An empty list sends nothing for field 1. On read, the entries arrive in wire order.
        /// </summary>
        private List<RankActWitPlayerData> _RankActWitData = new List<RankActWitPlayerData>();
        [ProtoMember(1, Name=@"RankActWitData", DataFormat = DataFormat.Default)]
        public List<RankActWitPlayerData> RankActWitData
        {
            get { return _RankActWitData; }
            set { _RankActWitData = value; }
        }

        private int _Value = default(int);
        [ProtoMember(2, IsRequired = false, Name=@"Value", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Value
        {
            get { return _Value; }
            // Setting Value, even to 0, marks it specified, so it is written. A message without
            // field 2 leaves Value at 0 and ValueSpecified false.
            set { _Value = value; _ValueSpecified = true; }
        }
        private bool _ValueSpecified;
        public bool ValueSpecified
        {
            get { return _ValueSpecified; }
            set { _ValueSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
