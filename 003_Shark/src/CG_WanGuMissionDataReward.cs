/*
 * Holds a protobuf message named CG_WanGuMissionDataReward that carries one optional integer,
 * nMissionRewardId, as field 1. The id lives in a nullable field, and its property reads 0 when
 * unset. nMissionRewardIdSpecified reports presence, and ShouldSerializenMissionRewardId uses that
 * flag so protobuf-net leaves an unset id off the wire.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace Shark
{
    // cg_wangumissiondatareward
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CG_WanGuMissionDataReward")]
    public partial class CG_WanGuMissionDataReward : global::ProtoBuf.IExtensible
    {
        private int? _nMissionRewardId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nMissionRewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            // With the id at 12, setting the flag true changes nothing; setting it false nulls the
            // id, so the next write omits field 1.
            set { if (value == (_nMissionRewardId == null)) _nMissionRewardId = value ? this.nMissionRewardId : (int?)null; }
        }
        private bool ShouldSerializenMissionRewardId() { return nMissionRewardIdSpecified; }
        private void ResetnMissionRewardId() { nMissionRewardIdSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
