using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_XiLianFuBenEnd")]
    public class GC_XiLianFuBenEnd : IExtensible
    {
        public GC_XiLianFuBenEnd() {}

        /// <summary>
        /// IsWin is required, so false is still written.
        /// </summary>
        private bool _IsWin;
        [ProtoMember(1, IsRequired = true, Name=@"IsWin", DataFormat = DataFormat.Default)]
        public bool IsWin
        {
            get { return _IsWin; }
            set { _IsWin = value; }
        }

        private int _Time;
        [ProtoMember(2, IsRequired = true, Name=@"Time", DataFormat = DataFormat.TwosComplement)]
        public int Time
        {
            get { return _Time; }
            set { _Time = value; }
        }

        /// <summary>
        /// lExp is a 64-bit varint and Time is an int. All three scalars are required.
        /// </summary>
        private long _lExp;
        [ProtoMember(3, IsRequired = true, Name=@"lExp", DataFormat = DataFormat.TwosComplement)]
        public long lExp
        {
            get { return _lExp; }
            set { _lExp = value; }
        }

        /// <summary>
        /// ItemId and ItemCount are separate repeated fields. Nothing in this class keeps their
        /// lengths equal or pairs their entries, so any pairing by index rests on the sender.
        /// </summary>
        private List<int> _ItemId = new List<int>();
        [ProtoMember(4, Name=@"ItemId", DataFormat = DataFormat.TwosComplement)]
        public List<int> ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }

        private List<int> _ItemCount = new List<int>();
        [ProtoMember(5, Name=@"ItemCount", DataFormat = DataFormat.TwosComplement)]
        public List<int> ItemCount
        {
            get { return _ItemCount; }
            set { _ItemCount = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
