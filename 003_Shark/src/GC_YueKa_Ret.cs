/*
 * A protobuf-net message with a required int RetType (tag 1), an optional long YueKaStage (tag 2)
 * and an optional bool IsMergeTouZi (tag 3). The optional ones use nullable fields, so absence can
 * be told from 0 or false through their Specified flags.
 */
using System;

using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Shark
{
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GC_YueKa_Ret")]
  public partial class GC_YueKa_Ret : global::ProtoBuf.IExtensible
  {
    private int _RetType;
    private long? _YueKaStage;
    private bool? _IsMergeTouZi;
    private global::ProtoBuf.IExtension extensionObject;

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool YueKaStageSpecified
		{
			get { return this._YueKaStage != null; }
			// Toggles presence only on change: true while null stores YueKaStage's current
			// reading, 0L, and false while set stores null.
			set { if (value == (this._YueKaStage == null)) this._YueKaStage = value ? this.YueKaStage : (long?)null; }
		}
		private bool ShouldSerializeYueKaStage() { return YueKaStageSpecified; }
		private void ResetYueKaStage() { YueKaStageSpecified = false; }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool IsMergeTouZiSpecified
		{
			get { return this._IsMergeTouZi != null; }
			// A sent false and an absent field both read false from IsMergeTouZi; only
			// IsMergeTouZiSpecified separates them.
			set { if (value == (this._IsMergeTouZi == null)) this._IsMergeTouZi = value ? this.IsMergeTouZi : (bool?)null; }
		}
		private bool ShouldSerializeIsMergeTouZi() { return IsMergeTouZiSpecified; }
		private void ResetIsMergeTouZi() { IsMergeTouZiSpecified = false; }
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "RetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RetType {
      get { return _RetType; }
      set { _RetType = value; }
    }
    /// <summary>
    /// TwosComplement writes a 64-bit varint, so negative stages take ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "YueKaStage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long YueKaStage {
      get { return _YueKaStage == null ? default(long) : _YueKaStage .Value; }
      set { _YueKaStage = value; }
    }

    /// <summary>
    /// DataFormat.Default encodes a bool as a one-byte varint, 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "IsMergeTouZi", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsMergeTouZi {
      get { return _IsMergeTouZi == null ? default(bool) : _IsMergeTouZi .Value; }
      set { _IsMergeTouZi = value; }
    }
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    #endregion
  }
}
