/*
 * A protobuf-net message with no declared fields; its only state is the extension store that keeps
 * unknown fields.
 */
using System;
using ProtoBuf;

namespace Shark
{
  [Serializable, ProtoContract(Name=@"CG_RequestActiveShouHuangXi_Ask")]
  public class CG_RequestActiveShouHuangXi_Ask : IExtensible
  {
    private ProtoBuf.IExtension extensionObject;

    public CG_RequestActiveShouHuangXi_Ask()
    {
    }

    /// <summary>
    /// protobuf-net calls this to get that store, creating it only when createIfMissing is true.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
