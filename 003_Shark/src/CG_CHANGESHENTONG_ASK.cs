/*
 * A protobuf-net message holding two required ints, SkillId (tag 1) and ShenTongId (tag 2), and
 * keeping any unrecognised fields it reads.
 */
using System;

using ProtoBuf;
using System.Xml.Serialization;

namespace Shark
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_ChangeShenTong_Ask")]
  public partial class CG_ChangeShenTong_Ask : global::ProtoBuf.IExtensible {
    private int _SkillId;
    private int _ShenTongId;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// IsRequired makes protobuf-net write the value even when it is 0; peers match fields by the
    /// tag number, not by the property name.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SkillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SkillId
    {
      get { return _SkillId; }
      set { _SkillId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ShenTongId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ShenTongId
    {
      get { return _ShenTongId; }
      set { _ShenTongId = value; }
    }
    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      // The extension store is made lazily, only when createIfMissing is true.
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    #endregion
  }
}
