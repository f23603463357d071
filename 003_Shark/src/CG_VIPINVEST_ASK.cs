/*
 * A protobuf-net message with a required OptType (tag 1) and two optional ints, VIPInvestType (tag
 * 2) and Index (tag 3). Each optional value lives in a nullable field: null means absent, so its
 * property reads 0 and its ShouldSerialize method keeps it off the wire. Assigning the property
 * marks it present, even when the value is 0.
 */
using System;

using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Shark
{
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CG_VIPInvest_Ask")]
  public partial class CG_VIPInvest_Ask : global::ProtoBuf.IExtensible
  {
    private int _OptType;
    private int? _VIPInvestType;
    private int? _Index;
    private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Hidden from XmlSerializer and property grids; it only reports whether _VIPInvestType
		/// holds a value.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool VIPInvestTypeSpecified
		{
			get { return this._VIPInvestType != null; }
			// Acts only when the flag changes: setting true on an absent field stores
			// VIPInvestType's current reading, which is 0, and setting false clears it to null;
			// e.g. VIPInvestType = 7 then VIPInvestTypeSpecified = false leaves it reading 0 and
			// unsent.
			set { if (value == (this._VIPInvestType == null)) this._VIPInvestType = value ? this.VIPInvestType : (int?)null; }
		}
		private bool ShouldSerializeVIPInvestType() { return VIPInvestTypeSpecified; }
		private void ResetVIPInvestType() { VIPInvestTypeSpecified = false; }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool IndexSpecified
		{
			get { return this._Index != null; }
			// Same rule for Index: setting true on an absent value stores 0, setting false drops
			// any stored value.
			set { if (value == (this._Index == null)) this._Index = value ? this.Index : (int?)null; }
		}
		private bool ShouldSerializeIndex() { return IndexSpecified; }
		private void ResetIndex() { IndexSpecified = false; }
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "OptType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int OptType {
      get { return _OptType; }
      set { _OptType = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "VIPInvestType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int VIPInvestType {
      get { return _VIPInvestType == null ? default(int) : _VIPInvestType .Value; }
      set { _VIPInvestType = value; }
    }

    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Index {
      get { return _Index == null ? default(int) : _Index .Value; }
      set { _Index = value; }
    }
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    #endregion
  }
}
