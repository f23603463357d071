/*
 * A protobuf-net message with one repeated int field; deserializing it appends each decoded value
 * to the list the getter returns.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace Shark
{
  [Serializable, ProtoContract(Name=@"GC_ChangeAutoBindData_Ret")]
  public class GC_ChangeAutoBindData_Ret : IExtensible
  {
    private ProtoBuf.IExtension extensionObject;
    private readonly List<int> _ItemIds = new List<int>();

    public GC_ChangeAutoBindData_Ret()
    {
    }

    /// <summary>
    /// TwosComplement writes plain varints, so a negative id takes ten bytes; without IsPacked,
    /// each element gets its own tag 1.
    /// </summary>
    [ProtoMember(1, Name=@"ItemIds", DataFormat = DataFormat.TwosComplement)]
    public List<int> ItemIds
    {
      get { return _ItemIds; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
