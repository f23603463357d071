/*
 * Describes one heal-or-damage event as a protobuf-net message with six required and four optional
 * fields. Required members are plain fields and are always written. Each optional member keeps a
 * nullable backing field, and its getter, Specified flag, ShouldSerialize and Reset methods all
 * read or clear that one nullable, so null means absent on the wire. Fields read from a stream
 * that this contract does not declare are kept in the extension object so they can be written
 * back.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Xml.Serialization;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_DetailHealsAndDamages")]
    public class GC_DetailHealsAndDamages : IExtensible
    {
        private int _m_nReceiverId;
        /// <summary>
        /// Null means the sender id was not received or was never set; the getter then reports 0,
        /// so check m_nSenderIdSpecified to tell absence from a real 0.
        /// </summary>
        private int? _m_nSenderId;
        private long _m_lHpModification;
        private bool? _m_bCritical;
        private int _m_nDamageType;
        private uint? _m_nCount;
        private uint? _m_fInterval;
        private bool _m_IsHuiXin;
        private int? _m_skillId;
        private long _m_nowHp;
        private IExtension extensionObject;
        public GC_DetailHealsAndDamages() { }
        
        [ProtoMember(1, IsRequired = true, Name=@"m_nReceiverId", DataFormat = DataFormat.TwosComplement)]
        public int m_nReceiverId
        {
            get { return _m_nReceiverId; }
            set { _m_nReceiverId = value; }
        }
        /// <summary>
        /// Field numbers, not property names, identify members on the wire; renumbering breaks
        /// compatibility with peers, while renaming the property does not.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"m_nSenderId", DataFormat = DataFormat.TwosComplement)]
        public int m_nSenderId
        {
            get { return _m_nSenderId ?? default(int); }
            set { _m_nSenderId = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool m_nSenderIdSpecified
        {
            get { return _m_nSenderId != null; }
            // Acts only when the flag changes: setting true on a null field stores the getter's
            // default, 0, so a 0 is then sent; setting false when the id is 5 clears it to null
            // and the getter returns 0 again. Setting the state it already has does nothing.
            set { if (value == (_m_nSenderId == null)) _m_nSenderId = value ? this.m_nSenderId : (int?)null; }
        }
        /// <summary>
        /// protobuf-net finds ShouldSerialize and Reset by name through reflection, so both stay
        /// private yet must keep the exact property-name suffix.
        /// </summary>
        private bool ShouldSerializem_nSenderId() { return m_nSenderIdSpecified; }
        private void Resetm_nSenderId() { m_nSenderIdSpecified = false; }

        /// <summary>
        /// TwosComplement writes a plain varint, so a negative value such as -1 still costs ten
        /// bytes.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"m_lHpModification", DataFormat = DataFormat.TwosComplement)]
        public long m_lHpModification
        {
            get { return _m_lHpModification; }
            set { _m_lHpModification = value; }
        }
        [ProtoMember(6, IsRequired = false, Name=@"m_bCritical", DataFormat = DataFormat.Default)]
        public bool m_bCritical
        {
            // Assigning false still marks the field present and sends it, unlike leaving it null.
            get { return _m_bCritical ?? default(bool); }
            set { _m_bCritical = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool m_bCriticalSpecified
        {
            get { return _m_bCritical != null; }
            set { if (value == (_m_bCritical == null)) _m_bCritical = value ? this.m_bCritical : (bool?)null; }
        }
        private bool ShouldSerializem_bCritical() { return m_bCriticalSpecified; }
        private void Resetm_bCritical() { m_bCriticalSpecified = false; }

        [ProtoMember(7, IsRequired = true, Name=@"m_nDamageType", DataFormat = DataFormat.TwosComplement)]
        public int m_nDamageType
        {
            get { return _m_nDamageType; }
            set { _m_nDamageType = value; }
        }
        [ProtoMember(8, IsRequired = false, Name=@"m_nCount", DataFormat = DataFormat.TwosComplement)]
        public uint m_nCount
        {
            get { return _m_nCount ?? default(uint); }
            set { _m_nCount = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool m_nCountSpecified
        {
            get { return _m_nCount != null; }
            set { if (value == (_m_nCount == null)) _m_nCount = value ? this.m_nCount : (uint?)null; }
        }
        private bool ShouldSerializem_nCount() { return m_nCountSpecified; }
        private void Resetm_nCount() { m_nCountSpecified = false; }

        [ProtoMember(9, IsRequired = false, Name=@"m_fInterval", DataFormat = DataFormat.TwosComplement)]
        public uint m_fInterval
        {
            get { return _m_fInterval ?? default(uint); }
            set { _m_fInterval = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool m_fIntervalSpecified
        {
            get { return _m_fInterval != null; }
            set { if (value == (_m_fInterval == null)) _m_fInterval = value ? this.m_fInterval : (uint?)null; }
        }
        private bool ShouldSerializem_fInterval() { return m_fIntervalSpecified; }
        private void Resetm_fInterval() { m_fIntervalSpecified = false; }

        [ProtoMember(10, IsRequired = true, Name=@"m_IsHuiXin", DataFormat = DataFormat.Default)]
        public bool m_IsHuiXin
        {
            get { return _m_IsHuiXin; }
            set { _m_IsHuiXin = value; }
        }
        [ProtoMember(11, IsRequired = false, Name=@"m_skillId", DataFormat = DataFormat.TwosComplement)]
        public int m_skillId
        {
            get { return _m_skillId ?? default(int); }
            set { _m_skillId = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool m_skillIdSpecified
        {
            get { return _m_skillId != null; }
            set { if (value == (_m_skillId == null)) _m_skillId = value ? this.m_skillId : (int?)null; }
        }
        private bool ShouldSerializem_skillId() { return m_skillIdSpecified; }
        private void Resetm_skillId() { m_skillIdSpecified = false; }

        [ProtoMember(12, IsRequired = true, Name=@"m_nowHp", DataFormat = DataFormat.TwosComplement)]
        public long m_nowHp
        {
            get { return _m_nowHp; }
            set { _m_nowHp = value; }
        }
        /// <summary>
        /// Creates the extension store only when createIfMissing is true; otherwise it may return
        /// null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
}
