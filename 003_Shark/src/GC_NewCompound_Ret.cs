using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Three required flags plus an optional fourth. IsPeiShiCompound is written only when assigned
    /// or flagged.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_NewCompound_Ret")]
    public class GC_NewCompound_Ret : IExtensible
    {
        public GC_NewCompound_Ret() {}

        private int _ItemId;
        [ProtoMember(1, IsRequired = true, Name=@"ItemId", DataFormat = DataFormat.TwosComplement)]
        public int ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }

        /// <summary>
        /// A bool is a varint of 0 or 1, so a required flag costs two bytes together with its tag.
        /// </summary>
        private bool _Result;
        [ProtoMember(2, IsRequired = true, Name=@"Result", DataFormat = DataFormat.Default)]
        public bool Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        private bool _IsEquipCompound;
        [ProtoMember(3, IsRequired = true, Name=@"IsEquipCompound", DataFormat = DataFormat.Default)]
        public bool IsEquipCompound
        {
            get { return _IsEquipCompound; }
            set { _IsEquipCompound = value; }
        }

        /// <summary>
        /// An absent field reads as false with the flag false. An explicit false from the peer sets
        /// the flag, so only the flag tells the two apart.
        /// </summary>
        private bool _IsPeiShiCompound = default(bool);
        [ProtoMember(4, IsRequired = false, Name=@"IsPeiShiCompound", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool IsPeiShiCompound
        {
            get { return _IsPeiShiCompound; }
            set { _IsPeiShiCompound = value; _IsPeiShiCompoundSpecified = true; }
        }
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
