/*
 * Defines the protobuf-net message classes for life skills: two client asks that carry a skill
 * type and skill id, one to learn and one to make, each with a server reply. The classes only hold
 * data. protobuf-net fills and writes them by the ProtoMember tag numbers, not by the order the
 * properties are declared in. The learn and make asks use the same two tags with the same formats,
 * so for equal values their encoded bytes are identical.
 */
using System;
using global::ProtoBuf;

namespace Shark
{
/// <summary>
/// 学习生活技能
/// </summary>
[Serializable, ProtoContract(Name=@"CG_LifeSkillLearn_Ask")]
public class CG_LifeSkillLearn_Ask : IExtensible
{
  private int _skillType;
  /// <summary>
  /// IsRequired makes protobuf-net write this field even when it is 0, so a skillType of 0 still
  /// appears on the wire. TwosComplement encodes it as a plain varint: 5 takes one byte, but a
  /// negative value such as -1 takes ten.
  /// </summary>
  [ProtoMember(1, IsRequired = true, Name=@"skillType", DataFormat = DataFormat.TwosComplement)]
  public int skillType
  {
    get { return _skillType; }
    set { _skillType = value; }
  }
  private int _skillId;
  [ProtoMember(2, IsRequired = true, Name=@"skillId", DataFormat = DataFormat.TwosComplement)]
  public int skillId
  {
    get { return _skillId; }
    set { _skillId = value; }
  }
  /// <summary>
  /// Holds any fields read from the wire that have no member in this class, so they are written
  /// back out on re-serialization. It stays null until protobuf-net calls GetExtensionObject with
  /// createIfMissing true.
  /// </summary>
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// 学习生活技能返回
/// </summary>
[Serializable, ProtoContract(Name=@"GC_LifeSkillLearn_Ret")]
public class GC_LifeSkillLearn_Ret : IExtensible
{
	private int _skillType;
	[ProtoMember(1, IsRequired = true, Name=@"skillType", DataFormat = DataFormat.TwosComplement)]
	public int skillType
	{
	    get { return _skillType; }
		set { _skillType = value; }
	}
	/// <summary>
	/// Tags 1 and 2 repeat the ask's layout, so the reply carries back the skill it answers next to
	/// the contribution figure in tag 3.
	/// </summary>
	private int _skillId;
	[ProtoMember(2, IsRequired = true, Name=@"skillId", DataFormat = DataFormat.TwosComplement)]
	public int skillId
	{
	    get { return _skillId; }
		set { _skillId = value; }
	}
	private int _curGuildContribute;
	/// <summary>
	/// Tag 3 exists only in the learn reply. Because it is required, a value of 0 is still encoded
	/// rather than left out.
	/// </summary>
	[ProtoMember(3, IsRequired = true, Name=@"curGuildContribute", DataFormat = DataFormat.TwosComplement)]
	public int curGuildContribute
	{
	    get { return _curGuildContribute; }
		set { _curGuildContribute = value; }
	}
	private IExtension extensionObject;
  	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
  		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// 制作生活技能
/// </summary>
[Serializable, ProtoContract(Name=@"CG_LifeSkillMake_Ask")]
public class CG_LifeSkillMake_Ask : IExtensible
{
	private int _skillType;
	[ProtoMember(1, IsRequired = true, Name=@"skillType", DataFormat = DataFormat.TwosComplement)]
	public int skillType
	{
		get { return _skillType; }
		set { _skillType = value; }
	}
	private int _skillId;
	[ProtoMember(2, IsRequired = true, Name=@"skillId", DataFormat = DataFormat.TwosComplement)]
	public int skillId
	{
		get { return _skillId; }
		set { _skillId = value; }
	}
	private IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// 制作生活技能返回
/// </summary>
[Serializable, ProtoContract(Name=@"GC_LifeSkillMake_Ret")]
public class GC_LifeSkillMake_Ret : IExtensible
{
	/// <summary>
	/// The make reply carries only this one tag and does not echo the skill type or id from
	/// CG_LifeSkillMake_Ask.
	/// </summary>
	private int _vitality;
	[ProtoMember(1, IsRequired = true, Name=@"vitality", DataFormat = DataFormat.TwosComplement)]
	public int vitality
	{
	    get { return _vitality; }
		set { _vitality = value; }
	}
	private IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
