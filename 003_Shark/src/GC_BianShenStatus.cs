/*
 * A protobuf-net message of one required integer, a repeated list of nested skill messages and two
 * required flags. The list has no setter and starts empty, so it is never null. Both flags are
 * always written, even when false.
 */
#pragma warning disable CS1591
#region Designer generated code

using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;



namespace Shark
{

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_BianShenStatus")]
public partial class GC_BianShenStatus : global::ProtoBuf.IExtensible
{
  private int _IdBianShen;
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"IdBianShen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int IdBianShen
  {
    get { return _IdBianShen; }
    set { _IdBianShen = value; }
  }

  /// <summary>
  /// Each entry goes on the wire as a separate field-2 record, in list order. An empty list writes
  /// nothing, so a reader cannot tell an empty list from an omitted one.
  /// </summary>
  private readonly List<SMDSkill> _OwnSkills = new List<SMDSkill>();
  [global::ProtoBuf.ProtoMember(2, Name=@"OwnSkills", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public List<SMDSkill> OwnSkills
  {
    get { return _OwnSkills; }
  }

  /// <summary>
  /// Because this flag is required, false is still written explicitly rather than left out.
  /// </summary>
  private bool _isUseSkillList;
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isUseSkillList", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool isUseSkillList
  {
    get { return _isUseSkillList; }
    set { _isUseSkillList = value; }
  }

  private bool _isUpdateLevelupSkill;
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"isUpdateLevelupSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool isUpdateLevelupSkill
  {
    get { return _isUpdateLevelupSkill; }
    set { _isUpdateLevelupSkill = value; }
  }

  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
#endregion

#pragma warning restore CS1591
