/*
 * Defines a protobuf-net message with no fields of its own, so it serializes to an empty body. Any
 * fields a sender includes are kept only through the extension object.
 */
using System;

using ProtoBuf;
using System.Xml.Serialization;
namespace Shark
{
  [global::ProtoBuf.ProtoContract(Name=@"SMDShenYuWeeklyRank")]
  [global::System.Serializable]
  public class SMDShenYuWeeklyRank : global::ProtoBuf.IExtensible
  {
    public SMDShenYuWeeklyRank() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
