/*
 * Defines a protobuf-net message with one required integer, ObjId, as field 1. The extension
 * object keeps any unknown fields read from the wire, so they survive re-serialization.
 */
using System;
using ProtoBuf;

namespace Shark
{
  [Serializable, ProtoContract(Name=@"GC_LadderSelectTarget")]
  public class GC_LadderSelectTarget : IExtensible
  {
    private int _ObjId;
    [ProtoMember(1, IsRequired = true, Name=@"ObjId", DataFormat = DataFormat.TwosComplement)]
    public int ObjId
    {
      get { return _ObjId; }
      set { _ObjId = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
