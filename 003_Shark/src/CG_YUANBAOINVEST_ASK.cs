/*
 * A protobuf-net message with two required ints, OptType (tag 1) and YuanBaoInvestType (tag 2),
 * and an optional Index (tag 3). Only Index is nullable, so only it can be left off the wire; the
 * required pair is always written, 0 included.
 */
using System;

using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Shark
{
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CG_YuanBaoInvest_Ask")]
  public partial class CG_YuanBaoInvest_Ask : global::ProtoBuf.IExtensible
  {
    private int _OptType;
    private int _YuanBaoInvestType;
    private int? _Index;
    private global::ProtoBuf.IExtension extensionObject;

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool IndexSpecified
		{
			get { return this._Index != null; }
			// Changes _Index only on a real toggle: true on null stores 0, and false on a set
			// value restores null.
			set { if (value == (this._Index == null)) this._Index = value ? this.Index : (int?)null; }
		}
		/// <summary>
		/// These follow the ShouldSerialize/Reset naming pattern that serializers and the component
		/// model look up; both route through IndexSpecified.
		/// </summary>
		private bool ShouldSerializeIndex() { return IndexSpecified; }
		private void ResetIndex() { IndexSpecified = false; }
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "OptType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int OptType {
      get { return _OptType; }
      set { _OptType = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "YuanBaoInvestType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int YuanBaoInvestType {
      get { return _YuanBaoInvestType; }
      set { _YuanBaoInvestType = value; }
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
