using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_TianDaoShengYuanEnd")]
    public class GC_TianDaoShengYuanEnd : IExtensible
    {
        public GC_TianDaoShengYuanEnd() {}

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
        /// ItemIdList_1 and ItemNumList_1 are separate repeated fields. Nothing here keeps their
        /// lengths equal, so a reader pairing them by index must check both counts.
        /// </summary>
        private List<int> _ItemIdList_1 = new List<int>();
        [ProtoMember(3, Name=@"ItemIdList_1", DataFormat = DataFormat.TwosComplement)]
        public List<int> ItemIdList_1
        {
            get { return _ItemIdList_1; }
            set { _ItemIdList_1 = value; }
        }

        private List<int> _ItemNumList_1 = new List<int>();
        [ProtoMember(4, Name=@"ItemNumList_1", DataFormat = DataFormat.TwosComplement)]
        public List<int> ItemNumList_1
        {
            get { return _ItemNumList_1; }
            set { _ItemNumList_1 = value; }
        }

        /// <summary>
        /// Exp is a long varint; negative values take ten bytes.
        /// </summary>
        private long _Exp;
        [ProtoMember(5, IsRequired = true, Name=@"Exp", DataFormat = DataFormat.TwosComplement)]
        public long Exp
        {
            get { return _Exp; }
            set { _Exp = value; }
        }

        private int _CSEvaluation;
        [ProtoMember(6, IsRequired = true, Name=@"CSEvaluation", DataFormat = DataFormat.TwosComplement)]
        public int CSEvaluation
        {
            get { return _CSEvaluation; }
            set { _CSEvaluation = value; }
        }

        /// <summary>
        /// The second id and count lists sit at fields 7 and 8, after Exp and CSEvaluation. Their
        /// tags, not member order, identify them.
        /// </summary>
        private List<int> _ItemIdList_2 = new List<int>();
        [ProtoMember(7, Name=@"ItemIdList_2", DataFormat = DataFormat.TwosComplement)]
        public List<int> ItemIdList_2
        {
            get { return _ItemIdList_2; }
            set { _ItemIdList_2 = value; }
        }

        private List<int> _ItemNumList_2 = new List<int>();
        [ProtoMember(8, Name=@"ItemNumList_2", DataFormat = DataFormat.TwosComplement)]
        public List<int> ItemNumList_2
        {
            get { return _ItemNumList_2; }
            set { _ItemNumList_2 = value; }
        }

        private int _Index;
        [ProtoMember(9, IsRequired = true, Name=@"Index", DataFormat = DataFormat.TwosComplement)]
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }

        /// <summary>
        /// Both BenYuan lists hold embedded messages and start empty. Either may arrive empty
        /// regardless of what the id lists contain.
        /// </summary>
        private List<SMDBenYuanItemUnit> _BenYuanList1 = new List<SMDBenYuanItemUnit>();
        [ProtoMember(10, Name=@"BenYuanList1", DataFormat = DataFormat.Default)]
        public List<SMDBenYuanItemUnit> BenYuanList1
        {
            get { return _BenYuanList1; }
            set { _BenYuanList1 = value; }
        }

        private List<SMDBenYuanItemUnit> _BenYuanList2 = new List<SMDBenYuanItemUnit>();
        [ProtoMember(11, Name=@"BenYuanList2", DataFormat = DataFormat.Default)]
        public List<SMDBenYuanItemUnit> BenYuanList2
        {
            get { return _BenYuanList2; }
            set { _BenYuanList2 = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
