/*
 * Mixes required and optional protobuf-net fields: ImpactId and ReceiverId are always written,
 * while SkillId, SenderId, Count and Interval are optional. Each optional value sits in a nullable
 * backing field, where null means absent. Its getter reports 0 when the value is absent. A paired
 * Specified property, ShouldSerialize method and Reset method let callers and the serializer tell
 * an explicit 0 from a missing value and decide whether the tag goes on the wire.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name = @"GC_Impact_Hit")]
    public class GC_Impact_Hit : IExtensible
    {
        private int _ImpactId;
        [ProtoMember(1, IsRequired = true, Name = @"ImpactId", DataFormat = DataFormat.TwosComplement)]
        public int ImpactId
        {
            get { return _ImpactId; }
            set { _ImpactId = value; }
        }
        /// <summary>
        /// This stays null until a value is assigned or read from the wire; assigning any value,
        /// including 0, marks SkillId as present.
        /// </summary>
        private int? _SkillId;
        [ProtoMember(2, IsRequired = false, Name = @"SkillId", DataFormat = DataFormat.TwosComplement)]
        public int SkillId
        {
            // Returns 0 both when SkillId is absent and when it was set to 0; only
            // SkillIdSpecified tells these two cases apart.
            get { return _SkillId.GetValueOrDefault(0); }
            set { _SkillId = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool SkillIdSpecified
        {
            get { return _SkillId != null; }
            // Acts only when the requested state differs from the current one. With _SkillId null,
            // setting true stores 0. With _SkillId at 7, setting true keeps 7 and setting false
            // clears it to null.
            set { if (value == (_SkillId == null)) _SkillId = value ? 0 : (int?)null; }
        }
        /// <summary>
        /// protobuf-net finds this method by name, so SkillId is written only while a value is
        /// present.
        /// </summary>
        private bool ShouldSerializeSkillId() { return SkillIdSpecified; }
        /// <summary>
        /// Returns SkillId to absent through the Specified setter.
        /// </summary>
        private void ResetSkillId() { SkillIdSpecified = false; }

        private int? _SenderId;
        [ProtoMember(3, IsRequired = false, Name = @"SenderId", DataFormat = DataFormat.TwosComplement)]
        public int SenderId
        {
            get { return _SenderId.GetValueOrDefault(0); }
            set { _SenderId = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool SenderIdSpecified
        {
            get { return _SenderId != null; }
            // Follows the same rule as SkillIdSpecified: true on an absent SenderId stores 0,
            // false on a present one clears it, and every other call leaves it unchanged.
            set { if (value == (_SenderId == null)) _SenderId = value ? 0 : (int?)null; }
        }
        private bool ShouldSerializeSenderId() { return SenderIdSpecified; }
        private void ResetSenderId() { SenderIdSpecified = false; }

        private int _ReceiverId;
        [ProtoMember(4, IsRequired = true, Name = @"ReceiverId", DataFormat = DataFormat.TwosComplement)]
        public int ReceiverId
        {
            get { return _ReceiverId; }
            set { _ReceiverId = value; }
        }
        private uint? _Count;
        /// <summary>
        /// A uint with TwosComplement is written as a plain varint, so a Count of 300 takes two
        /// bytes.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"Count", DataFormat = DataFormat.TwosComplement)]
        public uint Count
        {
            get { return _Count.GetValueOrDefault(0); }
            set { _Count = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool CountSpecified
        {
            get { return _Count != null; }
            // Setting this to true when Count is absent makes Count read 0 but now be serialized.
            set { if (value == (_Count == null)) _Count = value ? 0 : (uint?)null; }
        }
        private bool ShouldSerializeCount() { return CountSpecified; }
        private void ResetCount() { CountSpecified = false; }

        private uint? _Interval;
        [ProtoMember(6, IsRequired = false, Name = @"Interval", DataFormat = DataFormat.TwosComplement)]
        public uint Interval
        {
            get { return _Interval.GetValueOrDefault(0); }
            set { _Interval = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool IntervalSpecified
        {
            get { return _Interval != null; }
            set { if (value == (_Interval == null)) _Interval = value ? 0 : (uint?)null; }
        }
        private bool ShouldSerializeInterval() { return IntervalSpecified; }
        private void ResetInterval() { IntervalSpecified = false; }

        /// <summary>
        /// Holds fields with tags other than 1 to 6 so they round-trip; it is created only when
        /// createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
