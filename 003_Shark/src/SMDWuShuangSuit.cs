using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Base id, suit id and recorded item ids for one suit.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDWuShuangSuit")]
    public class SMDWuShuangSuit : IExtensible
    {
        public SMDWuShuangSuit() {}

        private int _BaseID;
        [ProtoMember(1, IsRequired = true, Name=@"BaseID", DataFormat = DataFormat.TwosComplement)]
        public int BaseID
        {
            get { return _BaseID; }
            set { _BaseID = value; }
        }

        private int _SuitID;
        [ProtoMember(2, IsRequired = true, Name=@"SuitID", DataFormat = DataFormat.TwosComplement)]
        public int SuitID
        {
            get { return _SuitID; }
            set { _SuitID = value; }
        }

        private List<int> _RecordItems = new List<int>();
        /// <summary>
        /// Repeated ints, unpacked. Duplicates are kept, and decoding appends to any existing
        /// items.
        /// </summary>
        [ProtoMember(3, Name=@"RecordItems", DataFormat = DataFormat.TwosComplement)]
        public List<int> RecordItems
        {
            get { return _RecordItems; }
            set { _RecordItems = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
