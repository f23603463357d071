/*
 * Holds a protobuf message named GC_UpdateWanGuPropReward with the same layout as
 * CG_UpdateWanGuPropReward: a required nType at field 1 and an optional nLevelRewardId at field 2.
 * nType has no presence tracking and is written every time. nLevelRewardId is written only while
 * its nullable backing field holds a value.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace Shark
{
    // gc_updatewangupropreward
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"GC_UpdateWanGuPropReward")]
    public partial class GC_UpdateWanGuPropReward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Without a nullable wrapper nType can't be marked absent; 0 is a real value here and is
        /// always encoded.
        /// </summary>
        private int _nType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"nType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nType
        {
            get { return _nType; }
            set { _nType = value; }
        }
        private int? _nLevelRewardId;
        /// <summary>
        /// A negative id under TwosComplement encodes as a ten-byte varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nLevelRewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nLevelRewardId
        {
            get { return _nLevelRewardId ?? default(int); }
            set { _nLevelRewardId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nLevelRewardIdSpecified
        {
            get { return _nLevelRewardId != null; }
            // Flips presence only when it differs from the current state; marking an unset id
            // specified stores 0.
            set { if (value == (_nLevelRewardId == null)) _nLevelRewardId = value ? this.nLevelRewardId : (int?)null; }
        }
        private bool ShouldSerializenLevelRewardId() { return nLevelRewardIdSpecified; }
        private void ResetnLevelRewardId() { nLevelRewardIdSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
