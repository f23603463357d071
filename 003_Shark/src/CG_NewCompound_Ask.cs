using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// ItemId and IsEquipCompound are always sent. IsAllCompound and IsPeiShiCompound are sent only
    /// when their Specified flag is set.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_NewCompound_Ask")]
    public class CG_NewCompound_Ask : IExtensible
    {
        public CG_NewCompound_Ask() {}

        private int _ItemId;
        [ProtoMember(1, IsRequired = true, Name=@"ItemId", DataFormat = DataFormat.TwosComplement)]
        public int ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }

        /// <summary>
        /// Setting IsAllCompound, even to false, marks it specified and sends it. If it is never
        /// set, it stays off the wire.
        /// </summary>
        private bool _IsAllCompound = default(bool);
        [ProtoMember(2, IsRequired = false, Name=@"IsAllCompound", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool IsAllCompound
        {
            get { return _IsAllCompound; }
            set { _IsAllCompound = value; _IsAllCompoundSpecified = true; }
        }
        private bool _IsAllCompoundSpecified;
        public bool IsAllCompoundSpecified
        {
            get { return _IsAllCompoundSpecified; }
            set { _IsAllCompoundSpecified = value; }
        }

        /// <summary>
        /// Required, so false is written explicitly, unlike the optional flags around it.
        /// </summary>
        private bool _IsEquipCompound;
        [ProtoMember(3, IsRequired = true, Name=@"IsEquipCompound", DataFormat = DataFormat.Default)]
        public bool IsEquipCompound
        {
            get { return _IsEquipCompound; }
            set { _IsEquipCompound = value; }
        }

        /// <summary>
        /// Repeated int64 varints, one tag per element. An empty list sends nothing.
        /// </summary>
        private List<long> _MaterialEquip = new List<long>();
        [ProtoMember(4, Name=@"MaterialEquip", DataFormat = DataFormat.TwosComplement)]
        public List<long> MaterialEquip
        {
            get { return _MaterialEquip; }
            set { _MaterialEquip = value; }
        }

        private bool _IsPeiShiCompound = default(bool);
        [ProtoMember(5, IsRequired = false, Name=@"IsPeiShiCompound", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool IsPeiShiCompound
        {
            get { return _IsPeiShiCompound; }
            set { _IsPeiShiCompound = value; _IsPeiShiCompoundSpecified = true; }
        }
        /// <summary>
        /// Clearing the flag suppresses the field without resetting the value.
        /// </summary>
        private bool _IsPeiShiCompoundSpecified;
        public bool IsPeiShiCompoundSpecified
        {
            get { return _IsPeiShiCompoundSpecified; }
            set { _IsPeiShiCompoundSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
