/*
 * A protobuf-net message with no members; an empty payload decodes to a fresh instance through the
 * parameterless constructor.
 */
using System;
using ProtoBuf;

namespace Shark
{
  [Serializable, ProtoContract(Name=@"CG_ResetShenShi_Ask")]
  public class CG_ResetShenShi_Ask : IExtensible
  {
    private ProtoBuf.IExtension extensionObject;

    public CG_ResetShenShi_Ask()
    {
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
