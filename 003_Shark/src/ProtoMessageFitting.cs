/*
 * Declares protobuf-net message contracts: a reply for raising a fitting's level, an empty reward
 * request, and a full user-data snapshot built from seven nested messages. Each class keeps its
 * values in private fields behind public properties tagged with protobuf field numbers. The two
 * optional integers use nullable storage with Specified and ShouldSerialize members, so the
 * serializer writes them only when a value is present. Every class also implements IExtensible,
 * keeping fields its contract does not declare in a lazily created extension object.
 */
namespace Shark
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_FittingLevelUp_Ret")]
  public class GC_FittingLevelUp_Ret : global::ProtoBuf.IExtensible
  {
    private bool _succ;
    private int _AvatarId;
    private int _LevelID;
    private int _FittingType;
    /// <summary>
    /// Nullable storage lets "absent from the message" differ from an explicit zero; the other
    /// integer fields here cannot tell those apart.
    /// </summary>
    private int? _SmallLevel;
    private int? _SmallTotalLevel;
    private global::ProtoBuf.IExtension extensionObject;

    public GC_FittingLevelUp_Ret() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"succ", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool succ
    {
      get { return _succ; }
      set { _succ = value; }
    }

    /// <summary>
    /// TwosComplement writes the int as a plain varint, so small positive ids take one or two bytes
    /// but any negative value takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"AvatarId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int AvatarId
    {
      get { return _AvatarId; }
      set { _AvatarId = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"LevelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int LevelID
    {
      get { return _LevelID; }
      set { _LevelID = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"FittingType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int FittingType
    {
      get { return _FittingType; }
      set { _FittingType = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"SmallLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SmallLevel
    {
      // An absent value reads as 0, so callers must check SmallLevelSpecified to tell missing from
      // zero.
      get { return _SmallLevel ?? default(int); }
      set { _SmallLevel = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool SmallLevelSpecified
    {
      get { return _SmallLevel != null; }
      set
      {
        // Acts only when the requested state differs from the current one: setting true while null
        // stores 0 (the getter's fallback), setting false while a value is present clears it, and
        // any other call leaves the stored value alone, e.g. true on a stored 7 keeps 7.
        if(value == (_SmallLevel == null)) _SmallLevel = value ? this.SmallLevel : (int?)null;
      }
    }
    /// <summary>
    /// These private methods follow the name patterns protobuf-net and component-model tooling look
    /// up by reflection to decide whether to write the field and how to clear it; nothing here
    /// calls them directly.
    /// </summary>
    private bool ShouldSerializeSmallLevel() {return SmallLevelSpecified;}
    private void ResetSmallLevel() { SmallLevelSpecified = false; }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"SmallTotalLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SmallTotalLevel
    {
      get { return _SmallTotalLevel ?? default(int); }
      set { _SmallTotalLevel = value; }
    }
    [global::System.ComponentModel.Browsable(false)]
    [global::System.Xml.Serialization.XmlIgnore]
    public bool SmallTotalLevelSpecified
    {
      get { return _SmallTotalLevel != null; }
      set
      {
        // Same state rule as SmallLevelSpecified: switching on from null stores 0, switching off
        // drops the value, and repeating the current state changes nothing.
        if(value == (_SmallTotalLevel == null)) _SmallTotalLevel = value ? this.SmallTotalLevel : (int?)null;
      }
    }
    private bool ShouldSerializeSmallTotalLevel() {return SmallTotalLevelSpecified;}
    private void ResetSmallTotalLevel() { SmallTotalLevelSpecified = false; }
    /// <summary>
    /// Extensible.GetExtensionObject creates the store only when createIfMissing is true, so a
    /// message with no unknown fields never allocates one; fields held there are written back out
    /// when the message is serialized again.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Declares no fields, so its serialized body holds nothing beyond any extension data it carries.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_GetHuanYingReward")]
  public class CG_GetHuanYingReward : global::ProtoBuf.IExtensible
  {
    public CG_GetHuanYingReward() {}
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDFullUserData")]
  public class SMDFullUserData : global::ProtoBuf.IExtensible
  {
    private SMDBaseData _basedata;
    private SMDBytesData _bytesdata;
    private SMDMission _mission;
    private SMDComItemBag _bag;
    private SMDUserBinaryData _binarydata;
    private SMDAuction _auction;
    private SMDFriend _friend;
    private global::ProtoBuf.IExtension extensionObject;

    public SMDFullUserData() {}

    /// <summary>
    /// Nested messages use DataFormat.Default, meaning each is written as a length-prefixed
    /// embedded message under its field number.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"basedata", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public SMDBaseData basedata
    {
      get { return _basedata; }
      set { _basedata = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"bytesdata", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public SMDBytesData bytesdata
    {
      get { return _bytesdata; }
      set { _bytesdata = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"mission", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public SMDMission mission
    {
      get { return _mission; }
      set { _mission = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"bag", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public SMDComItemBag bag
    {
      get { return _bag; }
      set { _bag = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"binarydata", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public SMDUserBinaryData binarydata
    {
      get { return _binarydata; }
      set { _binarydata = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"auction", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public SMDAuction auction
    {
      get { return _auction; }
      set { _auction = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"friend", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public SMDFriend friend
    {
      get { return _friend; }
      set { _friend = value; }
    }
    /// <summary>
    /// Unknown fields from a peer's newer snapshot layout are kept here rather than dropped.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
