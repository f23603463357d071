using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_HuanTianShenDianEnd")]
    public class GC_HuanTianShenDianEnd : IExtensible
    {
        public GC_HuanTianShenDianEnd() {}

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

        private List<int> _ItemIdList = new List<int>();
        /// <summary>
        /// ItemIdList and ItemNumList are separate repeated fields. Nothing here keeps them the
        /// same length, so any pairing by index rests with whoever fills them.
        /// </summary>
        [ProtoMember(3, Name=@"ItemIdList", DataFormat = DataFormat.TwosComplement)]
        public List<int> ItemIdList
        {
            get { return _ItemIdList; }
            set { _ItemIdList = value; }
        }

        private List<int> _ItemNumList = new List<int>();
        [ProtoMember(4, Name=@"ItemNumList", DataFormat = DataFormat.TwosComplement)]
        public List<int> ItemNumList
        {
            get { return _ItemNumList; }
            set { _ItemNumList = value; }
        }

        private long _Exp;
        /// <summary>
        /// Exp is a long, so values past 2,147,483,647 still fit. Being required, it is written
        /// even when 0.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name=@"Exp", DataFormat = DataFormat.TwosComplement)]
        public long Exp
        {
            get { return _Exp; }
            set { _Exp = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
