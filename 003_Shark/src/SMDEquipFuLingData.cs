using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"SMDEquipFuLingData")]
    public class SMDEquipFuLingData : IExtensible
    {
        public SMDEquipFuLingData() {}

        /// <summary>
        /// UnitList starts empty. Each SMDEquipFuLingUnit is a nested message under tag 1.
        /// </summary>
        private List<SMDEquipFuLingUnit> _UnitList = new List<SMDEquipFuLingUnit>();
        [ProtoMember(1, Name=@"UnitList", DataFormat = DataFormat.Default)]
        public List<SMDEquipFuLingUnit> UnitList
        {
            get { return _UnitList; }
            set { _UnitList = value; }
        }

        private int _HuLingGongLevel;
        [ProtoMember(2, IsRequired = true, Name=@"HuLingGongLevel", DataFormat = DataFormat.TwosComplement)]
        public int HuLingGongLevel
        {
            get { return _HuLingGongLevel; }
            set { _HuLingGongLevel = value; }
        }

        private int _HuLingYuLevel;
        [ProtoMember(3, IsRequired = true, Name=@"HuLingYuLevel", DataFormat = DataFormat.TwosComplement)]
        public int HuLingYuLevel
        {
            get { return _HuLingYuLevel; }
            set { _HuLingYuLevel = value; }
        }

        /// <summary>
        /// The two point totals are longs, unlike the int levels, so they can exceed 2147483647.
        /// Copying either into an int needs an explicit cast.
        /// </summary>
        private long _LingGongPoint;
        [ProtoMember(4, IsRequired = true, Name=@"LingGongPoint", DataFormat = DataFormat.TwosComplement)]
        public long LingGongPoint
        {
            get { return _LingGongPoint; }
            set { _LingGongPoint = value; }
        }

        private long _LingYuPoint;
        [ProtoMember(5, IsRequired = true, Name=@"LingYuPoint", DataFormat = DataFormat.TwosComplement)]
        public long LingYuPoint
        {
            get { return _LingYuPoint; }
            set { _LingYuPoint = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
