/*
 * Defines protobuf-net data contracts for messages. Each class has at most one repeated field,
 * numbered 1, plus an extension slot reached through the IExtensible hook, where fields the
 * contract does not declare are kept. Each list is created once with its instance and exposed
 * without a setter, so the serializer and callers fill the same list in place. One class declares
 * no fields at all.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

namespace Shark
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_DeleteOldGodDiamond")]
  public class GC_DeleteOldGodDiamond : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Starts null; the extension helper fills it only when protobuf-net has to keep fields this
    /// contract does not declare.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Readonly and initialized here, so the list is never null. On deserialization protobuf-net
    /// appends into the existing list rather than replacing it, so reading into a reused instance
    /// keeps earlier entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _ItemGuid = new global::System.Collections.Generic.List<long>();
    public GC_DeleteOldGodDiamond() {}
  
    /// <summary>
    /// Only the number 1 goes on the wire, so renaming the property is harmless, but changing the
    /// number breaks both peers. TwosComplement writes each long as a plain varint: 5 takes one
    /// byte, while any negative value takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"ItemGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> ItemGuid
    {
      get { return _ItemGuid; }
    }
  
    /// <summary>
    /// The explicit implementation keeps this off the public surface. Passing the field by ref lets
    /// the helper create and store the extension object on first need. With createIfMissing false
    /// it returns null while the field is still empty.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_DecomposeOldGodDiamond_Ask")]
  public class CG_DecomposeOldGodDiamond_Ask : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private readonly global::System.Collections.Generic.List<long> _GuidList = new global::System.Collections.Generic.List<long>();
    public CG_DecomposeOldGodDiamond_Ask() {}
  
    /// <summary>
    /// Same tag and encoding as the other GuidList contracts. An empty list writes no bytes for
    /// this field, so the message then serializes to nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"GuidList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> GuidList
    {
      get { return _GuidList; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_DecomposeOldGodDiamond_Ret")]
  public class GC_DecomposeOldGodDiamond_Ret : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private readonly global::System.Collections.Generic.List<long> _GuidList = new global::System.Collections.Generic.List<long>();
    public GC_DecomposeOldGodDiamond_Ret() {}
  
    /// <summary>
    /// Identical in layout to the request's GuidList, so both carry a list of ids in the same wire
    /// form.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"GuidList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> GuidList
    {
      get { return _GuidList; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_OldGodItemCompound_Ret")]
  public class GC_OldGodItemCompound_Ret : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Same readonly-list pattern. Clearing it empties the message, while assigning a new list is
    /// impossible.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _GuidList = new global::System.Collections.Generic.List<long>();
    public GC_OldGodItemCompound_Ret() {}
  
    [global::ProtoBuf.ProtoMember(1, Name=@"GuidList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> GuidList
    {
      get { return _GuidList; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_OldGodDiamondCompound_Ret")]
  public class GC_OldGodDiamondCompound_Ret : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private readonly global::System.Collections.Generic.List<long> _GuidList = new global::System.Collections.Generic.List<long>();
    public GC_OldGodDiamondCompound_Ret() {}
  
    [global::ProtoBuf.ProtoMember(1, Name=@"GuidList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> GuidList
    {
      get { return _GuidList; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_JuBaoPenGrandPrize_Ret")]
  public class GC_JuBaoPenGrandPrize_Ret : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Holds nested records. A null entry cannot be written as a nested message, so callers should
    /// add only real records.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDJuBaoPenPrizeRecord> _Records = new global::System.Collections.Generic.List<SMDJuBaoPenPrizeRecord>();
    public GC_JuBaoPenGrandPrize_Ret() {}
  
    /// <summary>
    /// DataFormat.Default on a message-typed element writes each record as its own length-prefixed
    /// nested message under tag 1, one per list entry, in list order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"Records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDJuBaoPenPrizeRecord> Records
    {
      get { return _Records; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  /// <summary>
  /// Declares no members, so an instance serializes to zero bytes, and its body on the wire is
  /// empty.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_GetFirstLoginReward")]
  public class CG_GetFirstLoginReward : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    public CG_GetFirstLoginReward() {}
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_ActivityTimeInfo")]
  public class GC_ActivityTimeInfo : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Filled in place like the other lists. Deserializing twice into one instance doubles the
    /// entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ActivityTimeInfo> _Data = new global::System.Collections.Generic.List<ActivityTimeInfo>();
    public GC_ActivityTimeInfo() {}
  
    /// <summary>
    /// Entries are nested messages written in list order, and on reading they come back in the
    /// order they were received.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"Data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ActivityTimeInfo> Data
    {
      get { return _Data; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
