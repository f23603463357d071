/*
 * Defines three protobuf-net messages around RelicShopData. The first is a list of RelicShopData
 * entries with an optional RefStatus integer. The second is a request with an optional TabId. The
 * third is a reply with an optional Status and a single optional RelicShopData. Optional integers
 * use the nullable backing pattern with Specified, ShouldSerialize and Reset members. Nested
 * RelicShopData values are written as embedded, length-prefixed messages.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// 祖神遗物数据下发
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_RefTaiGuRelicData")]
    public class GC_RefTaiGuRelicData : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<RelicShopData> _RelicShopDataList = new global::System.Collections.Generic.List<RelicShopData>();
        /// <summary>
        /// DataFormat.Default on a message type writes each entry as a separate length-prefixed
        /// RelicShopData under tag 1, and an empty list contributes no bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"RelicShopDataList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RelicShopData> RelicShopDataList
        {
            // Get-only, so decoding appends entries to this same list, and callers edit its
            // contents instead of assigning a new one.
            get { return _RelicShopDataList; }
        }

        private int? _RefStatus;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"RefStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RefStatus
        {
            // Yields 0 while absent; RefStatusSpecified is the only way to tell that case from a
            // RefStatus actually sent as 0.
            get { return _RefStatus ?? default(int); }
            set { _RefStatus = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool RefStatusSpecified
        {
            get { return _RefStatus != null; }
            set
            {
                // Changes state only on a real transition. Setting true on an absent field stores
                // 0, and setting false clears any stored value.
                if (value == (_RefStatus == null))
                    _RefStatus = value ? RefStatus : (int?)null;
            }
        }
        /// <summary>
        /// protobuf-net looks this method up by name and omits field 2 when it returns false.
        /// </summary>
        private bool ShouldSerializeRefStatus() { return RefStatusSpecified; }
        private void ResetRefStatus() { RefStatusSpecified = false; }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CG_BuyTaiGuRelic")]
  public class CG_BuyTaiGuRelic : global::ProtoBuf.IExtensible
  {

    /// <summary>
    /// Optional, so a request built without setting TabId sends no field 1 at all.
    /// </summary>
    private int? _TabId;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"TabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        // this.TabId is the getter, which yields 0 while null, so switching presence on results in
        // TabId 0 being sent.
        if (value == (_TabId == null))
          _TabId = value ? this.TabId : (int?)null;
      }
    }
    private bool ShouldSerializeTabId() { return TabIdSpecified; }
    private void ResetTabId() { TabIdSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }


    /// <summary>
    /// 购买祖遗物结果返回
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_BuyTaiGuRelic")]
  public class GC_BuyTaiGuRelic : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Optional result value; read StatusSpecified before treating 0 as meaningful.
    /// </summary>
    private int? _Status;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"Status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Status
    {
      get { return _Status ?? default(int); }
      set { _Status = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool StatusSpecified
    {
      get { return _Status != null; }
      set
      {
        // Same transition-only rule: true on an absent Status stores 0, false removes the value.
        if (value == (_Status == null))
          _Status = value ? Status : (int?)null;
      }
    }
    private bool ShouldSerializeStatus() { return StatusSpecified; }
    private void ResetStatus() { StatusSpecified = false; }

    /// <summary>
    /// Starts null and is marked DefaultValue(null), so a reply without shop data has no field 2.
    /// Code reading ShopData has to allow for null.
    /// </summary>
    private RelicShopData _ShopData = null;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"ShopData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public RelicShopData ShopData
    {
      get { return _ShopData; }
      set { _ShopData = value; }
    }

    /// <summary>
    /// Holds unknown fields from decoding so they are kept when this reply is re-encoded.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
