/*
 * A protobuf-net message with a required AskType (tag 1) and two optional ints, nTimes (tag 2) and
 * TouZiType (tag 3). The optional ones sit in nullable fields; each getter turns null into 0, and
 * the matching Specified flag, ShouldSerialize and Reset methods all read or clear that same
 * field, so absence and an explicit 0 stay distinguishable.
 */
using System;

using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Shark
{
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CG_YueKa_Ask")]
  public partial class CG_YueKa_Ask : global::ProtoBuf.IExtensible
  {
    private int _AskType;
    private int? _nTimes;
    private int? _TouZiType;
    private global::ProtoBuf.IExtension extensionObject;

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nTimesSpecified
		{
			get { return this._nTimes != null; }
			// Only a change of state does anything: true when null stores nTimes' current reading
			// of 0, false when set writes null.
			set { if (value == (this._nTimes == null)) this._nTimes = value ? this.nTimes : (int?)null; }
		}
		private bool ShouldSerializenTimes() { return nTimesSpecified; }
		private void ResetnTimes() { nTimesSpecified = false; }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool TouZiTypeSpecified
		{
			get { return this._TouZiType != null; }
			// TouZiTypeSpecified = true right after construction makes TouZiType present with
			// value 0, so it is serialized.
			set { if (value == (this._TouZiType == null)) this._TouZiType = value ? this.TouZiType : (int?)null; }
		}
		private bool ShouldSerializeTouZiType() { return TouZiTypeSpecified; }
		private void ResetTouZiType() { TouZiTypeSpecified = false; }
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "AskType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int AskType {
      get { return _AskType; }
      set { _AskType = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "nTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nTimes {
      get { return _nTimes == null ? default(int) : _nTimes .Value; }
      // Any assignment, 0 included, makes nTimes present; set nTimesSpecified = false to drop it.
      set { _nTimes = value; }
    }

    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "TouZiType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TouZiType {
      get { return _TouZiType == null ? default(int) : _TouZiType .Value; }
      set { _TouZiType = value; }
    }
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    #endregion
  }
}
