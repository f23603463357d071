/*
 * Defines two protobuf-net message contracts: one carries a list of 64-bit values as field 1, and
 * the other declares no fields. Both keep unrecognised wire fields in a lazily created extension
 * object, so those fields survive a round trip.
 */
using System;
using ProtoBuf;

namespace Shark {
[Serializable, ProtoContract(Name=@"CG_HunJiangSell_Ask")]
public class CG_HunJiangSell_Ask : IExtensible
{
  private IExtension extensionObject;
  /// <summary>
  /// The list is created up front and only has a getter, so protobuf-net appends decoded items to
  /// it; an empty list writes nothing for field 1.
  /// </summary>
  private readonly System.Collections.Generic.List<long> _SellList = new System.Collections.Generic.List<long>();
  [ProtoMember(1, Name=@"SellList", DataFormat = DataFormat.TwosComplement)]
  public System.Collections.Generic.List<long> SellList
  {
    get { return _SellList; }
  }

  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"CG_UpdatePartnerHairInfo_Ask")]
public class CG_UpdatePartnerHairInfo_Ask : IExtensible
{
  /// <summary>
  /// The message declares no members, so any fields it receives are kept only here.
  /// </summary>
  private IExtension extensionObject;

  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
