/*
 * Defines a protobuf-net message: a wide data record of scalar values, nested message objects and
 * repeated lists, each bound to a fixed tag number. Callers fill or read the public properties.
 * The serializer walks the ProtoMember attributes to write or read the wire format. Apart from the
 * optional scalars and the optional string, no member does more than store and return its backing
 * field. Those optional members pair a nullable or null-able backing field with a Specified
 * property and ShouldSerialize/Reset methods, so an unset value can be told apart from an explicit
 * zero. Tags the reader does not recognize are kept in an extension object through IExtensible.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Shark
{
	/// <summary>
	/// The contract name is used for schema output and tooling; the bytes on the wire carry only
	/// tag numbers, so the names in ProtoContract and ProtoMember can change without breaking
	/// existing data, while the numbers cannot. The [Serializable] mark also lets runtime
	/// formatters copy the private fields, the extension object included.
	/// </summary>
	[ProtoContract(Name = "GC_UserBaseData")]
	[Serializable]
	public class GC_UserBaseData : IExtensible
	{
		/// <summary>
		/// Backing fields for members marked IsRequired = true start at the CLR default (0, false
		/// or null) until a setter or the deserializer assigns them. Because those members are
		/// required, protobuf-net writes the scalar ones even while they still hold 0 or false.
		/// </summary>
		private long _Exp;

		private int _BagSizeYBUnlocked;

		private int _WarehouseSizeUnlocked;

		private int _OffLineExp;

		private int _m_RealmBigLevel;

		private int _m_RealmSmallLevel;

		private int _m_RealmExp;

		private int _CuiTiLvl;

		private int _CuiTiExp;

		private int _WingBigLvl;

		private int _WingSmallLvl;

		private int _WingExp;

		private int _WingId;

		private int _DefaultTargetDiamondLevel;

		private int _MinTargetDiamondLevel;

		private int _TattoolLvl;

		/// <summary>
		/// Reference-typed backing fields like this one, and the nested SMD objects below, stay
		/// null until assigned. Nothing in this class allocates them, so code that reads them has
		/// to allow for null.
		/// </summary>
		private string _PetName;

		private int _PetBigLevel;

		private int _PetSmallLevel;

		private int _PetCurExp;

		private int _PetSelSkillIndex;

		private int _PetSelMountIndex;

		private SMDPetData _PetData;

		private int _Vitality;

		private long _GuildId;

		private int _GuildSceneInstId;

		private SMDGuildAlert _GuildAlert;

		private int _CurContribute;

		private int _FrozenContribute;

		private long _CurHp;

		private int _FuTiLevel;

		private int _FuTiExp;

		private int _SelfZhenFaId;

		private long _Poses;

		private int _SelectTeamShipId;

		private int _CurStorySceneId;

		private bool _PvpButton;

		private SMDBloodData _BloodData;

		private int _SelStarSkyIndex;

		private SMDAvatarData _AvatarData;

		private long _LastDeathTime;

		private SMDWarehouseData _WarehouseData;

		private long _SilenceTime;

		private long _Guid;

		private long _NextFreeWishTick;

		private int _StarSoulLevel;

		private long _StarSoulCurExp;

		private int _ProcessingChangeJobLevel;

		private int _ProcessingChangeJobStage;

		private SMDRuneData _RuneData;

		private long _FreeRunesTreasureTime;

		private SMDVIPInfo _VipInfo;

		private int _ScenePoint;

		private long _YueKaStage;

		private long _CollectActivityEnd;

		private SMDJuHunData _JuHunData;

		private long _CreatePlayerTime;

		private long _RechargeGiftTime;

		private long _ClearPkValueTime;

		private int _ActiveChangeShenTongId;

		private SMDTianFuData _TianFuData;

		private SMDOfflineReward _OffLineData;

		private SMDShenShouData _ShenShouData;

		private SMDArtifactData _ArtifactData;

		private int _OldVipLvl;

		private long _ExpCSBestRecord;

		private string _RemoteVersion;

		/// <summary>
		/// Nullable backing fields for the optional scalars. Null means the value was never set, or
		/// was cleared through its Specified property, and it is then kept off the wire. Any
		/// assigned value, 0 included, makes the field present.
		/// </summary>
		private long? _NextFreeXHWishTick;

		private int? _WeatherMgrState;

		private int? _CurrentEquipIndex;

		private int? _BagSizeDefault;

		private int? _PartnerHair;

		private long? _TotalOnlineBeforeRecharge;

		private long? _FirstRechargeDate;

		private int? _CurrentFavIndex;

		private long? _QiYuanBaoGeFreeEndTime;

		/// <summary>
		/// Stores tags the deserializer did not recognize so they can be written back out
		/// unchanged. It is created lazily through the IExtensible method at the end of the class.
		/// </summary>
		private IExtension extensionObject;

		/// <summary>
		/// Repeated members are readonly lists, created with the object and exposed through
		/// get-only properties. The deserializer adds decoded items to the existing instance
		/// instead of assigning a new list. Deserializing into an object that already holds items
		/// therefore appends to them, which follows the protobuf rule that repeated fields
		/// concatenate on merge.
		/// </summary>
		private readonly List<SMDStarSoulDataUnit> _StarSoulData = new List<SMDStarSoulDataUnit>();

		private readonly List<SMDSmeltBody> _SmeltBody = new List<SMDSmeltBody>();

		private readonly List<SMDSmeltBodyElement> _SmeltBodyElement = new List<SMDSmeltBodyElement>();

		private readonly List<SMDGodEquipStr> _GodEquipStrengthen = new List<SMDGodEquipStr>();

		private readonly List<SMDEquipInlayUnit> _EquipInlayData = new List<SMDEquipInlayUnit>();

		private readonly List<SMDPetSoulStoneUnit> _PetSoulStone = new List<SMDPetSoulStoneUnit>();

		private readonly List<int> _LifeSkillIds = new List<int>();

		private readonly List<long> _ApplyGuildId = new List<long>();

		private readonly List<long> _InviteGuildId = new List<long>();

		private readonly List<NineStarUnit> _NineStarData = new List<NineStarUnit>();

		private readonly List<int> _WuMingSkillLevel = new List<int>();

		private readonly List<SMDMailData> _Mails = new List<SMDMailData>();

		private readonly List<StarSoulIllusionUnit> _StarSoulIllusionData = new List<StarSoulIllusionUnit>();

		private readonly List<SMDZhenFa> _ZhenFaData = new List<SMDZhenFa>();

		private readonly List<SMDTeamShipUnit> _TeamShipData = new List<SMDTeamShipUnit>();

		private readonly List<int> _Formation = new List<int>();

		private readonly List<SMDWingUnit> _WingUnits = new List<SMDWingUnit>();

		private readonly List<SMDImpactData> _ImpactData = new List<SMDImpactData>();

		private readonly List<int> _EquipStrengthenLvl = new List<int>();

		private readonly List<int> _EquipStrengthenExp = new List<int>();

		private readonly List<int> _PassiveSkillList = new List<int>();

		private readonly List<long> _EquipXiLianAttrAndValue = new List<long>();

		private readonly List<int> _GodEngineryLvl = new List<int>();

		private readonly List<int> _GodEngineryExp = new List<int>();

		private readonly List<SMDSuitData> _EquipSuitStoneDat = new List<SMDSuitData>();

		private readonly List<int> _LvlGiftLimit = new List<int>();

		private readonly List<int> _ActiveShenTongId = new List<int>();

		private readonly List<SMDChangeShenTongInfo> _ChangeShenTongInfo = new List<SMDChangeShenTongInfo>();

		private readonly List<SMDRankActPlayerData> _ActRankData = new List<SMDRankActPlayerData>();

		private readonly List<SMDJingXiXianGouUnit> _JingXiXianGouData = new List<SMDJingXiXianGouUnit>();

		/// <summary>
		/// Optional nested messages start as null and are simply not written while null. A reader
		/// that finds no bytes for the tag leaves its field null as well, so null is the normal
		/// "absent" state for every field declared this way.
		/// </summary>
		private SMDBenYuanData _BenYuanData = null;

		private SMDLingBaoData _LingBaoData = null;

		private SMDJieYuanData _JieYuanData = null;

		private readonly List<SMDJieSoulStoneUnit> _JieSoulStone = new List<SMDJieSoulStoneUnit>();

		private readonly List<SMDShengLingUnit> _ShengLingDataList = new List<SMDShengLingUnit>();

		private readonly List<SMDRandomShopData> _RandomShopInfo = new List<SMDRandomShopData>();

		private readonly List<SMDRandomShopData> _PurchaseInfo = new List<SMDRandomShopData>();

		private readonly List<SMDRandomShopData> _LimitItemInfo = new List<SMDRandomShopData>();

		private readonly List<int> _CurRandomPurchaseInfo = new List<int>();

		private SMDLevelSealData _LevelSealdata = null;

		private SMDXingHunData _XingHunData = null;

		private SMDZhuanJingData _ZhuanJingData = null;

		private SMDTeZhiData _TeZhiData = null;

		private SMDEmotionData _EmotionData = null;

		private SMDKneadFaceFinalData _KneadFaceFinalData = null;

		private readonly List<SMDEquipFavActiveUnit> _EquipActiveData = new List<SMDEquipFavActiveUnit>();

		private readonly List<SMDZheKouShangDianUnit> _ZheKouShangDianData = new List<SMDZheKouShangDianUnit>();

		private readonly List<int> _RealmFinishTargets = new List<int>();

		private SMDKneadFaceFinalData _PartnerKneadfaceData = null;

		private readonly List<int> _RealmAddAttributeID = new List<int>();

		private SMDLingGangData _LingGangData = null;

		private SMDLingYuanGouData _LingYuanGouData = null;

		private SMDStarSoulAndHunJiangData _StarSoulAndHunJiangData = null;

		private SMDDestinyData _DestinyData = null;

		private SMDSevenStartData _SevenStartData = null;

		private SMDMarryGiftInfo _MarryGiftInfo = null;

		private SMDMarryGiftInfo _MarryGiftPatInfo = null;

		private SMDMarryXinWuInfo _MarryXinWuInfo = null;

		private readonly List<SMDRealmPracticeData> _RealmPracticeDataList = new List<SMDRealmPracticeData>();

		private readonly List<SMDEquipFusionData> _EquipFusionData = new List<SMDEquipFusionData>();

		private readonly List<SMDStarWishBottleData> _StarWishBottleData = new List<SMDStarWishBottleData>();

		private readonly List<SMDGreetingCard> _GreetingCardList = new List<SMDGreetingCard>();

		private SMDXingYunUserData _XingYunUserData = null;

		private readonly List<SMDXianYuZhiYiData> _XianYuZhiYiData = new List<SMDXianYuZhiYiData>();

		private SMDChangeJobSixUserData _ChangeJobSixUserData = null;

		private SMDLingGangXuLing _LingGangXuLingData = null;

		private SMDJiLingData _JiLingData = null;

		private readonly List<int> _AutoBindData = new List<int>();

		private SMDShouHuanXiData _ShouHuangXiData = null;

		private readonly List<int> _EquipShenBingLevel = new List<int>();

		private readonly List<int> _EquipBaoShiLevel = new List<int>();

		private readonly List<int> _EquipGongZhenLevel = new List<int>();

		private SMDShenZhuangData _ShenZhuangData = null;

		private SMDShenShiData _ShenShiData = null;

		private SMDShenZhiJingData _ShenZhiJingData = null;

		private readonly List<SMDEquipFavActiveUnit> _EquipFavActiveData = new List<SMDEquipFavActiveUnit>();

		private SMDYuanShenData _YuanShenData = null;

		private SMDLongTimeTickStruct _LongTimeTickStruct = null;

		private SMDDreamland _Dreamland = null;

		private SMDStarCraftUserData _StarCraftUserData = null;

		private SMDChangeJobEightUserData _ChangeJobEightUserData = null;

		private SMDOldGodData _OldGodData = null;

		private SMDFanLiFuData _FanLiFuData = null;

		/// <summary>
		/// ZigZag maps signed values to unsigned ones before varint encoding: 0→0, -1→1, 1→2, -2→3.
		/// A small negative such as -1 then takes one byte instead of the ten bytes a plain varint
		/// of a negative long needs. Tag 1 is this member's identity on the wire; renaming the
		/// property keeps old data readable, but changing the number does not.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = "Exp", DataFormat = DataFormat.ZigZag)]
		public long Exp
		{
			get
			{
				return _Exp;
			}
			set
			{
				// Setters store the value as given, with no range check and no change
				// notification. Any relation between members, such as a level and its matching
				// experience, is kept only by the code that assigns them.
				_Exp = value;
			}
		}

		/// <summary>
		/// The int members use the same ZigZag scheme. For example, 300 becomes 600 and -300
		/// becomes 599, and each of these fits in two varint bytes.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = "BagSizeYBUnlocked", DataFormat = DataFormat.ZigZag)]
		public int BagSizeYBUnlocked
		{
			get
			{
				return _BagSizeYBUnlocked;
			}
			set
			{
				_BagSizeYBUnlocked = value;
			}
		}

		[ProtoMember(3, IsRequired = true, Name = "WarehouseSizeUnlocked", DataFormat = DataFormat.ZigZag)]
		public int WarehouseSizeUnlocked
		{
			get
			{
				return _WarehouseSizeUnlocked;
			}
			set
			{
				_WarehouseSizeUnlocked = value;
			}
		}

		[ProtoMember(4, IsRequired = true, Name = "OffLineExp", DataFormat = DataFormat.ZigZag)]
		public int OffLineExp
		{
			get
			{
				return _OffLineExp;
			}
			set
			{
				_OffLineExp = value;
			}
		}

		/// <summary>
		/// Nested messages in a repeated field are written one after another, each with its own tag
		/// 5 and a length prefix. An empty list writes nothing. There is no setter, so callers
		/// change the contents with Clear, Add and similar list methods.
		/// </summary>
		[ProtoMember(5, Name = "StarSoulData", DataFormat = DataFormat.Default)]
		public List<SMDStarSoulDataUnit> StarSoulData => _StarSoulData;

		[ProtoMember(6, IsRequired = true, Name = "m_RealmBigLevel", DataFormat = DataFormat.ZigZag)]
		public int m_RealmBigLevel
		{
			get
			{
				return _m_RealmBigLevel;
			}
			set
			{
				_m_RealmBigLevel = value;
			}
		}

		[ProtoMember(7, IsRequired = true, Name = "m_RealmSmallLevel", DataFormat = DataFormat.ZigZag)]
		public int m_RealmSmallLevel
		{
			get
			{
				return _m_RealmSmallLevel;
			}
			set
			{
				_m_RealmSmallLevel = value;
			}
		}

		[ProtoMember(8, IsRequired = true, Name = "m_RealmExp", DataFormat = DataFormat.ZigZag)]
		public int m_RealmExp
		{
			get
			{
				return _m_RealmExp;
			}
			set
			{
				_m_RealmExp = value;
			}
		}

		[ProtoMember(9, IsRequired = true, Name = "CuiTiLvl", DataFormat = DataFormat.ZigZag)]
		public int CuiTiLvl
		{
			get
			{
				return _CuiTiLvl;
			}
			set
			{
				_CuiTiLvl = value;
			}
		}

		[ProtoMember(10, IsRequired = true, Name = "CuiTiExp", DataFormat = DataFormat.ZigZag)]
		public int CuiTiExp
		{
			get
			{
				return _CuiTiExp;
			}
			set
			{
				_CuiTiExp = value;
			}
		}

		/// <summary>
		/// The two lists under tags 11 and 12 are independent. Nothing here ties their lengths or
		/// order together, so any pairing of their items is up to the code that fills them.
		/// </summary>
		[ProtoMember(11, Name = "SmeltBody", DataFormat = DataFormat.Default)]
		public List<SMDSmeltBody> SmeltBody => _SmeltBody;

		[ProtoMember(12, Name = "SmeltBodyElement", DataFormat = DataFormat.Default)]
		public List<SMDSmeltBodyElement> SmeltBodyElement => _SmeltBodyElement;

		[ProtoMember(13, IsRequired = true, Name = "WingBigLvl", DataFormat = DataFormat.ZigZag)]
		public int WingBigLvl
		{
			get
			{
				return _WingBigLvl;
			}
			set
			{
				_WingBigLvl = value;
			}
		}

		[ProtoMember(14, IsRequired = true, Name = "WingSmallLvl", DataFormat = DataFormat.ZigZag)]
		public int WingSmallLvl
		{
			get
			{
				return _WingSmallLvl;
			}
			set
			{
				_WingSmallLvl = value;
			}
		}

		[ProtoMember(15, IsRequired = true, Name = "WingExp", DataFormat = DataFormat.ZigZag)]
		public int WingExp
		{
			get
			{
				return _WingExp;
			}
			set
			{
				_WingExp = value;
			}
		}

		[ProtoMember(16, IsRequired = true, Name = "WingId", DataFormat = DataFormat.ZigZag)]
		public int WingId
		{
			get
			{
				return _WingId;
			}
			set
			{
				_WingId = value;
			}
		}

		/// <summary>
		/// This value and MinTargetDiamondLevel under tag 18 are stored separately. No code in this
		/// class keeps one within any range of the other.
		/// </summary>
		[ProtoMember(17, IsRequired = true, Name = "DefaultTargetDiamondLevel", DataFormat = DataFormat.ZigZag)]
		public int DefaultTargetDiamondLevel
		{
			get
			{
				return _DefaultTargetDiamondLevel;
			}
			set
			{
				_DefaultTargetDiamondLevel = value;
			}
		}

		[ProtoMember(18, IsRequired = true, Name = "MinTargetDiamondLevel", DataFormat = DataFormat.ZigZag)]
		public int MinTargetDiamondLevel
		{
			get
			{
				return _MinTargetDiamondLevel;
			}
			set
			{
				_MinTargetDiamondLevel = value;
			}
		}

		[ProtoMember(19, Name = "GodEquipStrengthen", DataFormat = DataFormat.Default)]
		public List<SMDGodEquipStr> GodEquipStrengthen => _GodEquipStrengthen;

		[ProtoMember(20, Name = "EquipInlayData", DataFormat = DataFormat.Default)]
		public List<SMDEquipInlayUnit> EquipInlayData => _EquipInlayData;

		[ProtoMember(21, IsRequired = true, Name = "TattoolLvl", DataFormat = DataFormat.ZigZag)]
		public int TattoolLvl
		{
			get
			{
				return _TattoolLvl;
			}
			set
			{
				_TattoolLvl = value;
			}
		}

		/// <summary>
		/// Strings use the Default format: UTF-8 bytes preceded by a length prefix.
		/// </summary>
		[ProtoMember(22, IsRequired = true, Name = "PetName", DataFormat = DataFormat.Default)]
		public string PetName
		{
			get
			{
				return _PetName;
			}
			set
			{
				_PetName = value;
			}
		}

		[ProtoMember(23, IsRequired = true, Name = "PetBigLevel", DataFormat = DataFormat.ZigZag)]
		public int PetBigLevel
		{
			get
			{
				return _PetBigLevel;
			}
			set
			{
				_PetBigLevel = value;
			}
		}

		[ProtoMember(24, IsRequired = true, Name = "PetSmallLevel", DataFormat = DataFormat.ZigZag)]
		public int PetSmallLevel
		{
			get
			{
				return _PetSmallLevel;
			}
			set
			{
				_PetSmallLevel = value;
			}
		}

		[ProtoMember(25, IsRequired = true, Name = "PetCurExp", DataFormat = DataFormat.ZigZag)]
		public int PetCurExp
		{
			get
			{
				return _PetCurExp;
			}
			set
			{
				_PetCurExp = value;
			}
		}

		[ProtoMember(26, IsRequired = true, Name = "PetSelSkillIndex", DataFormat = DataFormat.ZigZag)]
		public int PetSelSkillIndex
		{
			get
			{
				return _PetSelSkillIndex;
			}
			set
			{
				_PetSelSkillIndex = value;
			}
		}

		[ProtoMember(27, IsRequired = true, Name = "PetSelMountIndex", DataFormat = DataFormat.ZigZag)]
		public int PetSelMountIndex
		{
			get
			{
				return _PetSelMountIndex;
			}
			set
			{
				_PetSelMountIndex = value;
			}
		}

		/// <summary>
		/// A nested message member in Default format is written as a length-prefixed embedded
		/// message under its tag. The getter hands out the stored reference itself, so changes made
		/// through that reference change this object's state directly.
		/// </summary>
		[ProtoMember(28, IsRequired = true, Name = "PetData", DataFormat = DataFormat.Default)]
		public SMDPetData PetData
		{
			get
			{
				return _PetData;
			}
			set
			{
				_PetData = value;
			}
		}

		[ProtoMember(29, Name = "PetSoulStone", DataFormat = DataFormat.Default)]
		public List<SMDPetSoulStoneUnit> PetSoulStone => _PetSoulStone;

		/// <summary>
		/// A list of ints in which each element is ZigZag-encoded. No packed encoding is requested,
		/// so each element is written with its own tag 30. Element order is kept on a round trip.
		/// </summary>
		[ProtoMember(30, Name = "LifeSkillIds", DataFormat = DataFormat.ZigZag)]
		public List<int> LifeSkillIds => _LifeSkillIds;

		[ProtoMember(31, IsRequired = true, Name = "Vitality", DataFormat = DataFormat.ZigZag)]
		public int Vitality
		{
			get
			{
				return _Vitality;
			}
			set
			{
				_Vitality = value;
			}
		}

		[ProtoMember(32, IsRequired = true, Name = "GuildId", DataFormat = DataFormat.ZigZag)]
		public long GuildId
		{
			get
			{
				return _GuildId;
			}
			set
			{
				_GuildId = value;
			}
		}

		[ProtoMember(33, IsRequired = true, Name = "GuildSceneInstId", DataFormat = DataFormat.ZigZag)]
		public int GuildSceneInstId
		{
			get
			{
				return _GuildSceneInstId;
			}
			set
			{
				_GuildSceneInstId = value;
			}
		}

		[ProtoMember(34, IsRequired = true, Name = "GuildAlert", DataFormat = DataFormat.Default)]
		public SMDGuildAlert GuildAlert
		{
			get
			{
				return _GuildAlert;
			}
			set
			{
				_GuildAlert = value;
			}
		}

		[ProtoMember(35, IsRequired = true, Name = "CurContribute", DataFormat = DataFormat.ZigZag)]
		public int CurContribute
		{
			get
			{
				return _CurContribute;
			}
			set
			{
				_CurContribute = value;
			}
		}

		[ProtoMember(36, IsRequired = true, Name = "FrozenContribute", DataFormat = DataFormat.ZigZag)]
		public int FrozenContribute
		{
			get
			{
				return _FrozenContribute;
			}
			set
			{
				_FrozenContribute = value;
			}
		}

		/// <summary>
		/// The long lists under tags 37 and 38 are encoded per element in ZigZag format. Nothing
		/// here prevents the same id from appearing twice, or from appearing in both lists.
		/// </summary>
		[ProtoMember(37, Name = "ApplyGuildId", DataFormat = DataFormat.ZigZag)]
		public List<long> ApplyGuildId => _ApplyGuildId;

		[ProtoMember(38, Name = "InviteGuildId", DataFormat = DataFormat.ZigZag)]
		public List<long> InviteGuildId => _InviteGuildId;

		/// <summary>
		/// A long in ZigZag format, so values beyond the int range round-trip without truncation.
		/// </summary>
		[ProtoMember(39, IsRequired = true, Name = "CurHp", DataFormat = DataFormat.ZigZag)]
		public long CurHp
		{
			get
			{
				return _CurHp;
			}
			set
			{
				_CurHp = value;
			}
		}

		[ProtoMember(40, Name = "NineStarData", DataFormat = DataFormat.Default)]
		public List<NineStarUnit> NineStarData => _NineStarData;

		[ProtoMember(41, Name = "WuMingSkillLevel", DataFormat = DataFormat.ZigZag)]
		public List<int> WuMingSkillLevel => _WuMingSkillLevel;

		[ProtoMember(42, IsRequired = true, Name = "FuTiLevel", DataFormat = DataFormat.ZigZag)]
		public int FuTiLevel
		{
			get
			{
				return _FuTiLevel;
			}
			set
			{
				_FuTiLevel = value;
			}
		}

		[ProtoMember(43, IsRequired = true, Name = "FuTiExp", DataFormat = DataFormat.ZigZag)]
		public int FuTiExp
		{
			get
			{
				return _FuTiExp;
			}
			set
			{
				_FuTiExp = value;
			}
		}

		[ProtoMember(44, Name = "Mails", DataFormat = DataFormat.Default)]
		public List<SMDMailData> Mails => _Mails;

		[ProtoMember(45, Name = "StarSoulIllusionData", DataFormat = DataFormat.Default)]
		public List<StarSoulIllusionUnit> StarSoulIllusionData => _StarSoulIllusionData;

		[ProtoMember(46, Name = "ZhenFaData", DataFormat = DataFormat.Default)]
		public List<SMDZhenFa> ZhenFaData => _ZhenFaData;

		[ProtoMember(47, IsRequired = true, Name = "SelfZhenFaId", DataFormat = DataFormat.ZigZag)]
		public int SelfZhenFaId
		{
			get
			{
				return _SelfZhenFaId;
			}
			set
			{
				_SelfZhenFaId = value;
			}
		}

		[ProtoMember(48, IsRequired = true, Name = "Poses", DataFormat = DataFormat.ZigZag)]
		public long Poses
		{
			get
			{
				return _Poses;
			}
			set
			{
				_Poses = value;
			}
		}

		[ProtoMember(49, Name = "TeamShipData", DataFormat = DataFormat.Default)]
		public List<SMDTeamShipUnit> TeamShipData => _TeamShipData;

		[ProtoMember(50, IsRequired = true, Name = "SelectTeamShipId", DataFormat = DataFormat.ZigZag)]
		public int SelectTeamShipId
		{
			get
			{
				return _SelectTeamShipId;
			}
			set
			{
				_SelectTeamShipId = value;
			}
		}

		[ProtoMember(51, IsRequired = true, Name = "CurStorySceneId", DataFormat = DataFormat.ZigZag)]
		public int CurStorySceneId
		{
			get
			{
				return _CurStorySceneId;
			}
			set
			{
				_CurStorySceneId = value;
			}
		}

		/// <summary>
		/// In Default format a bool is written as a one-byte varint, 0 or 1.
		/// </summary>
		[ProtoMember(52, IsRequired = true, Name = "PvpButton", DataFormat = DataFormat.Default)]
		public bool PvpButton
		{
			get
			{
				return _PvpButton;
			}
			set
			{
				_PvpButton = value;
			}
		}

		[ProtoMember(53, IsRequired = true, Name = "BloodData", DataFormat = DataFormat.Default)]
		public SMDBloodData BloodData
		{
			get
			{
				return _BloodData;
			}
			set
			{
				_BloodData = value;
			}
		}

		[ProtoMember(54, IsRequired = true, Name = "SelStarSkyIndex", DataFormat = DataFormat.ZigZag)]
		public int SelStarSkyIndex
		{
			get
			{
				return _SelStarSkyIndex;
			}
			set
			{
				_SelStarSkyIndex = value;
			}
		}

		[ProtoMember(55, IsRequired = true, Name = "AvatarData", DataFormat = DataFormat.Default)]
		public SMDAvatarData AvatarData
		{
			get
			{
				return _AvatarData;
			}
			set
			{
				_AvatarData = value;
			}
		}

		/// <summary>
		/// The order of this int list is kept exactly as added; any meaning given to a position
		/// belongs to the callers.
		/// </summary>
		[ProtoMember(56, Name = "Formation", DataFormat = DataFormat.ZigZag)]
		public List<int> Formation => _Formation;

		[ProtoMember(57, Name = "WingUnits", DataFormat = DataFormat.Default)]
		public List<SMDWingUnit> WingUnits => _WingUnits;

		[ProtoMember(58, IsRequired = true, Name = "LastDeathTime", DataFormat = DataFormat.ZigZag)]
		public long LastDeathTime
		{
			get
			{
				return _LastDeathTime;
			}
			set
			{
				_LastDeathTime = value;
			}
		}

		[ProtoMember(59, Name = "ImpactData", DataFormat = DataFormat.Default)]
		public List<SMDImpactData> ImpactData => _ImpactData;

		[ProtoMember(60, IsRequired = true, Name = "WarehouseData", DataFormat = DataFormat.Default)]
		public SMDWarehouseData WarehouseData
		{
			get
			{
				return _WarehouseData;
			}
			set
			{
				_WarehouseData = value;
			}
		}

		[ProtoMember(61, IsRequired = true, Name = "SilenceTime", DataFormat = DataFormat.ZigZag)]
		public long SilenceTime
		{
			get
			{
				return _SilenceTime;
			}
			set
			{
				_SilenceTime = value;
			}
		}

		[ProtoMember(62, Name = "EquipStrengthenLvl", DataFormat = DataFormat.ZigZag)]
		public List<int> EquipStrengthenLvl => _EquipStrengthenLvl;

		/// <summary>
		/// This is a long in ZigZag format, not System.Guid. Inside this class the simple name Guid
		/// resolves to this property, so code here that needs the System type has to qualify it.
		/// </summary>
		[ProtoMember(63, IsRequired = true, Name = "Guid", DataFormat = DataFormat.ZigZag)]
		public long Guid
		{
			get
			{
				return _Guid;
			}
			set
			{
				_Guid = value;
			}
		}

		/// <summary>
		/// Stored separately from EquipStrengthenLvl under tag 62. Any index alignment between the
		/// two lists is kept only by the code that fills them.
		/// </summary>
		[ProtoMember(64, Name = "EquipStrengthenExp", DataFormat = DataFormat.ZigZag)]
		public List<int> EquipStrengthenExp => _EquipStrengthenExp;

		[ProtoMember(65, Name = "PassiveSkillList", DataFormat = DataFormat.ZigZag)]
		public List<int> PassiveSkillList => _PassiveSkillList;

		[ProtoMember(66, IsRequired = true, Name = "NextFreeWishTick", DataFormat = DataFormat.ZigZag)]
		public long NextFreeWishTick
		{
			get
			{
				return _NextFreeWishTick;
			}
			set
			{
				_NextFreeWishTick = value;
			}
		}

		[ProtoMember(67, Name = "EquipXiLianAttrAndValue", DataFormat = DataFormat.ZigZag)]
		public List<long> EquipXiLianAttrAndValue => _EquipXiLianAttrAndValue;

		[ProtoMember(68, IsRequired = true, Name = "StarSoulLevel", DataFormat = DataFormat.ZigZag)]
		public int StarSoulLevel
		{
			get
			{
				return _StarSoulLevel;
			}
			set
			{
				_StarSoulLevel = value;
			}
		}

		[ProtoMember(69, IsRequired = true, Name = "StarSoulCurExp", DataFormat = DataFormat.ZigZag)]
		public long StarSoulCurExp
		{
			get
			{
				return _StarSoulCurExp;
			}
			set
			{
				_StarSoulCurExp = value;
			}
		}

		/// <summary>
		/// The lists under tags 70 and 71 are also separate. Nothing here makes their counts match.
		/// </summary>
		[ProtoMember(70, Name = "GodEngineryLvl", DataFormat = DataFormat.ZigZag)]
		public List<int> GodEngineryLvl => _GodEngineryLvl;

		[ProtoMember(71, Name = "GodEngineryExp", DataFormat = DataFormat.ZigZag)]
		public List<int> GodEngineryExp => _GodEngineryExp;

		[ProtoMember(72, IsRequired = true, Name = "ProcessingChangeJobLevel", DataFormat = DataFormat.ZigZag)]
		public int ProcessingChangeJobLevel
		{
			get
			{
				return _ProcessingChangeJobLevel;
			}
			set
			{
				_ProcessingChangeJobLevel = value;
			}
		}

		[ProtoMember(73, IsRequired = true, Name = "ProcessingChangeJobStage", DataFormat = DataFormat.ZigZag)]
		public int ProcessingChangeJobStage
		{
			get
			{
				return _ProcessingChangeJobStage;
			}
			set
			{
				_ProcessingChangeJobStage = value;
			}
		}

		[ProtoMember(74, Name = "EquipSuitStoneDat", DataFormat = DataFormat.Default)]
		public List<SMDSuitData> EquipSuitStoneDat => _EquipSuitStoneDat;

		[ProtoMember(75, IsRequired = true, Name = "RuneData", DataFormat = DataFormat.Default)]
		public SMDRuneData RuneData
		{
			get
			{
				return _RuneData;
			}
			set
			{
				_RuneData = value;
			}
		}

		[ProtoMember(76, Name = "LvlGiftLimit", DataFormat = DataFormat.ZigZag)]
		public List<int> LvlGiftLimit => _LvlGiftLimit;

		[ProtoMember(77, IsRequired = true, Name = "FreeRunesTreasureTime", DataFormat = DataFormat.ZigZag)]
		public long FreeRunesTreasureTime
		{
			get
			{
				return _FreeRunesTreasureTime;
			}
			set
			{
				_FreeRunesTreasureTime = value;
			}
		}

		[ProtoMember(78, IsRequired = true, Name = "VipInfo", DataFormat = DataFormat.Default)]
		public SMDVIPInfo VipInfo
		{
			get
			{
				return _VipInfo;
			}
			set
			{
				_VipInfo = value;
			}
		}

		[ProtoMember(79, IsRequired = true, Name = "ScenePoint", DataFormat = DataFormat.ZigZag)]
		public int ScenePoint
		{
			get
			{
				return _ScenePoint;
			}
			set
			{
				_ScenePoint = value;
			}
		}

		/// <summary>
		/// A list of ids under tag 80. The single id under tag 88 is stored apart from it, and
		/// nothing here checks that it appears in this list.
		/// </summary>
		[ProtoMember(80, Name = "ActiveShenTongId", DataFormat = DataFormat.ZigZag)]
		public List<int> ActiveShenTongId => _ActiveShenTongId;

		[ProtoMember(81, IsRequired = true, Name = "YueKaStage", DataFormat = DataFormat.ZigZag)]
		public long YueKaStage
		{
			get
			{
				return _YueKaStage;
			}
			set
			{
				_YueKaStage = value;
			}
		}

		[ProtoMember(82, IsRequired = true, Name = "CollectActivityEnd", DataFormat = DataFormat.ZigZag)]
		public long CollectActivityEnd
		{
			get
			{
				return _CollectActivityEnd;
			}
			set
			{
				_CollectActivityEnd = value;
			}
		}

		[ProtoMember(83, IsRequired = true, Name = "JuHunData", DataFormat = DataFormat.Default)]
		public SMDJuHunData JuHunData
		{
			get
			{
				return _JuHunData;
			}
			set
			{
				_JuHunData = value;
			}
		}

		[ProtoMember(84, IsRequired = true, Name = "CreatePlayerTime", DataFormat = DataFormat.ZigZag)]
		public long CreatePlayerTime
		{
			get
			{
				return _CreatePlayerTime;
			}
			set
			{
				_CreatePlayerTime = value;
			}
		}

		[ProtoMember(85, IsRequired = true, Name = "RechargeGiftTime", DataFormat = DataFormat.ZigZag)]
		public long RechargeGiftTime
		{
			get
			{
				return _RechargeGiftTime;
			}
			set
			{
				_RechargeGiftTime = value;
			}
		}

		[ProtoMember(86, IsRequired = true, Name = "ClearPkValueTime", DataFormat = DataFormat.ZigZag)]
		public long ClearPkValueTime
		{
			get
			{
				return _ClearPkValueTime;
			}
			set
			{
				_ClearPkValueTime = value;
			}
		}

		[ProtoMember(87, Name = "ChangeShenTongInfo", DataFormat = DataFormat.Default)]
		public List<SMDChangeShenTongInfo> ChangeShenTongInfo => _ChangeShenTongInfo;

		[ProtoMember(88, IsRequired = true, Name = "ActiveChangeShenTongId", DataFormat = DataFormat.ZigZag)]
		public int ActiveChangeShenTongId
		{
			get
			{
				return _ActiveChangeShenTongId;
			}
			set
			{
				_ActiveChangeShenTongId = value;
			}
		}

		[ProtoMember(89, IsRequired = true, Name = "TianFuData", DataFormat = DataFormat.Default)]
		public SMDTianFuData TianFuData
		{
			get
			{
				return _TianFuData;
			}
			set
			{
				_TianFuData = value;
			}
		}

		[ProtoMember(90, IsRequired = true, Name = "OffLineData", DataFormat = DataFormat.Default)]
		public SMDOfflineReward OffLineData
		{
			get
			{
				return _OffLineData;
			}
			set
			{
				_OffLineData = value;
			}
		}

		[ProtoMember(91, IsRequired = true, Name = "ShenShouData", DataFormat = DataFormat.Default)]
		public SMDShenShouData ShenShouData
		{
			get
			{
				return _ShenShouData;
			}
			set
			{
				_ShenShouData = value;
			}
		}

		[ProtoMember(92, Name = "ActRankData", DataFormat = DataFormat.Default)]
		public List<SMDRankActPlayerData> ActRankData => _ActRankData;

		[ProtoMember(93, IsRequired = true, Name = "ArtifactData", DataFormat = DataFormat.Default)]
		public SMDArtifactData ArtifactData
		{
			get
			{
				return _ArtifactData;
			}
			set
			{
				_ArtifactData = value;
			}
		}

		[ProtoMember(94, IsRequired = true, Name = "OldVipLvl", DataFormat = DataFormat.ZigZag)]
		public int OldVipLvl
		{
			get
			{
				return _OldVipLvl;
			}
			set
			{
				_OldVipLvl = value;
			}
		}

		[ProtoMember(95, Name = "JingXiXianGouData", DataFormat = DataFormat.Default)]
		public List<SMDJingXiXianGouUnit> JingXiXianGouData => _JingXiXianGouData;

		[ProtoMember(96, IsRequired = true, Name = "ExpCSBestRecord", DataFormat = DataFormat.ZigZag)]
		public long ExpCSBestRecord
		{
			get
			{
				return _ExpCSBestRecord;
			}
			set
			{
				_ExpCSBestRecord = value;
			}
		}

		/// <summary>
		/// From tag 97 onward, the scalar and message members are declared optional (IsRequired =
		/// false). With DefaultValue(null), protobuf-net leaves this member out while it is null. A
		/// message without tag 97 therefore reads back with the member null.
		/// </summary>
		[DefaultValue(null)]
		[ProtoMember(97, IsRequired = false, Name = "BenYuanData", DataFormat = DataFormat.Default)]
		public SMDBenYuanData BenYuanData
		{
			get
			{
				return _BenYuanData;
			}
			set
			{
				_BenYuanData = value;
			}
		}

		[DefaultValue(null)]
		[ProtoMember(98, IsRequired = false, Name = "LingBaoData", DataFormat = DataFormat.Default)]
		public SMDLingBaoData LingBaoData
		{
			get
			{
				return _LingBaoData;
			}
			set
			{
				_LingBaoData = value;
			}
		}

		/// <summary>
		/// An optional string with explicit presence tracking. The getter never returns null,
		/// because it turns an unset value into an empty string. RemoteVersionSpecified reports
		/// whether a value was actually stored.
		/// </summary>
		[ProtoMember(99, IsRequired = false, Name = "RemoteVersion", DataFormat = DataFormat.Default)]
		public string RemoteVersion
		{
			get
			{
				// The ?? operator keeps callers from ever seeing null. As a result, an unset value
				// and an explicitly stored empty string look the same through this getter.
				return _RemoteVersion ?? "";
			}
			set
			{
				_RemoteVersion = value;
			}
		}

		/// <summary>
		/// The presence flag for RemoteVersion follows the &lt;Member&gt;Specified naming pattern
		/// that protobuf-net and XmlSerializer both look for. XmlIgnore keeps the flag itself out
		/// of XML, and Browsable(false) hides it from property grids.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public bool RemoteVersionSpecified
		{
			get
			{
				return _RemoteVersion != null;
			}
			set
			{
				// Acts only when the requested state differs from the current one. Setting true on
				// an unset value stores RemoteVersion, which the getter turns into "", so the
				// field becomes present as an empty string. Setting false on a present value
				// stores null. Setting true when already present, or false when already absent,
				// leaves the value unchanged.
				if (value == (_RemoteVersion == null))
				{
					_RemoteVersion = (value ? RemoteVersion : null);
				}
			}
		}

		/// <summary>
		/// A conditional-serialization hook found by naming convention
		/// (ShouldSerialize&lt;Member&gt;). It defers to the Specified flag, so a null
		/// RemoteVersion is skipped and any stored string, even an empty one, is written.
		/// </summary>
		private bool ShouldSerializeRemoteVersion()
		{
			return RemoteVersionSpecified;
		}

		/// <summary>
		/// A Reset&lt;Member&gt; hook used by ComponentModel-style callers to return the member to
		/// its unset state. It clears the Specified flag, which sets the backing field to null.
		/// </summary>
		private void ResetRemoteVersion()
		{
			RemoteVersionSpecified = false;
		}

		/// <summary>
		/// The order of the attributes differs from the members above, but attributes are unordered
		/// metadata, so the behaviour is the same.
		/// </summary>
		[ProtoMember(100, IsRequired = false, Name = "JieYuanData", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public SMDJieYuanData JieYuanData
		{
			get
			{
				return _JieYuanData;
			}
			set
			{
				_JieYuanData = value;
			}
		}

		[ProtoMember(101, Name = "JieSoulStone", DataFormat = DataFormat.Default)]
		public List<SMDJieSoulStoneUnit> JieSoulStone => _JieSoulStone;

		[ProtoMember(102, Name = "ShengLingDataList", DataFormat = DataFormat.Default)]
		public List<SMDShengLingUnit> ShengLingDataList => _ShengLingDataList;

		/// <summary>
		/// Three lists share the SMDRandomShopData element type but sit under separate tags 103,
		/// 104 and 105. The tag decides which list an item belongs to, not the type.
		/// </summary>
		[ProtoMember(103, Name = "RandomShopInfo", DataFormat = DataFormat.Default)]
		public List<SMDRandomShopData> RandomShopInfo => _RandomShopInfo;

		[ProtoMember(104, Name = "PurchaseInfo", DataFormat = DataFormat.Default)]
		public List<SMDRandomShopData> PurchaseInfo => _PurchaseInfo;

		[ProtoMember(105, Name = "LimitItemInfo", DataFormat = DataFormat.Default)]
		public List<SMDRandomShopData> LimitItemInfo => _LimitItemInfo;

		/// <summary>
		/// A ZigZag int list, written one tagged element at a time. It is not linked to the three
		/// shop lists above by any code here.
		/// </summary>
		[ProtoMember(106, Name = "CurRandomPurchaseInfo", DataFormat = DataFormat.ZigZag)]
		public List<int> CurRandomPurchaseInfo => _CurRandomPurchaseInfo;

		[DefaultValue(null)]
		[ProtoMember(107, IsRequired = false, Name = "LevelSealdata", DataFormat = DataFormat.Default)]
		public SMDLevelSealData LevelSealdata
		{
			get
			{
				return _LevelSealdata;
			}
			set
			{
				_LevelSealdata = value;
			}
		}

		[ProtoMember(108, IsRequired = false, Name = "XingHunData", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public SMDXingHunData XingHunData
		{
			get
			{
				return _XingHunData;
			}
			set
			{
				_XingHunData = value;
			}
		}

		[DefaultValue(null)]
		[ProtoMember(109, IsRequired = false, Name = "ZhuanJingData", DataFormat = DataFormat.Default)]
		public SMDZhuanJingData ZhuanJingData
		{
			get
			{
				return _ZhuanJingData;
			}
			set
			{
				_ZhuanJingData = value;
			}
		}

		[ProtoMember(110, IsRequired = false, Name = "TeZhiData", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public SMDTeZhiData TeZhiData
		{
			get
			{
				return _TeZhiData;
			}
			set
			{
				_TeZhiData = value;
			}
		}

		/// <summary>
		/// An optional long with presence tracking. The getter reports 0 when no value is stored,
		/// so a caller who must tell "unset" from an explicit 0 has to read
		/// NextFreeXHWishTickSpecified instead.
		/// </summary>
		[ProtoMember(111, IsRequired = false, Name = "NextFreeXHWishTick", DataFormat = DataFormat.ZigZag)]
		public long NextFreeXHWishTick
		{
			get
			{
				// GetValueOrDefault already yields 0 for an empty nullable, and the HasValue
				// branch then assigns the same 0. An unset field therefore always reads as 0L.
				long valueOrDefault = _NextFreeXHWishTick.GetValueOrDefault();
				if (!_NextFreeXHWishTick.HasValue)
				{
					valueOrDefault = 0L;
				}
				return valueOrDefault;
			}
			set
			{
				// Any assignment, 0 included, makes the value present, so it is written under tag
				// 111. Only the Specified setter, directly or through Reset, clears it again.
				_NextFreeXHWishTick = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool NextFreeXHWishTickSpecified
		{
			get
			{
				return _NextFreeXHWishTick.HasValue;
			}
			set
			{
				// Uses the same transition rule as RemoteVersionSpecified. Setting true on an
				// unset field stores the getter's 0, which makes an explicit 0 present. Setting
				// false on a set field stores null. Any other call changes nothing. For example,
				// after NextFreeXHWishTick = 5, setting the flag true keeps 5; setting it false
				// drops the value, and the property then reads 0.
				if (value == !_NextFreeXHWishTick.HasValue)
				{
					_NextFreeXHWishTick = (value ? new long?(NextFreeXHWishTick) : ((long?)null));
				}
			}
		}

		/// <summary>
		/// Lets protobuf-net skip tag 111 while the nullable is empty and write it whenever a
		/// value, 0 included, is held.
		/// </summary>
		private bool ShouldSerializeNextFreeXHWishTick()
		{
			return NextFreeXHWishTickSpecified;
		}

		/// <summary>
		/// Clears the stored value through the flag, so the member both reads 0 and stays off the
		/// wire afterwards.
		/// </summary>
		private void ResetNextFreeXHWishTick()
		{
			NextFreeXHWishTickSpecified = false;
		}

		[DefaultValue(null)]
		[ProtoMember(112, IsRequired = false, Name = "EmotionData", DataFormat = DataFormat.Default)]
		public SMDEmotionData EmotionData
		{
			get
			{
				return _EmotionData;
			}
			set
			{
				_EmotionData = value;
			}
		}

		[ProtoMember(113, IsRequired = false, Name = "KneadFaceFinalData", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public SMDKneadFaceFinalData KneadFaceFinalData
		{
			get
			{
				return _KneadFaceFinalData;
			}
			set
			{
				_KneadFaceFinalData = value;
			}
		}

		/// <summary>
		/// Follows the same nullable-plus-Specified pattern as NextFreeXHWishTick, for an int under
		/// tag 114. An unset state reads as 0.
		/// </summary>
		[ProtoMember(114, IsRequired = false, Name = "WeatherMgrState", DataFormat = DataFormat.ZigZag)]
		public int WeatherMgrState
		{
			get
			{
				int valueOrDefault = _WeatherMgrState.GetValueOrDefault();
				if (!_WeatherMgrState.HasValue)
				{
					valueOrDefault = 0;
				}
				return valueOrDefault;
			}
			set
			{
				_WeatherMgrState = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool WeatherMgrStateSpecified
		{
			get
			{
				return _WeatherMgrState.HasValue;
			}
			set
			{
				if (value == !_WeatherMgrState.HasValue)
				{
					// Re-wrapping the getter's result means that turning the flag on for an unset
					// field stores 0 rather than leaving the field null.
					_WeatherMgrState = (value ? new int?(WeatherMgrState) : ((int?)null));
				}
			}
		}

		/// <summary>
		/// Returns the presence flag, so tag 114 is written only when a value has been stored.
		/// </summary>
		private bool ShouldSerializeWeatherMgrState()
		{
			return WeatherMgrStateSpecified;
		}

		private void ResetWeatherMgrState()
		{
			WeatherMgrStateSpecified = false;
		}

		/// <summary>
		/// Uses the same element type as EquipFavActiveData under tag 150 but is a separate list
		/// under tag 115. Items added to one do not appear in the other.
		/// </summary>
		[ProtoMember(115, Name = "EquipActiveData", DataFormat = DataFormat.Default)]
		public List<SMDEquipFavActiveUnit> EquipActiveData => _EquipActiveData;

		/// <summary>
		/// An optional index that reads 0 when unset. That cannot be told apart from a stored index
		/// 0 unless CurrentEquipIndexSpecified is checked.
		/// </summary>
		[ProtoMember(116, IsRequired = false, Name = "CurrentEquipIndex", DataFormat = DataFormat.ZigZag)]
		public int CurrentEquipIndex
		{
			get
			{
				int valueOrDefault = _CurrentEquipIndex.GetValueOrDefault();
				if (!_CurrentEquipIndex.HasValue)
				{
					valueOrDefault = 0;
				}
				return valueOrDefault;
			}
			set
			{
				_CurrentEquipIndex = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool CurrentEquipIndexSpecified
		{
			get
			{
				return _CurrentEquipIndex.HasValue;
			}
			set
			{
				if (value == !_CurrentEquipIndex.HasValue)
				{
					// Switching the flag on while unset stores 0, so index 0 becomes present on
					// the wire.
					_CurrentEquipIndex = (value ? new int?(CurrentEquipIndex) : ((int?)null));
				}
			}
		}

		private bool ShouldSerializeCurrentEquipIndex()
		{
			return CurrentEquipIndexSpecified;
		}

		private void ResetCurrentEquipIndex()
		{
			CurrentEquipIndexSpecified = false;
		}

		[ProtoMember(117, Name = "ZheKouShangDianData", DataFormat = DataFormat.Default)]
		public List<SMDZheKouShangDianUnit> ZheKouShangDianData => _ZheKouShangDianData;

		/// <summary>
		/// An optional count that reads 0 when absent. The required BagSizeYBUnlocked under tag 2
		/// is stored separately, and no code here combines the two values.
		/// </summary>
		[ProtoMember(118, IsRequired = false, Name = "BagSizeDefault", DataFormat = DataFormat.ZigZag)]
		public int BagSizeDefault
		{
			get
			{
				int valueOrDefault = _BagSizeDefault.GetValueOrDefault();
				if (!_BagSizeDefault.HasValue)
				{
					valueOrDefault = 0;
				}
				return valueOrDefault;
			}
			set
			{
				_BagSizeDefault = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool BagSizeDefaultSpecified
		{
			get
			{
				return _BagSizeDefault.HasValue;
			}
			set
			{
				if (value == !_BagSizeDefault.HasValue)
				{
					// As with the other Specified setters, turning this flag on for an unset field
					// makes an explicit 0 present.
					_BagSizeDefault = (value ? new int?(BagSizeDefault) : ((int?)null));
				}
			}
		}

		private bool ShouldSerializeBagSizeDefault()
		{
			return BagSizeDefaultSpecified;
		}

		private void ResetBagSizeDefault()
		{
			BagSizeDefaultSpecified = false;
		}

		[ProtoMember(119, Name = "RealmFinishTargets", DataFormat = DataFormat.ZigZag)]
		public List<int> RealmFinishTargets => _RealmFinishTargets;

		/// <summary>
		/// Shares its type with KneadFaceFinalData under tag 113 but is a separate reference. If
		/// one object is assigned to both properties, they hold the same instance, and the
		/// serializer writes its contents under both tags.
		/// </summary>
		[DefaultValue(null)]
		[ProtoMember(120, IsRequired = false, Name = "PartnerKneadfaceData", DataFormat = DataFormat.Default)]
		public SMDKneadFaceFinalData PartnerKneadfaceData
		{
			get
			{
				return _PartnerKneadfaceData;
			}
			set
			{
				_PartnerKneadfaceData = value;
			}
		}

		/// <summary>
		/// An optional int under tag 121 with the same presence rules. Reading gives 0 when unset,
		/// and assigning 0 still marks it present.
		/// </summary>
		[ProtoMember(121, IsRequired = false, Name = "PartnerHair", DataFormat = DataFormat.ZigZag)]
		public int PartnerHair
		{
			get
			{
				int valueOrDefault = _PartnerHair.GetValueOrDefault();
				if (!_PartnerHair.HasValue)
				{
					valueOrDefault = 0;
				}
				return valueOrDefault;
			}
			set
			{
				_PartnerHair = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool PartnerHairSpecified
		{
			get
			{
				return _PartnerHair.HasValue;
			}
			set
			{
				if (value == !_PartnerHair.HasValue)
				{
					_PartnerHair = (value ? new int?(PartnerHair) : ((int?)null));
				}
			}
		}

		private bool ShouldSerializePartnerHair()
		{
			return PartnerHairSpecified;
		}

		private void ResetPartnerHair()
		{
			PartnerHairSpecified = false;
		}

		/// <summary>
		/// An optional long under tag 122. It reads 0L when unset, and its Specified flag tells an
		/// unset value from a stored zero.
		/// </summary>
		[ProtoMember(122, IsRequired = false, Name = "TotalOnlineBeforeRecharge", DataFormat = DataFormat.ZigZag)]
		public long TotalOnlineBeforeRecharge
		{
			get
			{
				long valueOrDefault = _TotalOnlineBeforeRecharge.GetValueOrDefault();
				if (!_TotalOnlineBeforeRecharge.HasValue)
				{
					valueOrDefault = 0L;
				}
				return valueOrDefault;
			}
			set
			{
				_TotalOnlineBeforeRecharge = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool TotalOnlineBeforeRechargeSpecified
		{
			get
			{
				return _TotalOnlineBeforeRecharge.HasValue;
			}
			set
			{
				if (value == !_TotalOnlineBeforeRecharge.HasValue)
				{
					_TotalOnlineBeforeRecharge = (value ? new long?(TotalOnlineBeforeRecharge) : ((long?)null));
				}
			}
		}

		private bool ShouldSerializeTotalOnlineBeforeRecharge()
		{
			return TotalOnlineBeforeRechargeSpecified;
		}

		private void ResetTotalOnlineBeforeRecharge()
		{
			TotalOnlineBeforeRechargeSpecified = false;
		}

		/// <summary>
		/// An optional long under tag 123, handled exactly like TotalOnlineBeforeRecharge. Clearing
		/// the flag drops the stored value, and the property then reads 0L.
		/// </summary>
		[ProtoMember(123, IsRequired = false, Name = "FirstRechargeDate", DataFormat = DataFormat.ZigZag)]
		public long FirstRechargeDate
		{
			get
			{
				long valueOrDefault = _FirstRechargeDate.GetValueOrDefault();
				if (!_FirstRechargeDate.HasValue)
				{
					valueOrDefault = 0L;
				}
				return valueOrDefault;
			}
			set
			{
				_FirstRechargeDate = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool FirstRechargeDateSpecified
		{
			get
			{
				return _FirstRechargeDate.HasValue;
			}
			set
			{
				if (value == !_FirstRechargeDate.HasValue)
				{
					_FirstRechargeDate = (value ? new long?(FirstRechargeDate) : ((long?)null));
				}
			}
		}

		private bool ShouldSerializeFirstRechargeDate()
		{
			return FirstRechargeDateSpecified;
		}

		private void ResetFirstRechargeDate()
		{
			FirstRechargeDateSpecified = false;
		}

		/// <summary>
		/// A ZigZag int list whose element order is kept on the round trip. Nothing here removes
		/// duplicates.
		/// </summary>
		[ProtoMember(124, Name = "RealmAddAttributeID", DataFormat = DataFormat.ZigZag)]
		public List<int> RealmAddAttributeID => _RealmAddAttributeID;

		[DefaultValue(null)]
		[ProtoMember(125, IsRequired = false, Name = "LingGangData", DataFormat = DataFormat.Default)]
		public SMDLingGangData LingGangData
		{
			get
			{
				return _LingGangData;
			}
			set
			{
				_LingGangData = value;
			}
		}

		[DefaultValue(null)]
		[ProtoMember(126, IsRequired = false, Name = "LingYuanGouData", DataFormat = DataFormat.Default)]
		public SMDLingYuanGouData LingYuanGouData
		{
			get
			{
				return _LingYuanGouData;
			}
			set
			{
				_LingYuanGouData = value;
			}
		}

		[DefaultValue(null)]
		[ProtoMember(127, IsRequired = false, Name = "StarSoulAndHunJiangData", DataFormat = DataFormat.Default)]
		public SMDStarSoulAndHunJiangData StarSoulAndHunJiangData
		{
			get
			{
				return _StarSoulAndHunJiangData;
			}
			set
			{
				_StarSoulAndHunJiangData = value;
			}
		}

		[DefaultValue(null)]
		[ProtoMember(128, IsRequired = false, Name = "DestinyData", DataFormat = DataFormat.Default)]
		public SMDDestinyData DestinyData
		{
			get
			{
				return _DestinyData;
			}
			set
			{
				_DestinyData = value;
			}
		}

		[ProtoMember(129, IsRequired = false, Name = "SevenStartData", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public SMDSevenStartData SevenStartData
		{
			get
			{
				return _SevenStartData;
			}
			set
			{
				_SevenStartData = value;
			}
		}

		[ProtoMember(130, IsRequired = false, Name = "MarryGiftInfo", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public SMDMarryGiftInfo MarryGiftInfo
		{
			get
			{
				return _MarryGiftInfo;
			}
			set
			{
				_MarryGiftInfo = value;
			}
		}

		/// <summary>
		/// Same type as MarryGiftInfo under tag 130, but held in its own field and written under
		/// its own tag 131.
		/// </summary>
		[DefaultValue(null)]
		[ProtoMember(131, IsRequired = false, Name = "MarryGiftPatInfo", DataFormat = DataFormat.Default)]
		public SMDMarryGiftInfo MarryGiftPatInfo
		{
			get
			{
				return _MarryGiftPatInfo;
			}
			set
			{
				_MarryGiftPatInfo = value;
			}
		}

		[DefaultValue(null)]
		[ProtoMember(132, IsRequired = false, Name = "MarryXinWuInfo", DataFormat = DataFormat.Default)]
		public SMDMarryXinWuInfo MarryXinWuInfo
		{
			get
			{
				return _MarryXinWuInfo;
			}
			set
			{
				_MarryXinWuInfo = value;
			}
		}

		/// <summary>
		/// Each repeated member under tags 133 to 136 is a readonly list with its own tag. An empty
		/// list adds nothing to the output.
		/// </summary>
		[ProtoMember(133, Name = "RealmPracticeDataList", DataFormat = DataFormat.Default)]
		public List<SMDRealmPracticeData> RealmPracticeDataList => _RealmPracticeDataList;

		[ProtoMember(134, Name = "EquipFusionData", DataFormat = DataFormat.Default)]
		public List<SMDEquipFusionData> EquipFusionData => _EquipFusionData;

		[ProtoMember(135, Name = "StarWishBottleData", DataFormat = DataFormat.Default)]
		public List<SMDStarWishBottleData> StarWishBottleData => _StarWishBottleData;

		[ProtoMember(136, Name = "GreetingCardList", DataFormat = DataFormat.Default)]
		public List<SMDGreetingCard> GreetingCardList => _GreetingCardList;

		[ProtoMember(137, IsRequired = false, Name = "XingYunUserData", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public SMDXingYunUserData XingYunUserData
		{
			get
			{
				return _XingYunUserData;
			}
			set
			{
				_XingYunUserData = value;
			}
		}

		[ProtoMember(138, Name = "XianYuZhiYiData", DataFormat = DataFormat.Default)]
		public List<SMDXianYuZhiYiData> XianYuZhiYiData => _XianYuZhiYiData;

		[ProtoMember(139, IsRequired = false, Name = "ChangeJobSixUserData", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public SMDChangeJobSixUserData ChangeJobSixUserData
		{
			get
			{
				return _ChangeJobSixUserData;
			}
			set
			{
				_ChangeJobSixUserData = value;
			}
		}

		[ProtoMember(140, IsRequired = false, Name = "LingGangXuLingData", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public SMDLingGangXuLing LingGangXuLingData
		{
			get
			{
				return _LingGangXuLingData;
			}
			set
			{
				_LingGangXuLingData = value;
			}
		}

		[ProtoMember(141, IsRequired = false, Name = "JiLingData", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public SMDJiLingData JiLingData
		{
			get
			{
				return _JiLingData;
			}
			set
			{
				_JiLingData = value;
			}
		}

		/// <summary>
		/// A ZigZag int list. With no packed encoding, each element costs its own tag byte plus the
		/// varint.
		/// </summary>
		[ProtoMember(142, Name = "AutoBindData", DataFormat = DataFormat.ZigZag)]
		public List<int> AutoBindData => _AutoBindData;

		[ProtoMember(143, IsRequired = false, Name = "ShouHuangXiData", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public SMDShouHuanXiData ShouHuangXiData
		{
			get
			{
				return _ShouHuangXiData;
			}
			set
			{
				_ShouHuangXiData = value;
			}
		}

		/// <summary>
		/// Three separate ZigZag int lists under tags 144 to 146. Any alignment of their indexes is
		/// kept only by the code that fills them.
		/// </summary>
		[ProtoMember(144, Name = "EquipShenBingLevel", DataFormat = DataFormat.ZigZag)]
		public List<int> EquipShenBingLevel => _EquipShenBingLevel;

		[ProtoMember(145, Name = "EquipBaoShiLevel", DataFormat = DataFormat.ZigZag)]
		public List<int> EquipBaoShiLevel => _EquipBaoShiLevel;

		[ProtoMember(146, Name = "EquipGongZhenLevel", DataFormat = DataFormat.ZigZag)]
		public List<int> EquipGongZhenLevel => _EquipGongZhenLevel;

		[ProtoMember(147, IsRequired = false, Name = "ShenZhuangData", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public SMDShenZhuangData ShenZhuangData
		{
			get
			{
				return _ShenZhuangData;
			}
			set
			{
				_ShenZhuangData = value;
			}
		}

		[DefaultValue(null)]
		[ProtoMember(148, IsRequired = false, Name = "ShenShiData", DataFormat = DataFormat.Default)]
		public SMDShenShiData ShenShiData
		{
			get
			{
				return _ShenShiData;
			}
			set
			{
				_ShenShiData = value;
			}
		}

		[ProtoMember(149, IsRequired = false, Name = "ShenZhiJingData", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public SMDShenZhiJingData ShenZhiJingData
		{
			get
			{
				return _ShenZhiJingData;
			}
			set
			{
				_ShenZhiJingData = value;
			}
		}

		[ProtoMember(150, Name = "EquipFavActiveData", DataFormat = DataFormat.Default)]
		public List<SMDEquipFavActiveUnit> EquipFavActiveData => _EquipFavActiveData;

		/// <summary>
		/// An optional index using the same nullable-plus-Specified pattern as CurrentEquipIndex.
		/// It reads 0 when unset.
		/// </summary>
		[ProtoMember(151, IsRequired = false, Name = "CurrentFavIndex", DataFormat = DataFormat.ZigZag)]
		public int CurrentFavIndex
		{
			get
			{
				int valueOrDefault = _CurrentFavIndex.GetValueOrDefault();
				if (!_CurrentFavIndex.HasValue)
				{
					valueOrDefault = 0;
				}
				return valueOrDefault;
			}
			set
			{
				_CurrentFavIndex = value;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public bool CurrentFavIndexSpecified
		{
			get
			{
				return _CurrentFavIndex.HasValue;
			}
			set
			{
				if (value == !_CurrentFavIndex.HasValue)
				{
					// Turning the flag on while unset stores 0. Turning it off while set stores
					// null, which removes tag 151 from the output.
					_CurrentFavIndex = (value ? new int?(CurrentFavIndex) : ((int?)null));
				}
			}
		}

		private bool ShouldSerializeCurrentFavIndex()
		{
			return CurrentFavIndexSpecified;
		}

		private void ResetCurrentFavIndex()
		{
			CurrentFavIndexSpecified = false;
		}

		[ProtoMember(152, IsRequired = false, Name = "YuanShenData", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public SMDYuanShenData YuanShenData
		{
			get
			{
				return _YuanShenData;
			}
			set
			{
				_YuanShenData = value;
			}
		}

		[DefaultValue(null)]
		[ProtoMember(153, IsRequired = false, Name = "LongTimeTickStruct", DataFormat = DataFormat.Default)]
		public SMDLongTimeTickStruct LongTimeTickStruct
		{
			get
			{
				return _LongTimeTickStruct;
			}
			set
			{
				_LongTimeTickStruct = value;
			}
		}

		[DefaultValue(null)]
		[ProtoMember(154, IsRequired = false, Name = "Dreamland", DataFormat = DataFormat.Default)]
		public SMDDreamland Dreamland
		{
			get
			{
				return _Dreamland;
			}
			set
			{
				_Dreamland = value;
			}
		}

		[DefaultValue(null)]
		[ProtoMember(155, IsRequired = false, Name = "StarCraftUserData", DataFormat = DataFormat.Default)]
		public SMDStarCraftUserData StarCraftUserData
		{
			get
			{
				return _StarCraftUserData;
			}
			set
			{
				_StarCraftUserData = value;
			}
		}

		[ProtoMember(156, IsRequired = false, Name = "ChangeJobEightUserData", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public SMDChangeJobEightUserData ChangeJobEightUserData
		{
			get
			{
				return _ChangeJobEightUserData;
			}
			set
			{
				_ChangeJobEightUserData = value;
			}
		}

		[ProtoMember(157, IsRequired = false, Name = "OldGodData", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public SMDOldGodData OldGodData
		{
			get
			{
				return _OldGodData;
			}
			set
			{
				_OldGodData = value;
			}
		}

		/// <summary>
		/// An optional long under tag 158. It reads 0L when unset, and any assignment makes it
		/// present.
		/// </summary>
		[ProtoMember(158, IsRequired = false, Name = "QiYuanBaoGeFreeEndTime", DataFormat = DataFormat.ZigZag)]
		public long QiYuanBaoGeFreeEndTime
		{
			get
			{
				long valueOrDefault = _QiYuanBaoGeFreeEndTime.GetValueOrDefault();
				if (!_QiYuanBaoGeFreeEndTime.HasValue)
				{
					valueOrDefault = 0L;
				}
				return valueOrDefault;
			}
			set
			{
				_QiYuanBaoGeFreeEndTime = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool QiYuanBaoGeFreeEndTimeSpecified
		{
			get
			{
				return _QiYuanBaoGeFreeEndTime.HasValue;
			}
			set
			{
				if (value == !_QiYuanBaoGeFreeEndTime.HasValue)
				{
					// Applies the same presence transition as the other optional scalars: on for
					// an unset field gives an explicit 0L, and off for a set field gives null.
					_QiYuanBaoGeFreeEndTime = (value ? new long?(QiYuanBaoGeFreeEndTime) : ((long?)null));
				}
			}
		}

		private bool ShouldSerializeQiYuanBaoGeFreeEndTime()
		{
			return QiYuanBaoGeFreeEndTimeSpecified;
		}

		private void ResetQiYuanBaoGeFreeEndTime()
		{
			QiYuanBaoGeFreeEndTimeSpecified = false;
		}

		/// <summary>
		/// Carries the highest tag in this contract, 159. A new member needs a number not already
		/// used above. Giving a different member a number used before would make existing data
		/// decode into the wrong member.
		/// </summary>
		[ProtoMember(159, IsRequired = false, Name = "FanLiFuData", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public SMDFanLiFuData FanLiFuData
		{
			get
			{
				return _FanLiFuData;
			}
			set
			{
				_FanLiFuData = value;
			}
		}

		/// <summary>
		/// An explicit IExtensible implementation, reachable only through an IExtensible reference.
		/// protobuf-net calls it to store unrecognized fields while reading and to fetch them again
		/// while writing.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// Passes the field by ref so that an extension created on first use, when
			// createIfMissing is true, is kept in this object for later calls. When
			// createIfMissing is false and nothing has been stored, no extension is created.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
