using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"SMDMarryInfo")]
    public class SMDMarryInfo : IExtensible
    {
        public SMDMarryInfo() {}

        /// <summary>
        /// BinKeList and ApplyList share an element type; a player may appear in both, since no
        /// uniqueness by Guid is enforced here.
        /// </summary>
        private List<SMDMarryPlayerInfo> _BinKeList = new List<SMDMarryPlayerInfo>();
        [ProtoMember(1, Name=@"BinKeList", DataFormat = DataFormat.Default)]
        public List<SMDMarryPlayerInfo> BinKeList
        {
            get { return _BinKeList; }
            set { _BinKeList = value; }
        }

        private List<SMDMarryPlayerInfo> _ApplyList = new List<SMDMarryPlayerInfo>();
        [ProtoMember(2, Name=@"ApplyList", DataFormat = DataFormat.Default)]
        public List<SMDMarryPlayerInfo> ApplyList
        {
            get { return _ApplyList; }
            set { _ApplyList = value; }
        }

        /// <summary>
        /// XinRen_1 and XinRen_2 are separate required slots of the same type; tags 3 and 4 fix
        /// which is which, so swapping the tags swaps them on decode.
        /// </summary>
        private SMDMarryPlayerInfo _XinRen_1;
        [ProtoMember(3, IsRequired = true, Name=@"XinRen_1", DataFormat = DataFormat.Default)]
        public SMDMarryPlayerInfo XinRen_1
        {
            get { return _XinRen_1; }
            set { _XinRen_1 = value; }
        }

        private SMDMarryPlayerInfo _XinRen_2;
        [ProtoMember(4, IsRequired = true, Name=@"XinRen_2", DataFormat = DataFormat.Default)]
        public SMDMarryPlayerInfo XinRen_2
        {
            get { return _XinRen_2; }
            set { _XinRen_2 = value; }
        }

        private int _Stage;
        [ProtoMember(5, IsRequired = true, Name=@"Stage", DataFormat = DataFormat.TwosComplement)]
        public int Stage
        {
            get { return _Stage; }
            set { _Stage = value; }
        }

        /// <summary>
        /// MaxNum is stored alongside the lists, but nothing here caps BinKeList.Count at it.
        /// </summary>
        private int _MaxNum;
        [ProtoMember(6, IsRequired = true, Name=@"MaxNum", DataFormat = DataFormat.TwosComplement)]
        public int MaxNum
        {
            get { return _MaxNum; }
            set { _MaxNum = value; }
        }

        /// <summary>
        /// A 32-bit int, unlike the long times elsewhere; UpdateTimeSpecified tells an explicit 0
        /// from an absent field.
        /// </summary>
        private int _UpdateTime = default(int);
        [ProtoMember(7, IsRequired = false, Name=@"UpdateTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int UpdateTime
        {
            get { return _UpdateTime; }
            set { _UpdateTime = value; _UpdateTimeSpecified = true; }
        }
        private bool _UpdateTimeSpecified;
        public bool UpdateTimeSpecified
        {
            get { return _UpdateTimeSpecified; }
            set { _UpdateTimeSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
