/*
 * Wraps one repeated list of SMDFullUserData entries as a protobuf-net message, with each entry
 * serialized as a nested message under field 1.
 */
#pragma warning disable 1591

#region Designer generated code

using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
  [global::ProtoBuf.ProtoContract(Name=@"SMDShenYuRankFullUserData")]
  [global::System.Serializable]
  public class SMDShenYuRankFullUserData : global::ProtoBuf.IExtensible
  {
    public SMDShenYuRankFullUserData() {}

    /// <summary>
    /// Readonly and created up front, so it is never null. Deserialization adds entries to it, and
    /// merging into a used instance appends to what is already there.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDFullUserData> _RankUserData = new global::System.Collections.Generic.List<SMDFullUserData>();
    [global::ProtoBuf.ProtoMember(1, Name=@"RankUserData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDFullUserData> RankUserData
    {
      get { return _RankUserData; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}

#pragma warning restore 1591
#endregion
