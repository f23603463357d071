/*
 * A protobuf-net message contract that declares no fields of its own. Its only state is the
 * extension store, which keeps any unrecognised fields read from the wire.
 */
#pragma warning disable CS1591
#region Designer generated code

using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;



namespace Shark
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_AskCancleBianShen")]
public partial class CG_AskCancleBianShen : global::ProtoBuf.IExtensible
{
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
#endregion

#pragma warning restore CS1591
