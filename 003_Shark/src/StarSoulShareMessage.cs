 using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Each nullable-backed property is paired with a Specified flag so "never set" and "set to 0"
    /// stay distinct. The numbers in ProtoMember are the wire identity: changing or reusing one
    /// makes peers read a value into the wrong member.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SMDStarCraftStarShareData")]
    public class SMDStarCraftStarShareData : IExtensible
    {
        private long _Guid;
        /// <summary>
        /// Required members are always written, even when the value is 0, so every instance carries
        /// field 1.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"Guid", DataFormat = DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }

          private string _RoleName;
        [ProtoMember(2, IsRequired = false, Name = @"RoleName", DataFormat = DataFormat.Default)]
        public string RoleName
        {
            get { return _RoleName; }
            set { _RoleName = value; }
        }

          /// <summary>
          /// Nullable backing store: null means never set, while the public property stays a plain
          /// int.
          /// </summary>
          private int? _Wing;
        [ProtoMember(3, IsRequired = false, Name = @"Wing", DataFormat = DataFormat.TwosComplement)]
        public int Wing
        {
            // An unset field reads as 0, so callers that must tell "absent" from "zero" have to
            // check WingSpecified, not the value.
            get { return _Wing ?? default(int); }
            set { _Wing = value; }
        }
        /// <summary>
        /// XmlIgnore and Browsable(false) keep this flag out of XML output and property grids. It
        /// only steers protobuf-net through ShouldSerializeWing below.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool WingSpecified
        {
            get { return _Wing != null; }
            // Acts only when the flag actually changes. Setting true on an unset field stores the
            // getter's current value, which is 0, so the field becomes an explicit 0 and will be
            // written. Setting false drops the value back to null. Repeating the current state
            // does nothing, so setting true on a field already holding 7 keeps 7.
            set { if (value == (_Wing == null)) _Wing = value ? this.Wing : (int?)null; }
        }
        /// <summary>
        /// protobuf-net finds ShouldSerializeX and ResetX by name through reflection, even though
        /// they are private. Renaming the property or either method changes what goes on the wire
        /// without any compile error.
        /// </summary>
        private bool ShouldSerializeWing() { return WingSpecified; }
        private void ResetWing() { WingSpecified = false; }

          private int? _Occupation;
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"Occupation", DataFormat = DataFormat.TwosComplement)]
        public int Occupation
        {
            get { return _Occupation ?? default(int); }
            set { _Occupation = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool OccupationSpecified
        {
            get { return _Occupation != null; }
            set { if (value == (_Occupation == null)) _Occupation = value ? this.Occupation : (int?)null; }
        }
        private bool ShouldSerializeOccupation() { return OccupationSpecified; }
        private void ResetOccupation() { OccupationSpecified = false; }

          private int? _Horse;
        [ProtoMember(5, IsRequired = false, Name = @"Horse", DataFormat = DataFormat.TwosComplement)]
        public int Horse
        {
            get { return _Horse ?? default(int); }
            set { _Horse = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool HorseSpecified
        {
            get { return _Horse != null; }
            set { if (value == (_Horse == null)) _Horse = value ? this.Horse : (int?)null; }
        }
        private bool ShouldSerializeHorse() { return HorseSpecified; }
        private void ResetHorse() { HorseSpecified = false; }

          /// <summary>
          /// Get-only and readonly: protobuf-net adds decoded items into this existing list, and
          /// callers fill it in place. An empty list writes nothing, so empty and absent read back
          /// the same.
          /// </summary>
          private readonly global::System.Collections.Generic.List<ChatShowEquip> _OtherEquipList = new global::System.Collections.Generic.List<ChatShowEquip>();
        [ProtoMember(6, Name = @"OtherEquipList", DataFormat = DataFormat.Default)]
        public global::System.Collections.Generic.List<ChatShowEquip> OtherEquipList
        {
            get { return _OtherEquipList; }
        }

          private long? _Fighting;
        [ProtoMember(7, IsRequired = false, Name = @"Fighting", DataFormat = DataFormat.TwosComplement)]
        public long Fighting
        {
            get { return _Fighting ?? default(long); }
            set { _Fighting = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool FightingSpecified
        {
            get { return _Fighting != null; }
            set { if (value == (_Fighting == null)) _Fighting = value ? this.Fighting : (long?)null; }
        }
        private bool ShouldSerializeFighting() { return FightingSpecified; }
        private void ResetFighting() { FightingSpecified = false; }

          private int? _StarSoul;
        [ProtoMember(8, IsRequired = false, Name=@"StarSoul", DataFormat = DataFormat.TwosComplement)]
        public int StarSoul
        {
            get { return _StarSoul ?? default(int); }
            set { _StarSoul = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool StarSoulSpecified
        {
            get { return _StarSoul != null; }
            set { if (value == (_StarSoul == null)) _StarSoul = value ? this.StarSoul : (int?)null; }
        }
        private bool ShouldSerializeStarSoul() { return StarSoulSpecified; }
        private void ResetStarSoul() { StarSoulSpecified = false; }

          private int? _OnlineState;
        [ProtoMember(9, IsRequired = false, Name=@"OnlineState", DataFormat = DataFormat.TwosComplement)]
        public int OnlineState
        {
            get { return _OnlineState ?? default(int); }
            set { _OnlineState = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool OnlineStateSpecified
        {
            get { return _OnlineState != null; }
            set { if (value == (_OnlineState == null)) _OnlineState = value ? this.OnlineState : (int?)null; }
        }
        private bool ShouldSerializeOnlineState() { return OnlineStateSpecified; }
        private void ResetOnlineState() { OnlineStateSpecified = false; }
       

        /// <summary>
        /// Null is the default and is not written. A message without field 10 leaves this null, so
        /// readers check before use.
        /// </summary>
        private SMDKneadFaceFinalData _KneadFaceFinalData = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [ProtoMember(10, IsRequired = false, Name=@"KneadFaceFinalData", DataFormat = DataFormat.Default)]
        public SMDKneadFaceFinalData KneadFaceFinalData
        {
            get { return _KneadFaceFinalData; }
            set { _KneadFaceFinalData = value; }
        }

          /// <summary>
          /// Same rules as OtherEquipList: get-only, filled in place, empty and absent read back
          /// alike.
          /// </summary>
          private readonly global::System.Collections.Generic.List<AvatarColorInfo> _AvatarColorInfo = new global::System.Collections.Generic.List<AvatarColorInfo>();
        [ProtoMember(11, Name = @"AvatarColorInfo", DataFormat = DataFormat.Default)]
        public global::System.Collections.Generic.List<AvatarColorInfo> AvatarColorInfo
        {
            get { return _AvatarColorInfo; }
        }



          private int? _ClothModelID;
        [ProtoMember(12, IsRequired = false, Name = @"ClothModelID", DataFormat = DataFormat.TwosComplement)]
        public int ClothModelID
        {
            get { return _ClothModelID ?? default(int); }
            set { _ClothModelID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ClothModelIDSpecified
        {
            get { return _ClothModelID != null; }
            set { if (value == (_ClothModelID == null)) _ClothModelID = value ? this.ClothModelID : (int?)null; }
        }
        private bool ShouldSerializeClothModelID() { return ClothModelIDSpecified; }
        private void ResetClothModelID() { ClothModelIDSpecified = false; }

          private int? _WeaponModelID;
        [ProtoMember(13, IsRequired = false, Name = @"WeaponModelID", DataFormat = DataFormat.TwosComplement)]
        public int WeaponModelID
        {
            get { return _WeaponModelID ?? default(int); }
            set { _WeaponModelID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool WeaponModelIDSpecified
        {
            get { return _WeaponModelID != null; }
            set { if (value == (_WeaponModelID == null)) _WeaponModelID = value ? this.WeaponModelID : (int?)null; }
        }
        private bool ShouldSerializeWeaponModelID() { return WeaponModelIDSpecified; }
        private void ResetWeaponModelID() { WeaponModelIDSpecified = false; }

          private int? _HairModelID;
        [ProtoMember(14, IsRequired = false, Name = @"HairModelID", DataFormat = DataFormat.TwosComplement)]
        public int HairModelID
        {
            get { return _HairModelID ?? default(int); }
            set { _HairModelID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool HairModelIDSpecified
        {
            get { return _HairModelID != null; }
            set { if (value == (_HairModelID == null)) _HairModelID = value ? this.HairModelID : (int?)null; }
        }
        private bool ShouldSerializeHairModelID() { return HairModelIDSpecified; }
        private void ResetHairModelID() { HairModelIDSpecified = false; }

          private int? _Sex;
        [ProtoMember(15, IsRequired = false, Name = @"Sex", DataFormat = DataFormat.TwosComplement)]
        public int Sex
        {
            get { return _Sex ?? default(int); }
            set { _Sex = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SexSpecified
        {
            get { return _Sex != null; }
            set { if (value == (_Sex == null)) _Sex = value ? this.Sex : (int?)null; }
        }
        private bool ShouldSerializeSex() { return SexSpecified; }
        private void ResetSex() { SexSpecified = false; }

	

          private int? _WarPetTableId;
        [ProtoMember(16, IsRequired = false, Name = @"WarPetTableId", DataFormat = DataFormat.TwosComplement)]
        public int WarPetTableId
        {
            get { return _WarPetTableId ?? default(int); }
            set { _WarPetTableId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool WarPetTableIdSpecified
        {
            get { return _WarPetTableId != null; }
            set { if (value == (_WarPetTableId == null)) _WarPetTableId = value ? this.WarPetTableId : (int?)null; }
        }
        private bool ShouldSerializeWarPetTableId() { return WarPetTableIdSpecified; }
        private void ResetWarPetTableId() { WarPetTableIdSpecified = false; }

          private int _ShareScore;
        /// <summary>
        /// Plain int with no Specified flag. Under protobuf-net's zero default, 0 is not written
        /// and a missing field reads back as 0, so there is no separate "unset" state.
        /// </summary>
        [ProtoMember(19, IsRequired = false, Name=@"ShareScore", DataFormat = DataFormat.TwosComplement)]
        public int ShareScore
        {
            get { return _ShareScore; }
            set { _ShareScore = value; }
        }
        /// <summary>
        /// Holds any fields this contract does not know, so data from a sender with more fields
        /// survives a read followed by a write. It stays null until protobuf-net calls with
        /// createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

  [Serializable, ProtoContract(Name = @"SMDStarCraftJiJieInfo")]
  public class SMDStarCraftJiJieInfo : IExtensible
  {
    private long _UserGuid;
    /// <summary>
    /// Required, so it is written even when 0. StarID and Time below are left off the wire whenever
    /// they are 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name = @"UserGuid", DataFormat = DataFormat.TwosComplement)]
    public long UserGuid
    {
      get { return _UserGuid; }
      set { _UserGuid = value; }
    }
    private int _StarID;
    [ProtoMember(2, IsRequired = false, Name = @"StarID", DataFormat = DataFormat.TwosComplement)]
    public int StarID
    {
      get { return _StarID; }
      set { _StarID = value; }
    }
    private long _Time;
    [ProtoMember(3, IsRequired = false, Name = @"Time", DataFormat = DataFormat.TwosComplement)]
    public long Time
    {
      get { return _Time; }
      set { _Time = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Every scalar here follows the zero-default rule: 0 is never written and absence reads as 0. A
  /// value of 0 therefore cannot carry a meaning different from "not sent".
  /// </summary>
  [Serializable, ProtoContract(Name = @"SMDSolreLiaBaoGeData")]
  public class SMDSolreLiaBaoGeData : IExtensible
  {
    private int _TableID;
    [ProtoMember(1, IsRequired = false, Name = @"TableID", DataFormat = DataFormat.TwosComplement)]
    public int TableID
    {
      get { return _TableID; }
      set { _TableID = value; }
    }
    private int _ResetTimes;
    [ProtoMember(2, IsRequired = false, Name = @"ResetTimes", DataFormat = DataFormat.TwosComplement)]
    public int ResetTimes
    {
      get { return _ResetTimes; }
      set { _ResetTimes = value; }
    }
    /// <summary>
    /// Repeated int without IsPacked, so each entry is written with its own tag, and entries keep
    /// their order on the wire. TwosComplement is plain varint: 1 takes one byte, but -1 takes ten.
    /// </summary>
    private readonly List<int> _BoxStatus = new List<int>();
    [ProtoMember(3, Name = @"BoxStatus", DataFormat = DataFormat.TwosComplement)]
    public List<int> BoxStatus
    {
      get { return _BoxStatus; }
    }
  
    private int _Confirm;
    [ProtoMember(4, IsRequired = false, Name = @"Confirm", DataFormat = DataFormat.TwosComplement)]
    public int Confirm
    {
      get { return _Confirm; }
      set { _Confirm = value; }
    }
    private int _CurrentSet;
    [ProtoMember(5, IsRequired = false, Name = @"CurrentSet", DataFormat = DataFormat.TwosComplement)]
    public int CurrentSet
    {
      get { return _CurrentSet; }
      set { _CurrentSet = value; }
    }
    private int _RefreshDay;
    [ProtoMember(6, IsRequired = false, Name = @"RefreshDay", DataFormat = DataFormat.TwosComplement)]
    public int RefreshDay
    {
      get { return _RefreshDay; }
      set { _RefreshDay = value; }
    }
    private int _PrizeItem;
    [ProtoMember(7, IsRequired = false, Name = @"PrizeItem", DataFormat = DataFormat.TwosComplement)]
    public int PrizeItem
    {
      get { return _PrizeItem; }
      set { _PrizeItem = value; }
    }
    private int _PrizePosition;
    [ProtoMember(8, IsRequired = false, Name = @"PrizePosition", DataFormat = DataFormat.TwosComplement)]
    public int PrizePosition
    {
      get { return _PrizePosition; }
      set { _PrizePosition = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Both lists are get-only and filled in place. Each mission entry carries its own required
  /// MissionId.
  /// </summary>
  [Serializable, ProtoContract(Name = @"SMDChangeJobEightUserData")]
  public class SMDChangeJobEightUserData : IExtensible
  {
    private readonly List<int> _ComprehendDataIdList = new List<int>();
    [ProtoMember(1, Name = @"ComprehendDataIdList", DataFormat = DataFormat.TwosComplement)]
    public List<int> ComprehendDataIdList
    {
      get { return _ComprehendDataIdList; }
    }
  
    private readonly List<SMDChangeJobEightMissionData> _ChangeJobMissionList = new List<SMDChangeJobEightMissionData>();
    [ProtoMember(2, Name = @"ChangeJobMissionList", DataFormat = DataFormat.Default)]
    public List<SMDChangeJobEightMissionData> ChangeJobMissionList
    {
      get { return _ChangeJobMissionList; }
    }
  
    private long _PlayerCombatPower;
    [ProtoMember(3, IsRequired = false, Name = @"PlayerCombatPower", DataFormat = DataFormat.TwosComplement)]
    public long PlayerCombatPower
    {
      get { return _PlayerCombatPower; }
      set { _PlayerCombatPower = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name = @"SMDChangeJobEightMissionData")]
  public class SMDChangeJobEightMissionData : IExtensible
  {
    private int _MissionId;
    /// <summary>
    /// Required, so a mission with id 0 is still written and can be matched on read.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name = @"MissionId", DataFormat = DataFormat.TwosComplement)]
    public int MissionId
    {
      get { return _MissionId; }
      set { _MissionId = value; }
    }
    private int _IsFinishState;
    [ProtoMember(2, IsRequired = false, Name = @"IsFinishState", DataFormat = DataFormat.TwosComplement)]
    public int IsFinishState
    {
      get { return _IsFinishState; }
      set { _IsFinishState = value; }
    }
    private long _CurProgress;
    /// <summary>
    /// Stored as long, so progress above 2,147,483,647 still fits. A value of 0 is not written.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name = @"CurProgress", DataFormat = DataFormat.TwosComplement)]
    public long CurProgress
    {
      get { return _CurProgress; }
      set { _CurProgress = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// A diamond can appear both in DiamondList and as SMDOldGodIndexUnit.Diamond. protobuf-net
  /// writes each occurrence as its own copy, so one object placed in both spots reads back as two
  /// separate objects. An edit to one copy is not seen in the other.
  /// </summary>
  [Serializable, ProtoContract(Name = @"SMDOldGodData")]
  public class SMDOldGodData : IExtensible
  {
    private readonly List<SMDOldGodItemUnit> _BagList = new List<SMDOldGodItemUnit>();
    [ProtoMember(1, Name = @"BagList", DataFormat = DataFormat.Default)]
    public List<SMDOldGodItemUnit> BagList
    {
      get { return _BagList; }
    }
  
    private readonly List<SMDOldGodDiamondUnit> _DiamondList = new List<SMDOldGodDiamondUnit>();
    [ProtoMember(2, Name = @"DiamondList", DataFormat = DataFormat.Default)]
    public List<SMDOldGodDiamondUnit> DiamondList
    {
      get { return _DiamondList; }
    }
  
    private readonly List<SMDOldGodUnit> _GodList = new List<SMDOldGodUnit>();
    [ProtoMember(3, Name = @"GodList", DataFormat = DataFormat.Default)]
    public List<SMDOldGodUnit> GodList
    {
      get { return _GodList; }
    }
  
    private int _SelectGodId;
    [ProtoMember(4, IsRequired = false, Name = @"SelectGodId", DataFormat = DataFormat.TwosComplement)]
    public int SelectGodId
    {
      get { return _SelectGodId; }
      set { _SelectGodId = value; }
    }
    private int _ItemPoint;
    [ProtoMember(5, IsRequired = false, Name = @"ItemPoint", DataFormat = DataFormat.TwosComplement)]
    public int ItemPoint
    {
      get { return _ItemPoint; }
      set { _ItemPoint = value; }
    }
    private int _DiamondPoint;
    [ProtoMember(6, IsRequired = false, Name = @"DiamondPoint", DataFormat = DataFormat.TwosComplement)]
    public int DiamondPoint
    {
      get { return _DiamondPoint; }
      set { _DiamondPoint = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Id is required and always written. The four lists are get-only and filled in place; an empty
  /// list writes nothing.
  /// </summary>
  [Serializable, ProtoContract(Name = @"SMDOldGodUnit")]
  public class SMDOldGodUnit : IExtensible
  {
    private int _Id;
    [ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = DataFormat.TwosComplement)]
    public int Id
    {
      get { return _Id; }
      set { _Id = value; }
    }
    private readonly List<SMDOldGodItemUnit> _EquipList = new List<SMDOldGodItemUnit>();
    [ProtoMember(2, Name = @"EquipList", DataFormat = DataFormat.Default)]
    public List<SMDOldGodItemUnit> EquipList
    {
      get { return _EquipList; }
    }
  
    private readonly List<SMDOldGodInlayUnit> _InlayList = new List<SMDOldGodInlayUnit>();
    [ProtoMember(3, Name = @"InlayList", DataFormat = DataFormat.Default)]
    public List<SMDOldGodInlayUnit> InlayList
    {
      get { return _InlayList; }
    }
  
    /// <summary>
    /// Same repeated-int encoding as BoxStatus: unpacked, order kept, negative entries ten bytes
    /// each.
    /// </summary>
    private readonly List<int> _StrengthenLevel = new List<int>();
    [ProtoMember(4, Name = @"StrengthenLevel", DataFormat = DataFormat.TwosComplement)]
    public List<int> StrengthenLevel
    {
      get { return _StrengthenLevel; }
    }
  
    private readonly List<int> _StrengthenExp = new List<int>();
    [ProtoMember(5, Name = @"StrengthenExp", DataFormat = DataFormat.TwosComplement)]
    public List<int> StrengthenExp
    {
      get { return _StrengthenExp; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name = @"SMDOldGodInlayUnit")]
  public class SMDOldGodInlayUnit : IExtensible
  {
    private int _Component;
    [ProtoMember(1, IsRequired = true, Name = @"Component", DataFormat = DataFormat.TwosComplement)]
    public int Component
    {
      get { return _Component; }
      set { _Component = value; }
    }
    private readonly List<SMDOldGodIndexUnit> _IndexList = new List<SMDOldGodIndexUnit>();
    [ProtoMember(2, Name = @"IndexList", DataFormat = DataFormat.Default)]
    public List<SMDOldGodIndexUnit> IndexList
    {
      get { return _IndexList; }
    }
  
    private readonly List<int> _DiamondLevel = new List<int>();
    [ProtoMember(3, Name = @"DiamondLevel", DataFormat = DataFormat.TwosComplement)]
    public List<int> DiamondLevel
    {
      get { return _DiamondLevel; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name = @"SMDOldGodIndexUnit")]
  public class SMDOldGodIndexUnit : IExtensible
  {
    private int _Index;
    [ProtoMember(1, IsRequired = true, Name = @"Index", DataFormat = DataFormat.TwosComplement)]
    public int Index
    {
      get { return _Index; }
      set { _Index = value; }
    }
    /// <summary>
    /// May be null. A null value is not written, and a message without field 2 reads back with this
    /// still null.
    /// </summary>
    private SMDOldGodDiamondUnit _Diamond;
    [ProtoMember(2, IsRequired = false, Name = @"Diamond", DataFormat = DataFormat.Default)]
    public SMDOldGodDiamondUnit Diamond
    {
      get { return _Diamond; }
      set { _Diamond = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name = @"SMDOldGodItemUnit")]
  public class SMDOldGodItemUnit : IExtensible
  {
    private int _Id;
    [ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = DataFormat.TwosComplement)]
    public int Id
    {
      get { return _Id; }
      set { _Id = value; }
    }
    /// <summary>
    /// A 64-bit number, not System.Guid. Because it is required, it is written even when 0.
    /// </summary>
    private long _Guid;
    [ProtoMember(2, IsRequired = true, Name = @"Guid", DataFormat = DataFormat.TwosComplement)]
    public long Guid
    {
      get { return _Guid; }
      set { _Guid = value; }
    }
    private int _StarCount;
    [ProtoMember(3, IsRequired = false, Name = @"StarCount", DataFormat = DataFormat.TwosComplement)]
    public int StarCount
    {
      get { return _StarCount; }
      set { _StarCount = value; }
    }
    /// <summary>
    /// Repeated int, unpacked. Entries keep their order on the wire.
    /// </summary>
    private readonly List<int> _AttrAndValue = new List<int>();
    [ProtoMember(4, Name = @"AttrAndValue", DataFormat = DataFormat.TwosComplement)]
    public List<int> AttrAndValue
    {
      get { return _AttrAndValue; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name = @"SMDOldGodDiamondUnit")]
  public class SMDOldGodDiamondUnit : IExtensible
  {
    private int _Id;
    [ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = DataFormat.TwosComplement)]
    public int Id
    {
      get { return _Id; }
      set { _Id = value; }
    }
    private long _Guid;
    [ProtoMember(2, IsRequired = true, Name = @"Guid", DataFormat = DataFormat.TwosComplement)]
    public long Guid
    {
      get { return _Guid; }
      set { _Guid = value; }
    }
    private bool _IsBind;
    /// <summary>
    /// false is the default and is not written; only true appears on the wire.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name = @"IsBind", DataFormat = DataFormat.Default)]
    public bool IsBind
    {
      get { return _IsBind; }
      set { _IsBind = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Both members are optional with a zero default, so an instance with both at 0 is written as an
  /// empty message.
  /// </summary>
  [Serializable, ProtoContract(Name = @"SMDFreeGiftUnit")]
  public class SMDFreeGiftUnit : IExtensible
  {
    private int _ShopItemId;
    [ProtoMember(1, IsRequired = false, Name = @"ShopItemId", DataFormat = DataFormat.TwosComplement)]
    public int ShopItemId
    {
      get { return _ShopItemId; }
      set { _ShopItemId = value; }
    }
    private int _Available;
    [ProtoMember(2, IsRequired = false, Name = @"Available", DataFormat = DataFormat.TwosComplement)]
    public int Available
    {
      get { return _Available; }
      set { _Available = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name = @"SMDShopStatus")]
  public class SMDShopStatus : IExtensible
  {
    private int _Id;
    /// <summary>
    /// Required, so an entry with Id 0 is still written.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = DataFormat.TwosComplement)]
    public int Id
    {
      get { return _Id; }
      set { _Id = value; }
    }
    private int _Sold;
    [ProtoMember(2, IsRequired = false, Name = @"Sold", DataFormat = DataFormat.TwosComplement)]
    public int Sold
    {
      get { return _Sold; }
      set { _Sold = value; }
    }
    private int _Soldout;
    [ProtoMember(3, IsRequired = false, Name = @"Soldout", DataFormat = DataFormat.TwosComplement)]
    public int Soldout
    {
      get { return _Soldout; }
      set { _Soldout = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// ShopBonus reuses SMDShopStatus, and both bonus lists share SMDBonusStatus. A change to either
  /// type changes every message that embeds it.
  /// </summary>
  [Serializable, ProtoContract(Name = @"SMDTreasureHuntData")]
  public class SMDTreasureHuntData : IExtensible
  {
    private int _ActivityId;
    [ProtoMember(1, IsRequired = false, Name = @"ActivityId", DataFormat = DataFormat.TwosComplement)]
    public int ActivityId
    {
      get { return _ActivityId; }
      set { _ActivityId = value; }
    }
    private readonly List<SMDBonusStatus> _MissionBonus = new List<SMDBonusStatus>();
    [ProtoMember(2, Name = @"MissionBonus", DataFormat = DataFormat.Default)]
    public List<SMDBonusStatus> MissionBonus
    {
      get { return _MissionBonus; }
    }
  
    private readonly List<SMDShopStatus> _ShopBonus = new List<SMDShopStatus>();
    [ProtoMember(3, Name = @"ShopBonus", DataFormat = DataFormat.Default)]
    public List<SMDShopStatus> ShopBonus
    {
      get { return _ShopBonus; }
    }
  
    private readonly List<SMDBonusStatus> _TreasureBonus = new List<SMDBonusStatus>();
    [ProtoMember(4, Name = @"TreasureBonus", DataFormat = DataFormat.Default)]
    public List<SMDBonusStatus> TreasureBonus
    {
      get { return _TreasureBonus; }
    }
  
    private int _TreasureTimes;
    [ProtoMember(5, IsRequired = false, Name = @"TreasureTimes", DataFormat = DataFormat.TwosComplement)]
    public int TreasureTimes
    {
      get { return _TreasureTimes; }
      set { _TreasureTimes = value; }
    }
    private int _WorldLevel;
    [ProtoMember(6, IsRequired = false, Name = @"WorldLevel", DataFormat = DataFormat.TwosComplement)]
    public int WorldLevel
    {
      get { return _WorldLevel; }
      set { _WorldLevel = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
