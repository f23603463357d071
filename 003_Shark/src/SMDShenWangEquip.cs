/*
 * Describes one equipment entry as a protobuf-net message with four optional scalar fields at tags
 * 1 to 4: three ints and one long. Each field pairs a nullable backing store with a value property
 * that reads 0 when absent, and with a Specified flag that reports and toggles presence.
 * protobuf-net calls the private ShouldSerialize methods to skip absent fields, and the Reset
 * methods return a field to absent. Unrecognized tags are kept in the extension object, so they
 * survive a read-then-write round trip.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf.Meta;

namespace Shark
{
    [System.Serializable, ProtoBuf.ProtoContract(Name = @"SMDShenWangEquip")]
    public class SMDShenWangEquip : ProtoBuf.IExtensible
    {
        public SMDShenWangEquip() { }

        private int? _TabId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"TabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TabId
        {
            // GetValueOrDefault(0) gives the same result as the ?? default used on Num: 0 when
            // absent.
            get { return _TabId.GetValueOrDefault(0); }
            set { _TabId = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool TabIdSpecified
        {
            get { return _TabId != null; }
            set
            {
                // Example: with _TabId null, setting TabIdSpecified to true stores 0, and the tag
                // is then written as 0. Setting it to false afterwards restores null, and the tag
                // is dropped again.
                if (value == (_TabId == null)) _TabId = value ? this.TabId : (int?)null;
            }
        }

        private bool ShouldSerializeTabId()
        {
            return TabIdSpecified;
        }

        private void ResetTabId()
        {
            TabIdSpecified = false;
        }

        /// <summary>
        /// Stored as a 64-bit varint. Under TwosComplement a negative value takes the full ten
        /// bytes, while small positive values take one or two.
        /// </summary>
        private long? _Guid;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid.GetValueOrDefault(0); }
            set { _Guid = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool GuidSpecified
        {
            get { return _Guid != null; }
            set
            {
                if (value == (_Guid == null)) _Guid = value ? this.Guid : (long?)null;
            }
        }

        private bool ShouldSerializeGuid()
        {
            return GuidSpecified;
        }

        private void ResetGuid()
        {
            GuidSpecified = false;
        }

        private int? _Component;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"Component", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Component
        {
            get { return _Component.GetValueOrDefault(0); }
            set { _Component = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool ComponentSpecified
        {
            get { return _Component != null; }
            set
            {
                if (value == (_Component == null)) _Component = value ? this.Component : (int?)null;
            }
        }
        private bool ShouldSerializeComponent() { return ComponentSpecified; }
        private void ResetComponent() { ComponentSpecified = false; }

        private int? _Num;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Num
        {
            get { return _Num ?? default(int); }
            set { _Num = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool NumSpecified
        {
            get { return _Num != null; }
            set
            {
                if (value == (_Num == null)) _Num = value ? this.Num : (int?)null;
            }
        }
        private bool ShouldSerializeNum() { return NumSpecified; }
        private void ResetNum() { NumSpecified = false; }

        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Creates the extension store lazily when createIfMissing is true. protobuf-net uses it to
        /// hold fields that this class does not declare.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
