/*
 * Declares two protobuf-net messages, each holding a single required integer at field 1: one
 * carries MFId and the other carries FunctionBaseId. Because both fields are required, 0 is always
 * encoded rather than skipped. Each class keeps unknown wire fields in its own lazily created
 * extension object.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// 取消功能开放icon请求
    /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CG_CancelNewIcon_Ask")]
  public class CG_CancelNewIcon_Ask : global::ProtoBuf.IExtensible
  {

    private int _MFId;
    /// <summary>
    /// Required varint with no Specified flag, so every instance sends a value, which is 0 when it
    /// was never set.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"MFId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int MFId
    {
      get { return _MFId; }
      set { _MFId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    /// <summary>
    /// 显示功能开放icon
    /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GC_ShowNewIcon")]
  public class GC_ShowNewIcon : global::ProtoBuf.IExtensible
  {

    private int _FunctionBaseId;
    /// <summary>
    /// Same layout as MFId: it is always written, and a negative value takes ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"FunctionBaseId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int FunctionBaseId
    {
      get { return _FunctionBaseId; }
      set { _FunctionBaseId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
