/*
 * Holds a protobuf message named CG_UpdateWanGuPropReward with a required integer nType at field 1
 * and an optional integer nLevelRewardId at field 2. nType has a plain backing field, so it is
 * always written, even when 0. nLevelRewardId is written only once it is set, as its nullable
 * field and Specified flag track.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace Shark
{
    // cg_updatewangupropreward
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CG_UpdateWanGuPropReward")]
    public partial class CG_UpdateWanGuPropReward : global::ProtoBuf.IExtensible
    {
        private int _nType;
        /// <summary>
        /// IsRequired = true means no ShouldSerialize check applies; a new instance sends nType as
        /// 0 unless it is assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"nType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nType
        {
            get { return _nType; }
            set { _nType = value; }
        }
        private int? _nLevelRewardId;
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
            // Changes state only on a mismatch: marking an absent id as specified stores 0.
            set { if (value == (_nLevelRewardId == null)) _nLevelRewardId = value ? this.nLevelRewardId : (int?)null; }
        }
        private bool ShouldSerializenLevelRewardId() { return nLevelRewardIdSpecified; }
        private void ResetnLevelRewardId() { nLevelRewardIdSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
