/*
 * Message combining a required 64-bit CsEndTime as field 1, optional flags IsLeaveCs,
 * IsOnlySynTime and IsOpenCountDown, optional CopySceneStage and TotalDamage, and a repeated
 * integer list CopySceneParam as field 3, serialized by protobuf-net. Each optional value sits in
 * a nullable backing field whose null state is shared by its getter, Specified property,
 * ShouldSerialize method and Reset method. protobuf-net checks ShouldSerialize before writing, so
 * only assigned optional fields appear on the wire. CsEndTime has no such set and is always
 * written.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
using System.Collections.Generic;

namespace Shark
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"GC_SynCsData_Ask")]
    public class GC_SynCsData_Ask : IExtensible
    {
        /// <summary>
        /// A plain long, so it cannot be absent; an instance that never sets it sends 0.
        /// </summary>
        private long _CsEndTime;
        /// <summary>
        /// Null means absent; the public setter always makes the field present, even when assigning
        /// false.
        /// </summary>
        private bool? _IsLeaveCs;
        private readonly List<int> _CopySceneParam = new List<int>();
        private bool? _IsOnlySynTime;
        private int? _CopySceneStage;
        private bool? _IsOpenCountDown;
        private long? _TotalDamage;
        private IExtension extensionObject;

        public GC_SynCsData_Ask()
        {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"CsEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long CsEndTime
        {
            get { return _CsEndTime; }
            set { _CsEndTime = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"IsLeaveCs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsLeaveCs
        {
            // Gives false when absent; IsLeaveCsSpecified is the only way to tell an absent value
            // from an explicit false.
            get { return _IsLeaveCs ?? default(bool); }
            set { _IsLeaveCs = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool IsLeaveCsSpecified
        {
            get { return _IsLeaveCs != null; }
            set
            {
                // Trace: with the field null, setting true stores the getter's fallback, false;
                // with it present, setting false resets it to null; setting true when present, or
                // false when absent, leaves it unchanged.
                if (value == (_IsLeaveCs == null)) _IsLeaveCs = value ? IsLeaveCs : (bool?)null;
            }
        }
        private bool ShouldSerializeIsLeaveCs() { return IsLeaveCsSpecified; }
        private void ResetIsLeaveCs() { IsLeaveCsSpecified = false; }

        /// <summary>
        /// Getter-only over a readonly list: callers and the deserializer add into the same
        /// instance, and reading into an existing object appends to what the list already holds.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"CopySceneParam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> CopySceneParam
        {
            get { return _CopySceneParam; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"IsOnlySynTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsOnlySynTime
        {
            get { return _IsOnlySynTime ?? default(bool); }
            set { _IsOnlySynTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool IsOnlySynTimeSpecified
        {
            get { return _IsOnlySynTime != null; }
            set
            {
                if (value == (_IsOnlySynTime == null)) _IsOnlySynTime = value ? IsOnlySynTime : (bool?)null;
            }
        }
        /// <summary>
        /// Found by name by protobuf-net; returning false keeps field 4 off the wire.
        /// </summary>
        private bool ShouldSerializeIsOnlySynTime() { return IsOnlySynTimeSpecified; }
        /// <summary>
        /// Clears the value back to absent through the Specified setter.
        /// </summary>
        private void ResetIsOnlySynTime() { IsOnlySynTimeSpecified = false; }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"CopySceneStage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CopySceneStage
        {
            get { return _CopySceneStage ?? default(int); }
            set { _CopySceneStage = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CopySceneStageSpecified
        {
            get { return _CopySceneStage != null; }
            set
            {
                // Setting true on an absent stage stores 0, so a later read sees 0 with
                // CopySceneStageSpecified true.
                if (value == (_CopySceneStage == null)) _CopySceneStage = value ? CopySceneStage : (int?)null;
            }
        }
        private bool ShouldSerializeCopySceneStage() { return CopySceneStageSpecified; }
        private void ResetCopySceneStage() { CopySceneStageSpecified = false; }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"IsOpenCountDown", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsOpenCountDown
        {
            get { return _IsOpenCountDown ?? default(bool); }
            set { _IsOpenCountDown = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool IsOpenCountDownSpecified
        {
            get { return _IsOpenCountDown != null; }
            set
            {
                if (value == (_IsOpenCountDown == null)) _IsOpenCountDown = value ? IsOpenCountDown : (bool?)null;
            }
        }
        private bool ShouldSerializeIsOpenCountDown() { return IsOpenCountDownSpecified; }
        private void ResetIsOpenCountDown() { IsOpenCountDownSpecified = false; }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"TotalDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long TotalDamage
        {
            // Falls back to 0 when absent.
            get { return _TotalDamage ?? default(long); }
            set { _TotalDamage = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TotalDamageSpecified
        {
            get { return _TotalDamage != null; }
            set
            {
                if (value == (_TotalDamage == null)) _TotalDamage = value ? TotalDamage : (long?)null;
            }
        }
        private bool ShouldSerializeTotalDamage() { return TotalDamageSpecified; }
        private void ResetTotalDamage() { TotalDamageSpecified = false; }
        /// <summary>
        /// Preserves fields from the wire that this class does not declare.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
