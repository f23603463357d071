/*
 * Defines protobuf-net message contracts: each class is a property bag whose attributes map
 * properties to numbered protobuf fields, and the container classes (SMDRuneData, SMDJuHunData,
 * SMDArtifactData, SMDSuitData, SMDKingData, SMDTianFuData, SMDKaiFuPaiHangRankData) hold child
 * messages in get-only lists that the deserializer fills by appending. Required scalars are
 * written even when zero. Optional scalars pair a nullable backing field with a Specified flag and
 * ShouldSerialize/Reset methods, so only values that were set reach the wire, and optional
 * references are skipped when null. Every class implements IExtensible, keeping fields with
 * undeclared tags in a lazily created extension object so they survive a read followed by a
 * re-write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{

  /// <summary>
  /// Rune handle
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SMDRuneData")]
  public class SMDRuneData : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Gives protobuf-net a parameterless constructor to create instances while reading; it does no
    /// work because both lists come from their field initialisers.
    /// </summary>
    public SMDRuneData() { }

    /// <summary>
    /// Get-only list: on read, protobuf-net adds each incoming tag-1 element to this existing
    /// instance instead of assigning a new list, so merging into an object that already holds items
    /// appends to them. Callers can change the contents but cannot replace the list, so it is never
    /// null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Shark.SMDRuneDataUnit> _EquipedRuneList =
      new global::System.Collections.Generic.List<Shark.SMDRuneDataUnit>();

    /// <summary>
    /// Rune]
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"EquipedRuneList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Shark.SMDRuneDataUnit> EquipedRuneList
    {
      get { return _EquipedRuneList; }
    }

    /// <summary>
    /// Separate from EquipedRuneList only by its tag number. Nothing stops the same SMDRuneDataUnit
    /// instance from sitting in both lists; it would then be written twice and read back as two
    /// distinct objects, since no reference tracking is requested.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Shark.SMDRuneDataUnit> _RuneBagList =
      new global::System.Collections.Generic.List<Shark.SMDRuneDataUnit>();

    /// <summary>
    /// Rune]
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name = @"RuneBagList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Shark.SMDRuneDataUnit> RuneBagList
    {
      get { return _RuneBagList; }
    }


    /// <summary>
    /// IsRequired = true makes protobuf-net write tag 3 even when the value is 0. TwosComplement is
    /// the plain varint encoding: 100 takes one byte, 300 takes two, and any negative int takes
    /// ten.
    /// </summary>
    private int _RuneExp;

    /// <summary>
    /// exp
    /// </summary>
    [global::ProtoBuf.ProtoMember(3,
      IsRequired = true,
      Name = @"RuneExp",
      DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RuneExp
    {
      get { return _RuneExp; }
      set { _RuneExp = value; }
    }

    /// <summary>
    /// Same encoding and required rule as RuneExp, under tag 4.
    /// </summary>
    private int _RuneSpar;

    /// <summary>
    /// spar
    /// </summary>
    [global::ProtoBuf.ProtoMember(4,
      IsRequired = true,
      Name = @"RuneSpar",
      DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RuneSpar
    {
      get { return _RuneSpar; }
      set { _RuneSpar = value; }
    }

    /// <summary>
    /// Has no ProtoMember attribute, so protobuf-net neither writes nor reads it under this
    /// contract; an instance rebuilt from the wire holds 0 here whatever the sender had.
    /// </summary>
    private long _RuneGuid;

    /// <summary>
    /// guid
    /// </summary>
    public long RuneGuid
    {
      get { return _RuneGuid; }
      set { _RuneGuid = value; }
    }


    /// <summary>
    /// Optional single message under tag 5: a null value is left out of the output, and when tag 5
    /// is absent on read the property stays null, so callers must check for null before use.
    /// </summary>
    private Shark.SMDRuneDataUnit _SpecialRune1 = null;
    [global::ProtoBuf.ProtoMember(5,
      IsRequired = false,
      Name = @"SpecialRune1",
      DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Shark.SMDRuneDataUnit SpecialRune1
    {
      get { return _SpecialRune1; }
      set { _SpecialRune1 = value; }
    }


    /// <summary>
    /// Same handling as SpecialRune1 under tag 6; the two slots are independent and either or both
    /// may be null.
    /// </summary>
    private Shark.SMDRuneDataUnit _SpecialRune2 = null;
    [global::ProtoBuf.ProtoMember(6,
      IsRequired = false,
      Name = @"SpecialRune2",
      DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Shark.SMDRuneDataUnit SpecialRune2
    {
      get { return _SpecialRune2; }
      set { _SpecialRune2 = value; }
    }

    /// <summary>
    /// Store for fields whose tags this class does not declare. It is created only when
    /// protobuf-net asks with createIfMissing true, so it stays null for messages that carried no
    /// such fields.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Explicit interface implementation, so the store is reachable only through IExtensible. The
    /// library helper returns the existing object, creates one on demand, or returns null when none
    /// exists and createIfMissing is false.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Logic handle
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SMDRuneDataUnit")]
  public class SMDRuneDataUnit : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One entry of the lists and slots in SMDRuneData. Guid, Id and Level are required and always
    /// written, while Jie is optional and tracked through a nullable field.
    /// </summary>
    public SMDRuneDataUnit() { }
    /// <summary>
    /// 64-bit varint under tag 1; like the int fields, a negative value costs ten bytes.
    /// </summary>
    private long _Guid;

    /// <summary>
    /// guid
    /// </summary>
    [global::ProtoBuf.ProtoMember(1,
      IsRequired = true,
      Name = @"Guid",
      DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long Guid
    {
      get { return _Guid; }
      set { _Guid = value; }
    }

    private int _Id;

    /// <summary>
    /// id
    /// </summary>
    [global::ProtoBuf.ProtoMember(2,
      IsRequired = true,
      Name = @"Id",
      DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Id
    {
      get { return _Id; }
      set { _Id = value; }
    }

    private int _Level;

    /// <summary>
    /// level
    /// </summary>
    [global::ProtoBuf.ProtoMember(3,
      IsRequired = true,
      Name = @"Level",
      DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Level
    {
      get { return _Level; }
      set { _Level = value; }
    }

    /// <summary>
    /// Null means "not set", which is distinct from an explicit 0. The getter maps null to 0, but
    /// only a non-null value is written to tag 4.
    /// </summary>
    private int? _Jie;

    /// <summary>
    /// level
    /// </summary>
    [global::ProtoBuf.ProtoMember(4,
      IsRequired = false,
      Name = @"Jie",
      DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Jie
    {
      get { return _Jie ?? default(int); }
      // Any assignment, including 0, marks the field as set, so Jie = 0 makes tag 4 appear on the
      // wire with value 0.
      set { _Jie = value; }
    }

    /// <summary>
    /// Presence flag that protobuf-net reads together with ShouldSerializeJie. XmlIgnore keeps
    /// XmlSerializer from writing it as an element of its own, and Browsable(false) hides it from
    /// property grids.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool JieSpecified
    {
      get { return _Jie != null; }
      set
      {
        // Acts only when the requested state differs from the current one. With value true and
        // _Jie null, it stores the current getter result (0); with value false and _Jie set, it
        // clears it to null. Example: on a fresh unit, JieSpecified = true leaves Jie reading 0
        // but makes it serialized, and a later JieSpecified = false drops it again. Setting true
        // when a value is already present keeps that value.
        if (value == (_Jie == null))
          _Jie = value
                 ? Jie
                 : (int?)null;
      }
    }

    /// <summary>
    /// protobuf-net looks this method up by name, and private access is enough for it. Returning
    /// false keeps tag 4 out of the output.
    /// </summary>
    private bool ShouldSerializeJie()
    {
      return JieSpecified;
    }

    /// <summary>
    /// Resets to unset (null) rather than to 0, so afterwards ShouldSerializeJie returns false and
    /// Jie still reads as 0.
    /// </summary>
    private void ResetJie()
    {
      JieSpecified = false;
    }

    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// handle
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SMDJuHunData")]
  public class SMDJuHunData : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Same shape as SMDRuneData for SMDJuHunDataUnit entries, with a single EquipCore slot between
    /// the two lists and four required scalars after them.
    /// </summary>
    public SMDJuHunData() { }

    /// <summary>
    /// Tag 1; same append-on-read behavior as the rune lists, and never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Shark.SMDJuHunDataUnit> _EquipList =
      new global::System.Collections.Generic.List<Shark.SMDJuHunDataUnit>();

    /// <summary>
    /// list
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"EquipList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Shark.SMDJuHunDataUnit> EquipList
    {
      get { return _EquipList; }
    }


    /// <summary>
    /// Optional message under tag 2: a null reference is skipped on write, and the property stays
    /// null when tag 2 is absent on read.
    /// </summary>
    private Shark.SMDJuHunDataUnit _EquipCore;

    /// <summary>
    /// Core
    /// </summary>
    [global::ProtoBuf.ProtoMember(2,
      IsRequired = false,
      Name = @"EquipCore",
      DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Shark.SMDJuHunDataUnit EquipCore
    {
      get { return _EquipCore; }
      set { _EquipCore = value; }
    }

    /// <summary>
    /// Tag 3; an element kept here and in EquipList at once would be serialized twice and come back
    /// as separate objects.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Shark.SMDJuHunDataUnit> _JuHunBagList =
      new global::System.Collections.Generic.List<Shark.SMDJuHunDataUnit>();

    /// <summary>
    /// list
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name = @"JuHunBagList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Shark.SMDJuHunDataUnit> JuHunBagList
    {
      get { return _JuHunBagList; }
    }

    /// <summary>
    /// Tags 4 to 7 are required scalars, each written even at zero.
    /// </summary>
    private int _JuHunExp;

    /// <summary>
    /// exp
    /// </summary>
    [global::ProtoBuf.ProtoMember(4,
      IsRequired = true,
      Name = @"JuHunExp",
      DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int JuHunExp
    {
      get { return _JuHunExp; }
      set { _JuHunExp = value; }
    }

    private int _JuHunStone;

    /// <summary>
    /// stone
    /// </summary>
    [global::ProtoBuf.ProtoMember(5,
      IsRequired = true,
      Name = @"JuHunStone",
      DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int JuHunStone
    {
      get { return _JuHunStone; }
      set { _JuHunStone = value; }
    }

    private int _JuHunSpar;

    /// <summary>
    /// spar
    /// </summary>
    [global::ProtoBuf.ProtoMember(6,
      IsRequired = true,
      Name = @"JuHunSpar",
      DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int JuHunSpar
    {
      get { return _JuHunSpar; }
      set { _JuHunSpar = value; }
    }

    /// <summary>
    /// Unlike RuneGuid in SMDRuneData, this value carries a ProtoMember attribute and so travels on
    /// the wire under tag 7.
    /// </summary>
    private long _JuHunGuid;

    /// <summary>
    /// guid
    /// </summary>
    [global::ProtoBuf.ProtoMember(7,
      IsRequired = true,
      Name = @"JuHunGuid",
      DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long JuHunGuid
    {
      get { return _JuHunGuid; }
      set { _JuHunGuid = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Logic handle
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SMDJuHunDataUnit")]
  public class SMDJuHunDataUnit : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// All three fields are required and there is no optional one, so each serialized unit carries
    /// Guid, Id and Level even when they are 0.
    /// </summary>
    public SMDJuHunDataUnit() { }

    private long _Guid;

    /// <summary>
    /// guid
    /// </summary>
    [global::ProtoBuf.ProtoMember(1,
      IsRequired = true,
      Name = @"Guid",
      DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long Guid
    {
      get { return _Guid; }
      set { _Guid = value; }
    }

    private int _Id;

    /// <summary>
    /// id
    /// </summary>
    [global::ProtoBuf.ProtoMember(2,
      IsRequired = true,
      Name = @"Id",
      DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Id
    {
      get { return _Id; }
      set { _Id = value; }
    }

    private int _Level;

    /// <summary>
    /// level
    /// </summary>
    [global::ProtoBuf.ProtoMember(3,
      IsRequired = true,
      Name = @"Level",
      DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Level
    {
      get { return _Level; }
      set { _Level = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Artifact handle
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SMDArtifactData")]
  public class SMDArtifactData : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Pairs a list of SMDArtifactUnit messages with a plain list of ints under separate tags; the
    /// class does not link entries of one list to entries of the other.
    /// </summary>
    public SMDArtifactData() { }

    /// <summary>
    /// Get-only, appended to on read, never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Shark.SMDArtifactUnit> _ArtifactList =
      new global::System.Collections.Generic.List<Shark.SMDArtifactUnit>();

    /// <summary>
    /// list
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"ArtifactList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Shark.SMDArtifactUnit> ArtifactList
    {
      get { return _ArtifactList; }
    }

    /// <summary>
    /// Repeated int under tag 2 with no IsPacked, so each number is written with its own key and
    /// varint. For example, entries 5, 7 and 9 cost two bytes each, six bytes in all. Order and
    /// duplicates are kept as given.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _SelectList =
      new global::System.Collections.Generic.List<int>();

    /// <summary>
    /// on_table_id
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name = @"SelectList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> SelectList
    {
      get { return _SelectList; }
    }

    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Artifact unit
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SMDArtifactUnit")]
  public class SMDArtifactUnit : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Id and Level are required. Score, Rank and Exp are optional, and each uses the nullable
    /// field, Specified flag and ShouldSerialize/Reset set described for Jie in SMDRuneDataUnit.
    /// </summary>
    public SMDArtifactUnit() { }

    private int _Id;

    /// <summary>
    /// id
    /// </summary>
    [global::ProtoBuf.ProtoMember(1,
      IsRequired = true,
      Name = @"Id",
      DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Id
    {
      get { return _Id; }
      set { _Id = value; }
    }

    private int _Level;

    /// <summary>
    /// level
    /// </summary>
    [global::ProtoBuf.ProtoMember(2,
      IsRequired = true,
      Name = @"Level",
      DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Level
    {
      get { return _Level; }
      set { _Level = value; }
    }

    /// <summary>
    /// Unset until assigned. Reading Score while unset yields 0, so use ScoreSpecified to tell an
    /// absent score from a real 0.
    /// </summary>
    private int? _Score;

    /// <summary>
    /// score
    /// </summary>
    [global::ProtoBuf.ProtoMember(3,
      IsRequired = false,
      Name = @"Score",
      DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Score
    {
      get { return _Score ?? default(int); }
      set { _Score = value; }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ScoreSpecified
    {
      get { return _Score != null; }
      set
      {
        // Changes state only on a real toggle: true on an unset score stores 0, false on a set
        // score clears it, and other calls do nothing.
        if (value == (_Score == null))
          _Score = value
                   ? Score
                   : (int?)null;
      }
    }

    private bool ShouldSerializeScore()
    {
      return ScoreSpecified;
    }

    private void ResetScore()
    {
      ScoreSpecified = false;
    }

    /// <summary>
    /// Carries no DefaultValue attribute, but presence is still decided by RankSpecified through
    /// ShouldSerializeRank, so an unset rank is not written.
    /// </summary>
    private int? _Rank;

    /// <summary>
    /// rank
    /// </summary>
    [global::ProtoBuf.ProtoMember(4,
      IsRequired = false,
      Name = @"Rank",
      DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Rank
    {
      get { return _Rank ?? default(int); }
      set { _Rank = value; }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool RankSpecified
    {
      get { return _Rank != null; }
      set
      {
        if (value == (_Rank == null))
          _Rank = value
                  ? Rank
                  : (int?)null;
      }
    }

    private bool ShouldSerializeRank()
    {
      return RankSpecified;
    }

    private void ResetRank()
    {
      RankSpecified = false;
    }

    /// <summary>
    /// Optional 64-bit value under tag 5, with the same presence rules as Score.
    /// </summary>
    private long? _Exp;

    [global::ProtoBuf.ProtoMember(5,
      IsRequired = false,
      Name = @"Exp",
      DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long Exp
    {
      get { return _Exp ?? default(long); }
      set { _Exp = value; }
    }

    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ExpSpecified
    {
      get { return _Exp != null; }
      set
      {
        // The (long?) cast lets the conditional yield a nullable long when value is false.
        if (value == (_Exp == null))
          _Exp = value
                 ? Exp
                 : (long?)null;
      }
    }

    private bool ShouldSerializeExp()
    {
      return ExpSpecified;
    }

    private void ResetExp()
    {
      ExpSpecified = false;
    }

    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Wraps one repeated field of SMDSuitStone under tag 1. With no required members, an instance
  /// with an empty list and no unknown fields serializes to zero bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SMDSuitData")]
  public class SMDSuitData : global::ProtoBuf.IExtensible
  {
    public SMDSuitData() { }

    private readonly global::System.Collections.Generic.List<Shark.SMDSuitStone> _SuitStoneList =
      new global::System.Collections.Generic.List<Shark.SMDSuitStone>();

    [global::ProtoBuf.ProtoMember(1, Name = @"SuitStoneList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Shark.SMDSuitStone> SuitStoneList
    {
      get { return _SuitStoneList; }
    }

    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// SMDSuitStone
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SMDSuitStone")]
  public class SMDSuitStone : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// ItemId and Level are both required. With tags 1 and 2 and values under 128, an instance
    /// encodes to four bytes: ItemId 5 and Level 3 give key, 5, key, 3.
    /// </summary>
    public SMDSuitStone() { }

    private int _ItemId;

    /// <summary>
    /// ItemId
    /// </summary>
    [global::ProtoBuf.ProtoMember(1,
      IsRequired = true,
      Name = @"ItemId",
      DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ItemId
    {
      get { return _ItemId; }
      set { _ItemId = value; }
    }

    private int _Level;

    /// <summary>
    /// Level
    /// </summary>
    [global::ProtoBuf.ProtoMember(2,
      IsRequired = true,
      Name = @"Level",
      DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Level
    {
      get { return _Level; }
      set { _Level = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Seven required scalars plus one optional (VIPInvestType). No member checks the fields against
  /// each other, so any consistency between them rests with the code that fills the object.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SMDVIPInfo")]
  public class SMDVIPInfo : global::ProtoBuf.IExtensible
  {
    public SMDVIPInfo() { }

    private int _VIPLvl;

    [global::ProtoBuf.ProtoMember(1,
      IsRequired = true,
      Name = @"VIPLvl",
      DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int VIPLvl
    {
      get { return _VIPLvl; }
      set { _VIPLvl = value; }
    }

    private int _VIPExp;

    [global::ProtoBuf.ProtoMember(2,
      IsRequired = true,
      Name = @"VIPExp",
      DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int VIPExp
    {
      get { return _VIPExp; }
      set { _VIPExp = value; }
    }

    private long _VIPTime;

    [global::ProtoBuf.ProtoMember(3,
      IsRequired = true,
      Name = @"VIPTime",
      DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long VIPTime
    {
      get { return _VIPTime; }
      set { _VIPTime = value; }
    }

    /// <summary>
    /// Stored as a 32-bit int, unlike the 64-bit VIPTime, so it cannot hold values above
    /// 2,147,483,647.
    /// </summary>
    private int _VIPInvestStartTime;

    [global::ProtoBuf.ProtoMember(4,
      IsRequired = true,
      Name = @"VIPInvestStartTime",
      DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int VIPInvestStartTime
    {
      get { return _VIPInvestStartTime; }
      set { _VIPInvestStartTime = value; }
    }

    /// <summary>
    /// Optional tag 5 with the same presence pattern as Jie. Reading VIPInvestType while unset
    /// returns 0, so check VIPInvestTypeSpecified first when 0 could be a meaningful value.
    /// </summary>
    private int? _VIPInvestType;

    [global::ProtoBuf.ProtoMember(5,
      IsRequired = false,
      Name = @"VIPInvestType",
      DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int VIPInvestType
    {
      get { return _VIPInvestType ?? default(int); }
      set { _VIPInvestType = value; }
    }

    [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
    public bool VIPInvestTypeSpecified
    {
      get { return _VIPInvestType != null; }
      set
      {
        if (value == (_VIPInvestType == null))
          _VIPInvestType = value
                           ? VIPInvestType
                           : (int?)null;
      }
    }

    private bool ShouldSerializeVIPInvestType()
    {
      return VIPInvestTypeSpecified;
    }

    private void ResetVIPInvestType()
    {
      VIPInvestTypeSpecified = false;
    }

    private int _InvestTags;

    /// <summary>
    /// The short attribute names resolve through the ProtoBuf using directive to the same types as
    /// the fully qualified forms above; wire behavior is identical.
    /// </summary>
    [ProtoMember(6, IsRequired = true, Name = @"InvestTags", DataFormat = DataFormat.TwosComplement)]
    public int InvestTags
    {
      get { return _InvestTags; }
      set { _InvestTags = value; }
    }

    private int _ResidueInvestDays;

    [ProtoMember(7, IsRequired = true, Name = @"ResidueInvestDays", DataFormat = DataFormat.TwosComplement)]
    public int ResidueInvestDays
    {
      get { return _ResidueInvestDays; }
      set { _ResidueInvestDays = value; }
    }

    private int _RefreshType;

    [ProtoMember(8, IsRequired = true, Name = @"RefreshType", DataFormat = DataFormat.TwosComplement)]
    public int RefreshType
    {
      get { return _RefreshType; }
      set { _RefreshType = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Declares no constructor, so the compiler supplies the public parameterless one that
  /// protobuf-net uses. Both lists are get-only and filled on read by appending.
  /// </summary>
  [Serializable, ProtoContract(Name = @"SMDKingData")]
  public class SMDKingData : IExtensible
  {

    private readonly List<SMDKingAvatarData> _KingAvatars = new List<SMDKingAvatarData>();

    [ProtoMember(1, Name = @"KingAvatars", DataFormat = DataFormat.Default)]
    public List<SMDKingAvatarData> KingAvatars
    {
      get { return _KingAvatars; }
    }

    /// <summary>
    /// Each SMDKingMsgData element holds its own list of SMDKingMsgUnit, so messages nest two list
    /// levels deep under this object.
    /// </summary>
    private readonly List<SMDKingMsgData> _Msgs = new List<SMDKingMsgData>();

    [ProtoMember(2, Name = @"Msgs", DataFormat = DataFormat.Default)]
    public List<SMDKingMsgData> Msgs
    {
      get { return _Msgs; }
    }

    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Mixes required scalars with optional strings and sub-messages. GuildName, GuildDesc, the three
  /// SMDAvatarUnit slots and KneadFaceFinalData are written only when non-null and stay null when
  /// absent on read.
  /// </summary>
  [Serializable, ProtoContract(Name = @"SMDKingAvatarData")]
  public class SMDKingAvatarData : IExtensible
  {

    private long _Guid;

    [ProtoMember(1, IsRequired = true, Name = @"Guid", DataFormat = DataFormat.TwosComplement)]
    public long Guid
    {
      get { return _Guid; }
      set { _Guid = value; }
    }

    /// <summary>
    /// Strings use DataFormat.Default, which writes them as length-prefixed UTF-8 bytes.
    /// </summary>
    private string _Name;

    [ProtoMember(2, IsRequired = true, Name = @"Name", DataFormat = DataFormat.Default)]
    public string Name
    {
      get { return _Name; }
      set { _Name = value; }
    }

    private long _GuildId;

    [ProtoMember(3, IsRequired = true, Name = @"GuildId", DataFormat = DataFormat.TwosComplement)]
    public long GuildId
    {
      get { return _GuildId; }
      set { _GuildId = value; }
    }

    private string _GuildName;

    [ProtoMember(4, IsRequired = false, Name = @"GuildName", DataFormat = DataFormat.Default)]
    public string GuildName
    {
      get { return _GuildName; }
      set { _GuildName = value; }
    }

    private string _GuildDesc;

    [ProtoMember(5, IsRequired = false, Name = @"GuildDesc", DataFormat = DataFormat.Default)]
    public string GuildDesc
    {
      get { return _GuildDesc; }
      set { _GuildDesc = value; }
    }

    private int _WingId;

    [ProtoMember(6, IsRequired = true, Name = @"WingId", DataFormat = DataFormat.TwosComplement)]
    public int WingId
    {
      get { return _WingId; }
      set { _WingId = value; }
    }

    /// <summary>
    /// Optional under tag 7; null omits the field.
    /// </summary>
    private SMDAvatarUnit _ClothAvatarUnit;

    [ProtoMember(7, IsRequired = false, Name = @"ClothAvatarUnit", DataFormat = DataFormat.Default)]
    public SMDAvatarUnit ClothAvatarUnit
    {
      get { return _ClothAvatarUnit; }
      set { _ClothAvatarUnit = value; }
    }

    private SMDAvatarUnit _WeaponAvatarUnit;

    [ProtoMember(8, IsRequired = false, Name = @"WeaponAvatarUnit", DataFormat = DataFormat.Default)]
    public SMDAvatarUnit WeaponAvatarUnit
    {
      get { return _WeaponAvatarUnit; }
      set { _WeaponAvatarUnit = value; }
    }

    private int _MenPai;

    [ProtoMember(9, IsRequired = true, Name = @"MenPai", DataFormat = DataFormat.TwosComplement)]
    public int MenPai
    {
      get { return _MenPai; }
      set { _MenPai = value; }
    }

    private int _RealmLvl;

    [ProtoMember(10, IsRequired = true, Name = @"RealmLvl", DataFormat = DataFormat.TwosComplement)]
    public int RealmLvl
    {
      get { return _RealmLvl; }
      set { _RealmLvl = value; }
    }

    private int _StartNum;

    [ProtoMember(11, IsRequired = true, Name = @"StartNum", DataFormat = DataFormat.TwosComplement)]
    public int StartNum
    {
      get { return _StartNum; }
      set { _StartNum = value; }
    }

    /// <summary>
    /// Optional sub-message under tag 12, left out when null.
    /// </summary>
    private SMDKneadFaceFinalData _KneadFaceFinalData;

    [ProtoMember(12, IsRequired = false, Name = @"KneadFaceFinalData", DataFormat = DataFormat.Default)]
    public SMDKneadFaceFinalData KneadFaceFinalData
    {
      get { return _KneadFaceFinalData; }
      set { _KneadFaceFinalData = value; }
    }

    private int _HairId;

    [ProtoMember(13, IsRequired = true, Name = @"HairId", DataFormat = DataFormat.TwosComplement)]
    public int HairId
    {
      get { return _HairId; }
      set { _HairId = value; }
    }

    private int _Sex;

    [ProtoMember(14, IsRequired = true, Name = @"Sex", DataFormat = DataFormat.TwosComplement)]
    public int Sex
    {
      get { return _Sex; }
      set { _Sex = value; }
    }

    private SMDAvatarUnit _HairAvatarUnit;

    [ProtoMember(15, IsRequired = false, Name = @"HairAvatarUnit", DataFormat = DataFormat.Default)]
    public SMDAvatarUnit HairAvatarUnit
    {
      get { return _HairAvatarUnit; }
      set { _HairAvatarUnit = value; }
    }

    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Carries a single optional string under tag 2 and a repeated SMDKingMsgUnit list under tag 3.
  /// The two are independent, and the class does not keep them in step.
  /// </summary>
  [Serializable, ProtoContract(Name = @"SMDKingMsgData")]
  public class SMDKingMsgData : IExtensible
  {

    private long _Guid;

    [ProtoMember(1, IsRequired = true, Name = @"Guid", DataFormat = DataFormat.TwosComplement)]
    public long Guid
    {
      get { return _Guid; }
      set { _Guid = value; }
    }

    private string _Msgs;

    [ProtoMember(2, IsRequired = false, Name = @"Msgs", DataFormat = DataFormat.Default)]
    public string Msgs
    {
      get { return _Msgs; }
      set { _Msgs = value; }
    }

    private readonly List<SMDKingMsgUnit> _KingMsgs = new List<SMDKingMsgUnit>();

    [ProtoMember(3, Name = @"KingMsgs", DataFormat = DataFormat.Default)]
    public List<SMDKingMsgUnit> KingMsgs
    {
      get { return _KingMsgs; }
    }

    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  [Serializable, ProtoContract(Name = @"SMDKingMsgUnit")]
  public class SMDKingMsgUnit : IExtensible
  {
    /// <summary>
    /// VIPLvl and UserName are required and Message is optional; a null Message is left out of the
    /// output.
    /// </summary>
    public SMDKingMsgUnit() { }

    private int _VIPLvl;

    [ProtoMember(1, IsRequired = true, Name = @"VIPLvl", DataFormat = DataFormat.TwosComplement)]
    public int VIPLvl
    {
      get { return _VIPLvl; }
      set { _VIPLvl = value; }
    }

    private string _UserName;

    [ProtoMember(2, IsRequired = true, Name = @"UserName", DataFormat = DataFormat.Default)]
    public string UserName
    {
      get { return _UserName; }
      set { _UserName = value; }
    }

    private string _Message;

    [ProtoMember(3, IsRequired = false, Name = @"Message", DataFormat = DataFormat.Default)]
    public string Message
    {
      get { return _Message; }
      set { _Message = value; }
    }

    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  [Serializable, ProtoContract(Name = @"SMDMoBaiData")]
  public class SMDMoBaiData : IExtensible
  {
    /// <summary>
    /// Three required scalars, each written even when 0.
    /// </summary>
    public SMDMoBaiData() { }

    private long _UserGuid;

    [ProtoMember(1, IsRequired = true, Name = @"UserGuid", DataFormat = DataFormat.TwosComplement)]
    public long UserGuid
    {
      get { return _UserGuid; }
      set { _UserGuid = value; }
    }

    private int _FlowerCount;

    [ProtoMember(2, IsRequired = true, Name = @"FlowerCount", DataFormat = DataFormat.TwosComplement)]
    public int FlowerCount
    {
      get { return _FlowerCount; }
      set { _FlowerCount = value; }
    }

    private int _BombCount;

    [ProtoMember(3, IsRequired = true, Name = @"BombCount", DataFormat = DataFormat.TwosComplement)]
    public int BombCount
    {
      get { return _BombCount; }
      set { _BombCount = value; }
    }

    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  [Serializable, ProtoContract(Name = @"SMDKingActivityData")]
  public class SMDKingActivityData : IExtensible
  {
    /// <summary>
    /// KingGuid and GradePoint are required, the GUID list is repeated, and KingName is optional
    /// and skipped when null.
    /// </summary>
    public SMDKingActivityData() { }

    private long _KingGuid;

    [ProtoMember(1, IsRequired = true, Name = @"KingGuid", DataFormat = DataFormat.TwosComplement)]
    public long KingGuid
    {
      get { return _KingGuid; }
      set { _KingGuid = value; }
    }

    private int _GradePoint;

    [ProtoMember(2, IsRequired = true, Name = @"GradePoint", DataFormat = DataFormat.TwosComplement)]
    public int GradePoint
    {
      get { return _GradePoint; }
      set { _GradePoint = value; }
    }

    /// <summary>
    /// Repeated long under tag 3, not packed, so each entry carries its own one-byte key; 1000
    /// entries repeat that key 1000 times.
    /// </summary>
    private readonly List<long> _MoBaiGuidList = new List<long>();

    [ProtoMember(3, Name = @"MoBaiGuidList", DataFormat = DataFormat.TwosComplement)]
    public List<long> MoBaiGuidList
    {
      get { return _MoBaiGuidList; }
    }

    private string _KingName;

    [ProtoMember(4, IsRequired = false, Name = @"KingName", DataFormat = DataFormat.Default)]
    public string KingName
    {
      get { return _KingName; }
      set { _KingName = value; }
    }

    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  [Serializable, ProtoContract(Name = @"SMDTianFuData")]
  public class SMDTianFuData : IExtensible
  {

    /// <summary>
    /// TotlePoint and UnUsePoint are independent required ints; nothing here enforces a relation
    /// between them or with the levels in TianFuUnitList.
    /// </summary>
    private int _TotlePoint;

    [ProtoMember(1, IsRequired = true, Name = @"TotlePoint", DataFormat = DataFormat.TwosComplement)]
    public int TotlePoint
    {
      get { return _TotlePoint; }
      set { _TotlePoint = value; }
    }

    private int _UnUsePoint;

    [ProtoMember(2, IsRequired = true, Name = @"UnUsePoint", DataFormat = DataFormat.TwosComplement)]
    public int UnUsePoint
    {
      get { return _UnUsePoint; }
      set { _UnUsePoint = value; }
    }

    /// <summary>
    /// Get-only list under tag 3, appended to on read.
    /// </summary>
    private readonly List<SMDTianFuUnit> _TianFuUnitList = new List<SMDTianFuUnit>();

    [ProtoMember(3, Name = @"TianFuUnitList", DataFormat = DataFormat.Default)]
    public List<SMDTianFuUnit> TianFuUnitList
    {
      get { return _TianFuUnitList; }
    }

    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  [Serializable, ProtoContract(Name = @"SMDTianFuUnit")]
  public class SMDTianFuUnit : IExtensible
  {
    /// <summary>
    /// Id/Level pair encoded like SMDSuitStone: four bytes when both values are below 128.
    /// </summary>
    public SMDTianFuUnit() { }

    private int _Id;

    [ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = DataFormat.TwosComplement)]
    public int Id
    {
      get { return _Id; }
      set { _Id = value; }
    }

    private int _Level;

    [ProtoMember(2, IsRequired = true, Name = @"Level", DataFormat = DataFormat.TwosComplement)]
    public int Level
    {
      get { return _Level; }
      set { _Level = value; }
    }

    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  

  [Serializable, ProtoContract(Name = @"SMDKaiFuPaiHangRankData")]
  public class SMDKaiFuPaiHangRankData : IExtensible
  {
    /// <summary>
    /// RankList holds SMDRankUnit entries under tag 1, and MyRank is a required int under tag 2,
    /// written even when 0.
    /// </summary>
    public SMDKaiFuPaiHangRankData() { }
    
    /// <summary>
    /// Get-only, appended to on read, never null.
    /// </summary>
    private readonly List<Shark.SMDRankUnit> _RankList = new List<Shark.SMDRankUnit>();
    [ProtoMember(1, Name = @"RankList", DataFormat = DataFormat.Default)]
    public List<Shark.SMDRankUnit> RankList
    {
      get { return _RankList; }
    }
  
    private int _MyRank;
    [ProtoMember(2, IsRequired = true, Name = @"MyRank", DataFormat = DataFormat.TwosComplement)]
    public int MyRank
    {
      get { return _MyRank; }
      set { _MyRank = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Same lazily created unknown-field store as the other contracts, written on a single line.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }







  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SMDChangeShenTongInfo")]
  public class SMDChangeShenTongInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Name is required and always written, while ActiveSkill is a repeated unpacked int list that
    /// writes nothing when empty.
    /// </summary>
    public SMDChangeShenTongInfo() { }

    private string _Name;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Name
    {
      get { return _Name; }
      set { _Name = value; }
    }

    /// <summary>
    /// Each skill number is written with its own tag-2 key; order and duplicates are preserved
    /// through a round-trip.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _ActiveSkill = new global::System.Collections.Generic.List<int>();

    [ProtoMember(2, Name = @"ActiveSkill", DataFormat = DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> ActiveSkill
    {
      get { return _ActiveSkill; }
    }

    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
