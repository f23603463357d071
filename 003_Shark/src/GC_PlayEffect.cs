/*
 * A protobuf-net message with one repeated int field, held in a list that is created up front and
 * exposed without a setter.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace Shark
{
  [Serializable, ProtoContract(Name=@"GC_PlayEffect")]
  public class GC_PlayEffect : IExtensible
  {
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Because the property has no setter, protobuf-net adds to this same list when deserializing,
    /// so the list is never null.
    /// </summary>
    private readonly List<int> _TabId = new List<int>();

    public GC_PlayEffect()
    {
    }

    [ProtoMember(1, Name=@"TabId", DataFormat = DataFormat.TwosComplement)]
    public List<int> TabId
    {
      get { return _TabId; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
