/*
 * A protobuf-net message with a required OptType (tag 1) and five optional ints under tags 2 to 6:
 * VIPInvestStartTime, VIPInvestType, InvestTags, RefreshType and ResidueInvestDays. Every optional
 * value is stored in its own nullable field, and all its helpers work on that one field: the
 * property getter maps null to 0, the Specified flag reports non-null, ShouldSerialize lets
 * protobuf-net skip it, and Reset clears it. A receiver therefore sees 0 both for an absent field
 * and for a sent 0 unless it checks the Specified flag.
 */
using System;

using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Shark
{
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GC_VIPInvest_Ret")]
  public partial class GC_VIPInvest_Ret : global::ProtoBuf.IExtensible
  {
    private int _OptType;
    /// <summary>
    /// Null means not sent; any value, 0 included, means present.
    /// </summary>
    private int? _VIPInvestStartTime;
    private int? _VIPInvestType;
    private int? _InvestTags;
    private int? _RefreshType;
    private int? _ResidueInvestDays;
    private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// XmlIgnore keeps the flag out of XML output and Browsable(false) hides it in property
		/// grids; it only reflects the nullable field.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool VIPInvestStartTimeSpecified
		{
			get { return this._VIPInvestStartTime != null; }
			// Acts only on a change: setting true while null stores VIPInvestStartTime's current
			// reading, 0, and setting false while set stores null; repeating the current state
			// leaves the value untouched.
			set { if (value == (this._VIPInvestStartTime == null)) this._VIPInvestStartTime = value ? this.VIPInvestStartTime : (int?)null; }
		}
		/// <summary>
		/// protobuf-net consults this by its name to decide whether tag 2 is written.
		/// </summary>
		private bool ShouldSerializeVIPInvestStartTime() { return VIPInvestStartTimeSpecified; }
		private void ResetVIPInvestStartTime() { VIPInvestStartTimeSpecified = false; }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool VIPInvestTypeSpecified
		{
			get { return this._VIPInvestType != null; }
			set { if (value == (this._VIPInvestType == null)) this._VIPInvestType = value ? this.VIPInvestType : (int?)null; }
		}
		private bool ShouldSerializeVIPInvestType() { return VIPInvestTypeSpecified; }
		private void ResetVIPInvestType() { VIPInvestTypeSpecified = false; }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool InvestTagsSpecified
		{
			get { return this._InvestTags != null; }
			// For example, InvestTags = 4 then InvestTagsSpecified = true keeps 4, while
			// InvestTagsSpecified = false afterwards drops it and the getter reads 0.
			set { if (value == (this._InvestTags == null)) this._InvestTags = value ? this.InvestTags : (int?)null; }
		}
		private bool ShouldSerializeInvestTags() { return InvestTagsSpecified; }
		private void ResetInvestTags() { InvestTagsSpecified = false; }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool RefreshTypeSpecified
		{
			get { return this._RefreshType != null; }
			set { if (value == (this._RefreshType == null)) this._RefreshType = value ? this.RefreshType : (int?)null; }
		}
		private bool ShouldSerializeRefreshType() { return RefreshTypeSpecified; }
		private void ResetRefreshType() { RefreshTypeSpecified = false; }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ResidueInvestDaysSpecified
		{
			get { return this._ResidueInvestDays != null; }
			set { if (value == (this._ResidueInvestDays == null)) this._ResidueInvestDays = value ? this.ResidueInvestDays : (int?)null; }
		}
		private bool ShouldSerializeResidueInvestDays() { return ResidueInvestDaysSpecified; }
		private void ResetResidueInvestDays() { ResidueInvestDaysSpecified = false; }
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "OptType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int OptType {
      get { return _OptType; }
      set { _OptType = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "VIPInvestStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int VIPInvestStartTime {
      get { return _VIPInvestStartTime == null ? default(int) : _VIPInvestStartTime .Value; }
      // Assignment stores the value directly, so even 0 marks the field present and it is written.
      set { _VIPInvestStartTime = value; }
    }

    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "VIPInvestType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int VIPInvestType {
      get { return _VIPInvestType == null ? default(int) : _VIPInvestType .Value; }
      set { _VIPInvestType = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "InvestTags", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int InvestTags {
      get { return _InvestTags == null ? default(int) : _InvestTags .Value; }
      set { _InvestTags = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = "RefreshType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RefreshType {
      get { return _RefreshType == null ? default(int) : _RefreshType .Value; }
      set { _RefreshType = value; }
    }

    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = "ResidueInvestDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ResidueInvestDays {
      // Reads 0 for an absent field, so check ResidueInvestDaysSpecified when 0 must be told apart
      // from not sent.
      get { return _ResidueInvestDays == null ? default(int) : _ResidueInvestDays .Value; }
      set { _ResidueInvestDays = value; }
    }
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    #endregion
  }
}
