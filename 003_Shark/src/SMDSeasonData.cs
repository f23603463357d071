/*
 * Groups one season's state into a protobuf-net message: an optional id at tag 1, an optional flag
 * at tag 2 and three repeated child messages at tags 3 to 5. Two of those lists reuse the same
 * level-entry type. Scalars follow the nullable-presence pattern: the getter reports 0 or false
 * when absent, and the Specified flag tracks whether a value was set. The lists are created with
 * the object and only added to, never replaced.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf.Meta;

namespace Shark
{
    [System.Serializable, ProtoBuf.ProtoContract(Name = @"SMDSeasonData")]
    public class SMDSeasonData : ProtoBuf.IExtensible
    {
        public SMDSeasonData() { }

        private int? _SeasonId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"SeasonId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SeasonId
        {
            get { return _SeasonId ?? default(int); }
            set { _SeasonId = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool SeasonIdSpecified
        {
            get { return _SeasonId != null; }
            set
            {
                if (value == (_SeasonId == null))
                    _SeasonId = value ? this.SeasonId : (int?)null;
            }
        }
        private bool ShouldSerializeSeasonId() { return SeasonIdSpecified; }
        private void ResetSeasonId() { SeasonIdSpecified = false; }

        private bool? _IsActivation;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"IsActivation", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsActivation
        {
            // Absent and explicit false both read as false here, and only IsActivationSpecified
            // tells them apart. Only a present value is written, as varint 0 or 1.
            get { return _IsActivation ?? default(bool); }
            set { _IsActivation = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool IsActivationSpecified
        {
            get { return _IsActivation != null; }
            set
            {
                if (value == (_IsActivation == null))
                    _IsActivation = value ? this.IsActivation : (bool?)null;
            }
        }
        private bool ShouldSerializeIsActivation() { return IsActivationSpecified; }
        private void ResetIsActivation() { IsActivationSpecified = false; }

        /// <summary>
        /// Readonly and built at construction, so the list is never null. protobuf-net appends
        /// decoded items into it, so merging into an instance that already holds items adds to
        /// them.
        /// </summary>
        private readonly List<SMDShenWangEquip> _EquipList = new List<SMDShenWangEquip>();
        [global::ProtoBuf.ProtoMember(3, Name = @"EquipList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<SMDShenWangEquip> EquipList { get { return _EquipList; } }

        /// <summary>
        /// Same element type as PracticeLevelData. The tag number, 4 here and 5 there, is all that
        /// keeps the two lists apart on the wire.
        /// </summary>
        private readonly List<SMDLevelData> _MakeLevelData = new List<SMDLevelData>();
        [global::ProtoBuf.ProtoMember(4, Name = @"MakeLevelData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<SMDLevelData> MakeLevelData { get { return _MakeLevelData; } }

        private readonly List<SMDLevelData> _PracticeLevelData = new List<SMDLevelData>();
        [global::ProtoBuf.ProtoMember(5, Name = @"PracticeLevelData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<SMDLevelData> PracticeLevelData { get { return _PracticeLevelData; } }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
