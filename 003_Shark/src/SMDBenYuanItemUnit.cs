using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Wire contract for one item unit. The ProtoMember tag numbers, not the property names,
    /// identify each field in sent or stored data. Tags 1 to 7 must keep their numbers and never be
    /// reused.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDBenYuanItemUnit")]
    public class SMDBenYuanItemUnit : IExtensible
    {
        public SMDBenYuanItemUnit() {}

        private int _Id;
        [ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private long _Guid;
        [ProtoMember(2, IsRequired = true, Name=@"Guid", DataFormat = DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }

        private int _StarCount;
        [ProtoMember(3, IsRequired = true, Name=@"StarCount", DataFormat = DataFormat.TwosComplement)]
        public int StarCount
        {
            get { return _StarCount; }
            set { _StarCount = value; }
        }

        private int _Level;
        [ProtoMember(4, IsRequired = true, Name=@"Level", DataFormat = DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        private int _Exp;
        [ProtoMember(5, IsRequired = true, Name=@"Exp", DataFormat = DataFormat.TwosComplement)]
        public int Exp
        {
            get { return _Exp; }
            set { _Exp = value; }
        }

        /// <summary>
        /// Starts as an empty list, so a new instance writes nothing for tag 6 and callers can add
        /// without a null check. Each element is written as its own varint.
        /// </summary>
        private List<int> _AttrAndValue = new List<int>();
        [ProtoMember(6, Name=@"AttrAndValue", DataFormat = DataFormat.TwosComplement)]
        public List<int> AttrAndValue
        {
            get { return _AttrAndValue; }
            set { _AttrAndValue = value; }
        }

        private bool _IsBind;
        [ProtoMember(7, IsRequired = true, Name=@"IsBind", DataFormat = DataFormat.Default)]
        public bool IsBind
        {
            get { return _IsBind; }
            set { _IsBind = value; }
        }

        /// <summary>
        /// Holds fields whose tags this class does not declare, so they survive a read and write
        /// round trip.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
