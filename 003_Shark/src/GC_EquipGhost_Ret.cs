using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_EquipGhost_Ret")]
    public class GC_EquipGhost_Ret : IExtensible
    {
        public GC_EquipGhost_Ret() {}

        private int _OptType;
        [ProtoMember(1, IsRequired = true, Name=@"OptType", DataFormat = DataFormat.TwosComplement)]
        public int OptType
        {
            get { return _OptType; }
            set { _OptType = value; }
        }

        private List<SMDEquipFuLingUnit> _GhostList = new List<SMDEquipFuLingUnit>();
        /// <summary>
        /// Each unit is written as its own length-prefixed message under tag 2; starts empty, and
        /// reading appends.
        /// </summary>
        [ProtoMember(2, Name=@"GhostList", DataFormat = DataFormat.Default)]
        public List<SMDEquipFuLingUnit> GhostList
        {
            get { return _GhostList; }
            set { _GhostList = value; }
        }

        private SMDEquipFuLingUnit _GhostUnit;
        /// <summary>
        /// Not initialized, so GhostUnit is null until assigned or read.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"GhostUnit", DataFormat = DataFormat.Default)]
        public SMDEquipFuLingUnit GhostUnit
        {
            get { return _GhostUnit; }
            set { _GhostUnit = value; }
        }

        private int _HuLingGongLevel = default(int);
        /// <summary>
        /// Optional: written only while HuLingGongLevelSpecified is true, not by comparing against
        /// 0.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name=@"HuLingGongLevel", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int HuLingGongLevel
        {
            get { return _HuLingGongLevel; }
            // Any assignment, including 0, marks the field as specified.
            set { _HuLingGongLevel = value; _HuLingGongLevelSpecified = true; }
        }
        private bool _HuLingGongLevelSpecified;
        /// <summary>
        /// False after reading a message without tag 4; clearing it stops writing but keeps the
        /// value.
        /// </summary>
        public bool HuLingGongLevelSpecified
        {
            get { return _HuLingGongLevelSpecified; }
            set { _HuLingGongLevelSpecified = value; }
        }

        private int _HuLingYuLevel = default(int);
        /// <summary>
        /// Same rule as HuLingGongLevel: the setter marks it specified, and only then is tag 5
        /// written.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name=@"HuLingYuLevel", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int HuLingYuLevel
        {
            get { return _HuLingYuLevel; }
            set { _HuLingYuLevel = value; _HuLingYuLevelSpecified = true; }
        }
        private bool _HuLingYuLevelSpecified;
        public bool HuLingYuLevelSpecified
        {
            get { return _HuLingYuLevelSpecified; }
            set { _HuLingYuLevelSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
