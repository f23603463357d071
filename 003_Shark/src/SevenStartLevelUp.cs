/*
 * Declares four protobuf-net messages. Two carry an optional lowercase tabId, and the other two
 * each carry a single optional SMDSevenStartLevelUpData. The integer fields use a nullable backing
 * value with tabIdSpecified, ShouldSerializetabId and ResettabId, so an unset tab id is omitted
 * from the encoding rather than sent as 0. The data fields are nested messages that are null by
 * default and skipped on the wire while null. Each class also keeps unknown wire fields in a
 * lazily created extension object.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CG_ActiveSevenStart_Ask")]
  public class CG_ActiveSevenStart_Ask : global::ProtoBuf.IExtensible
  {

    /// <summary>
    /// Nullable backing value: null means the request carries no tab id, and the public getter then
    /// reports 0.
    /// </summary>
    private int? _tabId;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"tabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int tabId
    {
      get { return _tabId ?? default(int); }
      set { _tabId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool tabIdSpecified
    {
      get { return _tabId != null; }
      set
      {
        // Only a change of presence has any effect. Enabling on an absent field stores 0, and
        // disabling clears the value.
        if (value == (_tabId == null))
          _tabId = value ? this.tabId : (int?)null;
      }
    }
    /// <summary>
    /// The names keep the lowercase member name, since protobuf-net matches ShouldSerialize and
    /// Reset to the member name exactly. Renaming tabId means renaming these methods too.
    /// </summary>
    private bool ShouldSerializetabId() { return tabIdSpecified; }
    private void ResettabId() { tabIdSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GC_ActiveSevenStart_Ask")]
  public class GC_ActiveSevenStart_Ask : global::ProtoBuf.IExtensible
  {

    /// <summary>
    /// Embedded message at field 1. It stays null unless the sender set it, in which case nothing
    /// is written.
    /// </summary>
    private SMDSevenStartLevelUpData _NewLevelUpData = null;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"NewLevelUpData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public SMDSevenStartLevelUpData NewLevelUpData
    {
      get { return _NewLevelUpData; }
      set { _NewLevelUpData = value; }
    }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CG_SevenStartLevelUP")]
  public class CG_SevenStartLevelUP : global::ProtoBuf.IExtensible
  {

    /// <summary>
    /// Same optional tabId layout as CG_ActiveSevenStart_Ask, with the same Specified,
    /// ShouldSerialize and Reset members.
    /// </summary>
    private int? _tabId;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"tabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int tabId
    {
      get { return _tabId ?? default(int); }
      set { _tabId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool tabIdSpecified
    {
      get { return _tabId != null; }
      set
      {
        // Setting true on an absent tabId records 0, setting false drops it, and repeating the
        // current state leaves it unchanged.
        if (value == (_tabId == null))
          _tabId = value ? this.tabId : (int?)null;
      }
    }
    private bool ShouldSerializetabId() { return tabIdSpecified; }
    private void ResettabId() { tabIdSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GC_SevenStartLevelUP")]
  public class GC_SevenStartLevelUP : global::ProtoBuf.IExtensible
  {

    /// <summary>
    /// Optional nested data, null by default. A reply decoded without field 1 leaves LevelUpData
    /// null, so check before reading its members.
    /// </summary>
    private SMDSevenStartLevelUpData _LevelUpData = null;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"LevelUpData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public SMDSevenStartLevelUpData LevelUpData
    {
      get { return _LevelUpData; }
      set { _LevelUpData = value; }
    }

      /// <summary>
      /// Keeps wire fields this contract does not declare, so they survive a decode followed by a
      /// re-encode.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
