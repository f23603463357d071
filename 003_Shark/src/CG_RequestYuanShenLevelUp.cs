/*
 * A protobuf-net message with no members, so serializing it writes only any unknown fields it has
 * kept.
 */
using System;
using ProtoBuf;

namespace Shark
{
  [Serializable, ProtoContract(Name=@"CG_RequestYuanShenLevelUp")]
  public class CG_RequestYuanShenLevelUp : IExtensible
  {
    /// <summary>
    /// Stays null until protobuf-net needs it to hold fields this contract does not declare.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;

    public CG_RequestYuanShenLevelUp()
    {
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
