/*
 * Declares five protobuf-net message contracts, and each one carries a single repeated field with
 * tag 1. That field is a list of SMDOldGodItemUnit entries, SMDOldGodDiamondUnit entries, or
 * 64-bit guids. The classes hold no logic beyond their list, and a serializer reads and writes
 * them through the ProtoContract and ProtoMember attributes. Each class keeps any fields it does
 * not recognise in its own extension object, so they survive a round trip.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace Shark
{

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_AddOldGodItem")]
  public class GC_AddOldGodItem : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Stays null until protobuf-net asks for it with createIfMissing true; it then holds wire data
    /// for tags this contract does not declare.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// Readonly and created at construction, so the list is never null. Because there is no setter,
    /// deserialization appends to this same instance. An empty list writes no bytes for tag 1.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDOldGodItemUnit> _ItemList = new global::System.Collections.Generic.List<SMDOldGodItemUnit>();
    /// <summary>
    /// Default format writes each unit as a length-delimited nested message, with one tag-1 entry
    /// per list element.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"ItemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDOldGodItemUnit> ItemList
    {
      get { return _ItemList; }
    }
      
    #region IExtensible
    /// <summary>
    /// With createIfMissing false this returns the existing store, or null, without allocating;
    /// with true it allocates the store on first use and keeps it in extensionObject.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_DeleteOldGodItem")]
  public class GC_DeleteOldGodItem : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private readonly global::System.Collections.Generic.List<long> _ItemGuid = new global::System.Collections.Generic.List<long>();
    /// <summary>
    /// TwosComplement writes each guid as a plain varint in its own tag-1 field, not packed. Values
    /// 0 to 127 take one byte, but any negative guid takes ten bytes because it is not
    /// zigzag-encoded.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"ItemGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> ItemGuid
    {
      get { return _ItemGuid; }
    }
      
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_DecomposeOldGodItem_Ask")]
  public class CG_DecomposeOldGodItem_Ask : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// Same tag and encoding as ItemGuid above; this list is empty, not null, when no guids are
    /// sent.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _GuidList = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(1, Name=@"GuidList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> GuidList
    {
      get { return _GuidList; }
    }
      
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_DecomposeOldGodItem_Ret")]
  public class GC_DecomposeOldGodItem_Ret : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// Matches the request's GuidList in tag and encoding, so one list can be copied into the other
    /// with AddRange.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _GuidList = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(1, Name=@"GuidList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> GuidList
    {
      get { return _GuidList; }
    }
      
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_AddOldGodDiamond")]
  public class GC_AddOldGodDiamond : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// Same layout as GC_AddOldGodItem but with SMDOldGodDiamondUnit entries; both use tag 1, so
    /// the wire bytes alone do not tell the two messages apart.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SMDOldGodDiamondUnit> _ItemList = new global::System.Collections.Generic.List<SMDOldGodDiamondUnit>();
    [global::ProtoBuf.ProtoMember(1, Name=@"ItemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SMDOldGodDiamondUnit> ItemList
    {
      get { return _ItemList; }
    }
      
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }
}
