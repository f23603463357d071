/*
 * Declares one protobuf-net message whose only content is a required integer MovType at field 1.
 * The value is encoded as a varint even when it is zero, and any unknown wire fields are kept in a
 * lazily created extension object.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CG_DestinyMovStatus")]
  public class CG_DestinyMovStatus : global::ProtoBuf.IExtensible
  {

    private int _MovType;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"MovType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MovType
    {
      get { return _MovType; }
      set { _MovType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
