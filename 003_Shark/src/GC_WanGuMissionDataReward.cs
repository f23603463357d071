/*
 * Holds a protobuf message named GC_WanGuMissionDataReward with a required integer nRetType at
 * field 1 and an optional integer nMissionRewardId at field 2. nRetType is stored directly and
 * always encoded. The id is nullable and encoded only when set, as nMissionRewardIdSpecified and
 * ShouldSerializenMissionRewardId report.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace Shark
{
    // gc_wangumissiondatareward
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"GC_WanGuMissionDataReward")]
    public partial class GC_WanGuMissionDataReward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// No presence tracking: nRetType is encoded on every write, including when it is 0.
        /// </summary>
        private int _nRetType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"nRetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nRetType
        {
            get { return _nRetType; }
            set { _nRetType = value; }
        }
        private int? _nMissionRewardId;
        /// <summary>
        /// When field 2 is missing on read, the id stays null and the property returns 0; check
        /// nMissionRewardIdSpecified to tell that from a sent 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nMissionRewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nMissionRewardId
        {
            get { return _nMissionRewardId ?? default(int); }
            set { _nMissionRewardId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nMissionRewardIdSpecified
        {
            get { return _nMissionRewardId != null; }
            set { if (value == (_nMissionRewardId == null)) _nMissionRewardId = value ? this.nMissionRewardId : (int?)null; }
        }
        private bool ShouldSerializenMissionRewardId() { return nMissionRewardIdSpecified; }
        private void ResetnMissionRewardId() { nMissionRewardIdSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
