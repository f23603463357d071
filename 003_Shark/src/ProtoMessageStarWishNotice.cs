/*
 * Declares protobuf-net message contracts: three messages with no fields, which encode to an empty
 * payload and carry meaning only through their type, and one reply holding a repeated list of
 * StarWishNotice entries as field 1. Each class implements IExtensible so that fields not declared
 * here survive a decode and re-encode in a lazily created extension object.
 */
namespace Shark
{
  [System.Serializable()]
  [global::ProtoBuf.ProtoContract(Name=@"CG_ChickenLittleWatchWar")]
  public class CG_ChickenLittleWatchWar : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Stays null until GetExtensionObject is called with createIfMissing true, for example when
    /// the deserializer meets a field this contract does not declare.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    public CG_ChickenLittleWatchWar() {}

    /// <summary>
    /// Explicit interface member, reachable only through an IExtensible reference; the field is
    /// passed by ref so the library can store a newly created extension in it.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [System.Serializable()]
  [global::ProtoBuf.ProtoContract(Name=@"CG_OpenChickenLittleUI")]
  public class CG_OpenChickenLittleUI : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    public CG_OpenChickenLittleUI() {}

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [System.Serializable()]
  [global::ProtoBuf.ProtoContract(Name=@"CG_StarWishNotice_Ask")]
  public class CG_StarWishNotice_Ask : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    public CG_StarWishNotice_Ask() {}

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [System.Serializable()]
  [global::ProtoBuf.ProtoContract(Name=@"GC_StarWishNotice_Ret")]
  public class GC_StarWishNotice_Ret : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    public GC_StarWishNotice_Ret() {}
    /// <summary>
    /// Readonly and created up front, so GlobalList needs no setter: the deserializer adds decoded
    /// entries to this same instance, and an empty list writes nothing for field 1.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Shark.StarWishNotice> _GlobalList = new global::System.Collections.Generic.List<Shark.StarWishNotice>();
    [global::ProtoBuf.ProtoMember(1, Name=@"GlobalList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Shark.StarWishNotice> GlobalList
    {
      get { return _GlobalList; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
