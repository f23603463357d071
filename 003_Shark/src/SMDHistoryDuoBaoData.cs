/*
 * Describes one protobuf-net record of two strings and an int, each optional and tracked as set or
 * unset. Nullable backing fields mark a value as unset, and the public getters hide that by
 * returning an empty string or 0. The Specified properties and ShouldSerialize methods read that
 * null state, so protobuf-net writes a member only after it has been assigned, even when it is
 * assigned an empty or zero value.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
    [ProtoContract(Name = @"SMDHistoryDuoBaoData")]
    [Serializable]
    public class SMDHistoryDuoBaoData : IExtensible
    {
        private string _Name;
        private string _ItemName;
        private int? _ItemId;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string Name
        {
            // Returns "" when unset, so callers never see null. Use NameSpecified to tell an unset
            // name from one set to empty.
            get { return _Name ?? ""; }
            set { _Name = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ItemName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string ItemName
        {
            get { return _ItemName ?? ""; }
            set { _ItemName = value; }
        }
        /// <summary>
        /// FixedSize writes ItemId as four bytes whatever its value, rather than as a varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"ItemId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(int))]
        public int ItemId
        {
            get { return _ItemId ?? default(int); }
            set { _ItemId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        [System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool NameSpecified
        {
            get { return _Name != null; }
            // Acts only when the requested state differs from the current one. Setting true on an
            // unset name stores the getter's "", so the name becomes set and will be written.
            // Setting false on a set name clears it to null.
            set { if (value == (_Name == null)) _Name = value ? Name : (string)null; }
        }
        private bool ShouldSerializeName() { return NameSpecified; }
        private void ResetName() { NameSpecified = false; }
        [System.ComponentModel.Browsable(false)]
        [XmlIgnore]
        public bool ItemNameSpecified
        {
            get { return _ItemName != null; }
            set { if (value == (_ItemName == null)) _ItemName = value ? ItemName : (string)null; }
        }
        private bool ShouldSerializeItemName() { return ItemNameSpecified; }
        private void ResetItemName() { ItemNameSpecified = false; }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool ItemIdSpecified
        {
            get { return _ItemId != null; }
            set { if (value == (_ItemId == null)) _ItemId = value ? ItemId : (int?)null; }
        }
        private bool ShouldSerializeItemId() { return ItemIdSpecified; }
        private void ResetItemId() { ItemIdSpecified = false; }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
