/*
 * Defines the protobuf-net message contracts for a saved set of dreamland entries and fetters.
 * SMDDreamland is the root. It holds two repeated lists: SMDDreamlandBase records, which in turn
 * nest SMDDreamlandLockEquip records, and SMDDreamlandFetter records. All data sits in plain
 * fields that the serializer fills by tag number, and there is no logic beyond getters and
 * setters. Every class keeps an extension object, so fields with tags not declared here are
 * preserved across a read and a write instead of being dropped.
 */
namespace Shark
{
  using System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  /// <summary>
  /// Root message with two repeated members on tags 1 and 2, and no scalar fields of its own.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDDreamland")]
  public class SMDDreamland : global::ProtoBuf.IExtensible
  {
     /// <summary>
     /// The list is created with the instance and has no setter, so it is never null. The
     /// deserializer adds items to it, which means merging into an existing instance appends to
     /// what is already there.
     /// </summary>
     private readonly global::System.Collections.Generic.List<SMDDreamlandBase> _Base = new global::System.Collections.Generic.List<SMDDreamlandBase>();
     /// <summary>
     /// IsPacked is not set, so each element goes on the wire as its own tag-1 field. An empty list
     /// writes nothing.
     /// </summary>
     [global::ProtoBuf.ProtoMember(1, Name=@"Base", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<SMDDreamlandBase> Base
    {
      get { return _Base; }
    }

    private readonly global::System.Collections.Generic.List<SMDDreamlandFetter> _Fetter = new global::System.Collections.Generic.List<SMDDreamlandFetter>();
     [global::ProtoBuf.ProtoMember(2, Name=@"Fetter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<SMDDreamlandFetter> Fetter
    {
      get { return _Fetter; }
    }


    /// <summary>
    /// Holds any fields read from the stream whose tag numbers this class does not declare.
    /// GetExtensionObject creates the holder lazily only when asked with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDDreamlandBase")]
  public class SMDDreamlandBase : global::ProtoBuf.IExtensible
  {
    
     /// <summary>
     /// Declared before tags 1 to 3 but carries tag 4. Wire order and compatibility depend on the
     /// numbers, not on where the member appears in the class.
     /// </summary>
     private readonly global::System.Collections.Generic.List<SMDDreamlandLockEquip> _LockEquip = new global::System.Collections.Generic.List<SMDDreamlandLockEquip>();
     [global::ProtoBuf.ProtoMember(4, Name=@"LockEquip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<SMDDreamlandLockEquip> LockEquip
    {
      get { return _LockEquip; }
    }

    private int _TabId;
    /// <summary>
    /// IsRequired makes the value be written even when it is zero, so TabId 0 still appears on the
    /// wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"TabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TabId
    {
      get { return _TabId; }
      set { _TabId = value; }
    }
    private int _Level;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Level
    {
      get { return _Level; }
      set { _Level = value; }
    }
    private int _SkillLevel;
    /// <summary>
    /// Optional with a default of 0, so a SkillLevel of 0 is left out entirely. On reading it comes
    /// back as 0, which means "absent" and "zero" cannot be told apart.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"SkillLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SkillLevel
    {
      get { return _SkillLevel; }
      set { _SkillLevel = value; }
    }
    
    private int _UnLockCount;
    /// <summary>
    /// Tag 5 continues after LockEquip's tag 4. Like SkillLevel, a zero count is omitted and reads
    /// back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"UnLockCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int UnLockCount
    {
      get { return _UnLockCount; }
      set { _UnLockCount = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

  /// <summary>
  /// A fetter entry carries only a required TabId on tag 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDDreamlandFetter")]
  public class SMDDreamlandFetter : global::ProtoBuf.IExtensible
  {

    private int _TabId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"TabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TabId
    {
      get { return _TabId; }
      set { _TabId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

  /// <summary>
  /// Nested inside SMDDreamlandBase.LockEquip. It carries two required ints and one optional flag.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDDreamlandLockEquip")]
  public class SMDDreamlandLockEquip : global::ProtoBuf.IExtensible
  {

    private int _TabId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"TabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TabId
    {
      get { return _TabId; }
      set { _TabId = value; }
    }
    private int _Level;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Level
    {
      get { return _Level; }
      set { _Level = value; }
    }
    private bool _IsEquip;
    /// <summary>
    /// A bool with default false: false is not written, and only true adds a field to the output.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"IsEquip", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool IsEquip
    {
      get { return _IsEquip; }
      set { _IsEquip = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
