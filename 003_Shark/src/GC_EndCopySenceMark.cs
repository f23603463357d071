/*
 * Declares one protobuf-net message carrying a required 64-bit CharGuid at field 1. As a
 * TwosComplement long it is written as a varint of up to ten bytes. Unknown wire fields are
 * preserved in the IExtensible extension object.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GC_EndCopySenceMark")]
  public class GC_EndCopySenceMark : global::ProtoBuf.IExtensible
  {

    private long _CharGuid;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"CharGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long CharGuid
    {
      get { return _CharGuid; }
      set { _CharGuid = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
