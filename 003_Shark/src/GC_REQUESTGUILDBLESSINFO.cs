/*
 * A protobuf-net message nesting two sub-messages around a required int: an optional ChampionInfo
 * (tag 1), Rettype (tag 2) and a required ChampionGuildInfo (tag 3). The nested types are
 * serialized as embedded, length-prefixed messages.
 */
using System;

using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Shark
{
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GC_RequestGuildBlessInfo")]
  public partial class GC_RequestGuildBlessInfo : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Starts null, matching the DefaultValue(null) on its property; a null optional member is
    /// simply not written.
    /// </summary>
    private SMDGuildBattleChampion _ChampionInfo = null;
    private int _Rettype;
    /// <summary>
    /// No initializer, so ChampionGuildInfo stays null until assigned even though its member is
    /// marked required.
    /// </summary>
    private SMDGuildData _ChampionGuildInfo;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "ChampionInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SMDGuildBattleChampion ChampionInfo {
      get { return _ChampionInfo; }
      set { _ChampionInfo = value; }
    }

    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "Rettype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Rettype {
      get { return _Rettype; }
      set { _Rettype = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = "ChampionGuildInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public SMDGuildData ChampionGuildInfo {
      get { return _ChampionGuildInfo; }
      set { _ChampionGuildInfo = value; }
    }

    #region IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    #endregion
  }
}
