/*
 * Pairs a good id with a count; both are optional varints, so a zero id or count is omitted and
 * reads back as 0.
 */
namespace Shark {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDGoodInfo")]
  public class SMDGoodInfo : global::ProtoBuf.IExtensible {
    private int _GoodId = default(int);
    private int _GoodCount = default(int);

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"GoodId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int GoodId
    {
      get { return _GoodId; }
      set { _GoodId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"GoodCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int GoodCount
    {
      get { return _GoodCount; }
      set { _GoodCount = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
