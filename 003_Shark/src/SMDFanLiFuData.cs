using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"SMDFanLiFuData")]
    public class SMDFanLiFuData : IExtensible
    {
        public SMDFanLiFuData() {}

        /// <summary>
        /// Suits and RongYaoSuits share the element type SMDWuShuangSuit but use different tags, 1
        /// and 3. Swapping the tags would swap their contents in existing data.
        /// </summary>
        private List<SMDWuShuangSuit> _Suits = new List<SMDWuShuangSuit>();
        [ProtoMember(1, Name=@"Suits", DataFormat = DataFormat.Default)]
        public List<SMDWuShuangSuit> Suits
        {
            get { return _Suits; }
            set { _Suits = value; }
        }

        /// <summary>
        /// Optional field. The setter marks BloodLongHunIdSpecified, so BloodLongHunId = 0 still
        /// writes tag 2. Clear the flag to omit it.
        /// </summary>
        private int _BloodLongHunId = default(int);
        [ProtoMember(2, IsRequired = false, Name=@"BloodLongHunId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int BloodLongHunId
        {
            get { return _BloodLongHunId; }
            set { _BloodLongHunId = value; _BloodLongHunIdSpecified = true; }
        }
        private bool _BloodLongHunIdSpecified;
        public bool BloodLongHunIdSpecified
        {
            get { return _BloodLongHunIdSpecified; }
            set { _BloodLongHunIdSpecified = value; }
        }

        private List<SMDWuShuangSuit> _RongYaoSuits = new List<SMDWuShuangSuit>();
        [ProtoMember(3, Name=@"RongYaoSuits", DataFormat = DataFormat.Default)]
        public List<SMDWuShuangSuit> RongYaoSuits
        {
            get { return _RongYaoSuits; }
            set { _RongYaoSuits = value; }
        }

        private List<int> _BaiWanJiJieItems = new List<int>();
        [ProtoMember(4, Name=@"BaiWanJiJieItems", DataFormat = DataFormat.TwosComplement)]
        public List<int> BaiWanJiJieItems
        {
            get { return _BaiWanJiJieItems; }
            set { _BaiWanJiJieItems = value; }
        }

        private List<int> _TaoZhuangRecordItems = new List<int>();
        [ProtoMember(5, Name=@"TaoZhuangRecordItems", DataFormat = DataFormat.TwosComplement)]
        public List<int> TaoZhuangRecordItems
        {
            get { return _TaoZhuangRecordItems; }
            set { _TaoZhuangRecordItems = value; }
        }

        /// <summary>
        /// A separate field under tag 6, independent of BaiWanJiJieItems under tag 4. Each entry is
        /// written as its own varint.
        /// </summary>
        private List<int> _BaiWanJiJieItems2 = new List<int>();
        [ProtoMember(6, Name=@"BaiWanJiJieItems2", DataFormat = DataFormat.TwosComplement)]
        public List<int> BaiWanJiJieItems2
        {
            get { return _BaiWanJiJieItems2; }
            set { _BaiWanJiJieItems2 = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
