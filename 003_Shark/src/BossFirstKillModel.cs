/*
 * Defines three protobuf-net message contracts for a boss first-kill feature. Two of them carry a
 * required integer BossId, and the third carries a required integer RetType. Each class keeps its
 * single value in a private backing field behind a property. Each also implements IExtensible, so
 * wire fields this contract does not know are kept in a lazily created extension object and are
 * written back out when the message is serialized again.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CG_GetBossFirstKillReward_Ask")]
  public class CG_GetBossFirstKillReward_Ask : global::ProtoBuf.IExtensible
  {

    private int _BossId;
    /// <summary>
    /// Field 1 is required and has no Specified flag, so protobuf-net always writes it, even when
    /// it is 0. As a TwosComplement varint, a negative id takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"BossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BossId
    {
      get { return _BossId; }
      set { _BossId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The extension object starts out null. Passing createIfMissing true lets protobuf-net
    /// allocate it on first use, and false returns whatever exists, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"GC_GetBossFirstKillReward_Ret")]
    public class GC_GetBossFirstKillReward_Ret : global::ProtoBuf.IExtensible
    {
        private int _RetType;
        /// <summary>
        /// Because the field is required, an unset RetType is sent and read back as a real 0.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"RetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RetType
        {
            get { return _RetType; }
            set { _RetType = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CG_BossFirstKillLike_Ask")]
  public class CG_BossFirstKillLike_Ask : global::ProtoBuf.IExtensible
  {
    private int _BossId;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"BossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int BossId
    {
      get { return _BossId; }
      set { _BossId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
