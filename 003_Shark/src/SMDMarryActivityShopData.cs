/*
 * Defines two protobuf-net messages. The shop message holds a repeated list of nested entries
 * under tag 1 and an optional 64-bit end time under tag 2, and each entry holds two optional ints.
 * Every scalar keeps a nullable backing field, so an unset value reads as 0 but is not written,
 * while a value set to 0 is written. The Specified properties and ShouldSerialize methods expose
 * that state to the serializer, and unknown tags are kept in each instance's extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SMDMarryActivityShopData")]
    public class SMDMarryActivityShopData : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// The entry list is created with the instance and has no setter, so it is never null.
        /// Deserialized entries are added to it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MarryShopData> _MarryShopData = new global::System.Collections.Generic.List<MarryShopData>();

        [global::ProtoBuf.ProtoMember(1, Name = @"MarryShopData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MarryShopData> MarryShopData
        {
            get { return _MarryShopData; }
        }
  
        private long? _ShopEndTime;
        /// <summary>
        /// TwosComplement stores the long as a varint: small non-negative values take few bytes,
        /// and negative ones take the full ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ShopEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long ShopEndTime
        {
            get { return _ShopEndTime ?? default(long); }
            set { _ShopEndTime = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ShopEndTimeSpecified
        {
            get { return _ShopEndTime != null; }
            set
            {
                // Changes state only when asked for the other one. True on an unset end time
                // stores 0 and marks it set, and false on a set one clears it to null. Asking for
                // the state it already has does nothing.
                if (value == (_ShopEndTime == null))
                    _ShopEndTime = value ? ShopEndTime : (long?)null;
            }
        }
        private bool ShouldSerializeShopEndTime() { return ShopEndTimeSpecified; }
        /// <summary>
        /// ShouldSerializeShopEndTime and ResetShopEndTime follow the component-model naming that
        /// protobuf-net looks for. Resetting makes the end time unset, so it is left out on the
        /// next write and reads back as 0.
        /// </summary>
        private void ResetShopEndTime() { ShopEndTimeSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MarryShopData")]
    public class MarryShopData : global::ProtoBuf.IExtensible
    {
        private int? _TabId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"TabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TabId
        {
            get { return _TabId ?? default(int); }
            set { _TabId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TabIdSpecified
        {
            get { return _TabId != null; }
            set
            {
                if (value == (_TabId == null))
                    _TabId = value ? TabId : (int?)null;
            }
        }
        private bool ShouldSerializeTabId() { return TabIdSpecified; }
        private void ResetTabId() { TabIdSpecified = false; }

        private int? _BuyCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"BuyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BuyCount
        {
            get { return _BuyCount ?? default(int); }
            set { _BuyCount = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool BuyCountSpecified
        {
            get { return _BuyCount != null; }
            set
            {
                if (value == (_BuyCount == null))
                    _BuyCount = value ? BuyCount : (int?)null;
            }
        }
        private bool ShouldSerializeBuyCount() { return BuyCountSpecified; }
        private void ResetBuyCount() { BuyCountSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
