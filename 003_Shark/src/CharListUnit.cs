/*
 * A protobuf-net message made mostly of required scalars, plus two repeated nested-message lists,
 * one optional nested message and three optional integers. The lists are read-only and created
 * with the instance, so they are never null, and protobuf-net fills them by adding items rather
 * than replacing the list. The optional integers use nullable backing fields with Specified,
 * ShouldSerialize and Reset members, which lets a reader tell an absent value from zero. The field
 * numbers 1 to 20 fix the wire layout.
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

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CharListUnit")]
public partial class CharListUnit : global::ProtoBuf.IExtensible
{
  /// <summary>
  /// Required fields such as this one are written even when they hold zero or false, so a reader
  /// always sees them. TwosComplement makes negative values ten-byte varints.
  /// </summary>
  private long _CharGuid;
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"CharGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long CharGuid
  {
    get { return _CharGuid; }
    set { _CharGuid = value; }
  }

  /// <summary>
  /// This is a required string with no initial value, so a new instance holds null until it is
  /// assigned.
  /// </summary>
  private string _CharName;
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"CharName", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public string CharName
  {
    get { return _CharName; }
    set { _CharName = value; }
  }

  private int _CharLvl;
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"CharLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int CharLvl
  {
    get { return _CharLvl; }
    set { _CharLvl = value; }
  }

  private int _CharMenPai;
  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"CharMenPai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int CharMenPai
  {
    get { return _CharMenPai; }
    set { _CharMenPai = value; }
  }

  /// <summary>
  /// There is no setter, so callers add items to this list directly. An empty list writes nothing.
  /// Merging data into an existing instance appends to whatever the list already holds rather than
  /// clearing it.
  /// </summary>
  private readonly List<SMDEquipItem> _Equip = new List<SMDEquipItem>();
  [global::ProtoBuf.ProtoMember(5, Name=@"Equip", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public List<SMDEquipItem> Equip
  {
    get { return _Equip; }
  }

  private int _AvatarCloth;
  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"AvatarCloth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int AvatarCloth
  {
    get { return _AvatarCloth; }
    set { _AvatarCloth = value; }
  }

  private int _AvatarWeapon;
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"AvatarWeapon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int AvatarWeapon
  {
    get { return _AvatarWeapon; }
    set { _AvatarWeapon = value; }
  }

  /// <summary>
  /// Each item is written as its own length-prefixed entry under field 8, in list order, and read
  /// back in the same order.
  /// </summary>
  private readonly List<AvatarColorInfo> _AvatarColorInfos = new List<AvatarColorInfo>();
  [global::ProtoBuf.ProtoMember(8, Name=@"AvatarColorInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public List<AvatarColorInfo> AvatarColorInfos
  {
    get { return _AvatarColorInfos; }
  }

  private int _ShowStarSoulIndex;
  [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"ShowStarSoulIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int ShowStarSoulIndex
  {
    get { return _ShowStarSoulIndex; }
    set { _ShowStarSoulIndex = value; }
  }

  private int _WingId;
  [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"WingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int WingId
  {
    get { return _WingId; }
    set { _WingId = value; }
  }

  /// <summary>
  /// This is one of three 64-bit fields in the message, along with fields 1 and 18. The rest of the
  /// integers are 32-bit.
  /// </summary>
  private long _BanTime;
  [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"BanTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long BanTime
  {
    get { return _BanTime; }
    set { _BanTime = value; }
  }

  private int _ChangeJobLevel;
  [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"ChangeJobLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int ChangeJobLevel
  {
    get { return _ChangeJobLevel; }
    set { _ChangeJobLevel = value; }
  }

  private int _PetSelectId;
  [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"PetSelectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int PetSelectId
  {
    get { return _PetSelectId; }
    set { _PetSelectId = value; }
  }

  private int _ActivityAvatarId;
  [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"ActivityAvatarId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int ActivityAvatarId
  {
    get { return _ActivityAvatarId; }
    set { _ActivityAvatarId = value; }
  }

  /// <summary>
  /// This optional nested message defaults to null. Nothing is written while it is null, so readers
  /// must handle its absence.
  /// </summary>
  private SMDKneadFaceFinalData _KneadFaceFinalData = null;
  [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"KneadFaceFinalData", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue(null)]
  public SMDKneadFaceFinalData KneadFaceFinalData
  {
    get { return _KneadFaceFinalData; }
    set { _KneadFaceFinalData = value; }
  }

  private int _AvatarHair;
  [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"AvatarHair", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int AvatarHair
  {
    get { return _AvatarHair; }
    set { _AvatarHair = value; }
  }

  /// <summary>
  /// This is the first of three optional integers (fields 17, 19 and 20). The getter returns 0 when
  /// unset, so use CharSexSpecified to tell an absent value from an explicit 0.
  /// </summary>
  private int? _CharSex;
  [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"CharSex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int CharSex
  {
    get { return _CharSex ?? default(int); }
    set { _CharSex = value; }
  }
  [XmlIgnore, Browsable(false)]
  public bool CharSexSpecified
  {
    get { return _CharSex != null; }
    // Setting true on an unset value stores 0, and setting false clears it to null. Assigning the
    // current state again has no effect.
    set { if (value == (_CharSex == null)) _CharSex = value ? CharSex : (int?)null; }
  }
  private bool ShouldSerializeCharSex() { return CharSexSpecified; }
  private void ResetCharSex() { CharSexSpecified = false; }

  private long _CharCombatPower;
  [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"CharCombatPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long CharCombatPower
  {
    get { return _CharCombatPower; }
    set { _CharCombatPower = value; }
  }

  /// <summary>
  /// As with CharSex, a 0 from the getter may mean the value is absent. WarPetTabIdSpecified
  /// reports whether field 19 was received or assigned.
  /// </summary>
  private int? _WarPetTabId;
  [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"WarPetTabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int WarPetTabId
  {
    get { return _WarPetTabId ?? default(int); }
    set { _WarPetTabId = value; }
  }
  [XmlIgnore, Browsable(false)]
  public bool WarPetTabIdSpecified
  {
    get { return _WarPetTabId != null; }
    set { if (value == (_WarPetTabId == null)) _WarPetTabId = value ? WarPetTabId : (int?)null; }
  }
  private bool ShouldSerializeWarPetTabId() { return WarPetTabIdSpecified; }
  private void ResetWarPetTabId() { WarPetTabIdSpecified = false; }

  /// <summary>
  /// This follows the same nullable pattern. ResetYuanShenLevel clears the value so field 20 is
  /// dropped from the next serialization.
  /// </summary>
  private int? _YuanShenLevel;
  [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"YuanShenLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int YuanShenLevel
  {
    get { return _YuanShenLevel ?? default(int); }
    set { _YuanShenLevel = value; }
  }
  [XmlIgnore, Browsable(false)]
  public bool YuanShenLevelSpecified
  {
    get { return _YuanShenLevel != null; }
    set { if (value == (_YuanShenLevel == null)) _YuanShenLevel = value ? YuanShenLevel : (int?)null; }
  }
  private bool ShouldSerializeYuanShenLevel() { return YuanShenLevelSpecified; }
  private void ResetYuanShenLevel() { YuanShenLevelSpecified = false; }

  /// <summary>
  /// Keeps fields whose numbers are not declared here, so data from a peer that declares more
  /// fields survives a read followed by a rewrite.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
#endregion

#pragma warning restore CS1591
