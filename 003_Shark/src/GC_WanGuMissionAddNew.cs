/*
 * Holds a protobuf message named GC_WanGuMissionAddNew with two optional integers,
 * nMissionRewardId at field 1 and nProgress at field 2. Both sit in nullable backing fields, so
 * each reads 0 when absent and reports presence through its Specified flag. protobuf-net writes
 * each one only when ShouldSerialize finds it set. The two fields are independent, so either can
 * arrive without the other.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace Shark
{
    // gc_wangumissionaddnew
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"GC_WanGuMissionAddNew")]
    public partial class GC_WanGuMissionAddNew : global::ProtoBuf.IExtensible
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
            set { if (value == (_nMissionRewardId == null)) _nMissionRewardId = value ? this.nMissionRewardId : (int?)null; }
        }
        private bool ShouldSerializenMissionRewardId() { return nMissionRewardIdSpecified; }
        private void ResetnMissionRewardId() { nMissionRewardIdSpecified = false; }

        /// <summary>
        /// nProgress set to 0 is still written, because presence depends on null, not on the value.
        /// </summary>
        private int? _nProgress;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nProgress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nProgress
        {
            get { return _nProgress ?? default(int); }
            set { _nProgress = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nProgressSpecified
        {
            get { return _nProgress != null; }
            // With nProgress absent, setting the flag true stores 0 and makes field 2 appear on
            // write; with nProgress at 3, setting false removes it.
            set { if (value == (_nProgress == null)) _nProgress = value ? this.nProgress : (int?)null; }
        }
        private bool ShouldSerializenProgress() { return nProgressSpecified; }
        private void ResetnProgress() { nProgressSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
