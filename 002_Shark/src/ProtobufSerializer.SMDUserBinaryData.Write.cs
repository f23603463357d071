/*
 * Serializes one Shark.SMDUserBinaryData into protocol buffer wire format through protobuf-net's
 * ProtoWriter, as one static Write overload inside a TypeModel subclass. It first reads most
 * properties into locals, then emits fields 1 to 269 in ascending order, recursing into the Write
 * overload that matches each nested message's static type and wrapping every nested message in a
 * StartSubItem/EndSubItem pair on the same writer. Scalars without a flag are written
 * unconditionally, references are skipped when null, and many later scalars are written only when
 * a companion Specified property is true. Extension data held by the instance is appended after
 * every known field.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Shark;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
		/// <summary>
		/// The caller owns the outer framing: for top-level use nothing precedes these fields, and
		/// for nested use the caller has already written a field header and opened a sub-item. This
		/// method writes only the message's own fields into whatever position the writer is at. A
		/// null instance fails at the GetType call below with a NullReferenceException, before any
		/// byte is written.
		/// </summary>
		private static void Write(Shark.SMDUserBinaryData instance, ProtoBuf.ProtoWriter writer)
	    {
	        // Only the exact runtime type passes. An instance of a class derived from
	        // SMDUserBinaryData goes to ThrowUnexpectedSubtype instead of being written with the
	        // base layout. The check runs before any property getter, so a rejected instance
	        // leaves the writer untouched. The if has no braces, so only the throw call is
	        // conditional.
	        if (instance.GetType() != typeof(Shark.SMDUserBinaryData))
	            TypeModel.ThrowUnexpectedSubtype(typeof(Shark.SMDUserBinaryData), instance.GetType());
	            // Despite its deeper indentation, this line is not inside the preceding if and
	            // runs for every accepted instance. From here down to the first write, each
	            // unguarded property getter runs exactly once and its result is held in a local.
	            // Every getter that has no Specified flag therefore finishes before the first byte
	            // reaches the writer, and one that throws leaves this method's output empty.
	            var tmp1 = instance.ShowStarSoulIndex;
	        // A reference-typed local holds whatever reference the getter returned, so the nested
	        // object itself is only walked later, when its field is written. The local's declared
	        // type also fixes, at compile time, which Write overload serializes it further down.
	        // Changing the property's type without changing this declaration stops the method from
	        // compiling, so it can't silently pick another layout.
	        Shark.SMDStarSoulAndHunJiangData tmp2 = instance.StarSoulAndHunJiangData;
	        // A List local can be null, empty or populated. Null and empty both produce no bytes
	        // for the field, so a reader cannot tell them apart. Only a list with elements emits
	        // anything: one tagged entry per element, in the order the list enumerates them.
	        System.Collections.Generic.List<Shark.SMDSmeltBody> tmp3 = instance.SmeltBodyData;
	        System.Collections.Generic.List<Shark.SMDSmeltBodyElement> tmp4 = instance.SmeltBodyElemetData;
	        System.Collections.Generic.List<Shark.SMDGodEquipStr> tmp5 = instance.GodEquipsStrengthen;
	        System.Collections.Generic.List<Shark.SMDEquipInlayUnit> tmp6 = instance.EquipInlayData;
	        // ApplyGuildId and InviteGuildId are both List<long>, bound for fields 7 and 8.
	        // Swapping these two locals would still compile and would silently exchange the two
	        // lists on the wire, because nothing but the field number passed to WriteFieldHeader
	        // tells them apart.
	        System.Collections.Generic.List<long> tmp7 = instance.ApplyGuildId;
	        System.Collections.Generic.List<long> tmp8 = instance.InviteGuildId;
	        System.Collections.Generic.List<System.Int32> tmp9 = instance.LifeSkillIds;
	        // A var local takes the property's declared type. The write call chosen for it later
	        // (WriteInt32, WriteInt64 or WriteBoolean) must accept that type. Widening a property
	        // from int to long makes its WriteInt32 call fail to compile, because long has no
	        // implicit conversion to int, rather than truncating the value at run time.
	        var tmp10 = instance.Vitality;
	        string tmp11 = instance.PetName;
	        var tmp12 = instance.PetBigLevel;
	        var tmp13 = instance.PetSmallLevel;
	        var tmp14 = instance.PetCurExp;
	        var tmp15 = instance.SelMountIdx;
	        var tmp16 = instance.SelSkillIdx;
	        Shark.SMDPetData tmp17 = instance.PetData;
	        System.Collections.Generic.List<Shark.SMDPetSoulStoneUnit> tmp18 = instance.PetSoulStone;
	        System.Collections.Generic.List<Shark.SMDGoodInfo> tmp19 = instance.RandomGoods;
	        System.Collections.Generic.List<Shark.SMDZhenFa> tmp20 = instance.ZhenFaData;
	        System.Collections.Generic.List<Shark.NineStarUnit> tmp21 = instance.NineStarData;
	        System.Collections.Generic.List<System.Int32> tmp22 = instance.WuMingLevelList;
	        Shark.SMDGuildAlert tmp23 = instance.GuildAlert;
	        var tmp24 = instance.GuildSceneInstId;
	        System.Collections.Generic.List<System.Int32> tmp25 = instance.TowerData;
	        System.Collections.Generic.List<Shark.SMDAchievementUnitData> tmp26 = instance.Achievements;
	        System.Collections.Generic.List<Shark.SMDMailData> tmp27 = instance.MailData;
	        System.Collections.Generic.List<Shark.StarSoulIllusionUnit> tmp28 = instance.StarSoulIllusionData;
	        System.Collections.Generic.List<Shark.SMDTitleUnitData> tmp29 = instance.Titles;
	        System.Collections.Generic.List<Shark.SMDTeamShipUnit> tmp30 = instance.TeamShipData;
	        var tmp31 = instance.PvpButton;
	        Shark.SMDPetTreasureData tmp32 = instance.PetTreasureData;
	        Shark.SMDBloodData tmp33 = instance.BloodData;
	        var tmp34 = instance.LastLogoutTime;
	        var tmp35 = instance.CopyScenePass;
	        // Byte arrays go out as opaque length-delimited blobs, here and at field 77. The bytes
	        // are copied to the output with no interpretation. A null array means the field is
	        // omitted, while an empty array is not null and still produces a header and a zero
	        // length.
	        byte[] tmp36 = instance.FunctionOpen;
	        var tmp37 = instance.SelStarSkyIndex;
	        Shark.SMDAvatarData tmp38 = instance.AvatarData;
	        var tmp39 = instance.HelpMoney;
	        var tmp40 = instance.VipLvl;
	        System.Collections.Generic.List<System.Int32> tmp41 = instance.Formation;
	        System.Collections.Generic.List<Shark.SMDImpactData> tmp42 = instance.ImpactData;
	        Shark.SMDGuideGrowUpData tmp43 = instance.GuideGrowUpData;
	        var tmp44 = instance.PetPoint;
	        System.Collections.Generic.List<Shark.SMDWingUnit> tmp45 = instance.WingUnits;
	        var tmp46 = instance.LastDeathTime;
	        Shark.SMDWarehouseData tmp47 = instance.WardhouseData;
	        var tmp48 = instance.PvpPunishTime;
	        var tmp49 = instance.BanStartTime;
	        var tmp50 = instance.BanEndTime;
	        var tmp51 = instance.TeamId;
	        System.Collections.Generic.List<System.Int32> tmp52 = instance.EquipStrengthenLvl;
	        var tmp53 = instance.BanOptTime;
	        var tmp54 = instance.BanStatus;
	        string tmp55 = instance.BanReason;
	        string tmp56 = instance.PartnerName;
	        var tmp57 = instance.PartnerGuid;
	        var tmp58 = instance.MarriageDate;
	        System.Collections.Generic.List<System.Int32> tmp59 = instance.EquipStrengthenExp;
	        var tmp60 = instance.NextFreeWishTime;
	        System.Collections.Generic.List<System.Int64> tmp61 = instance.XiLianAttrAndValue;
	        var tmp62 = instance.StarSoulLevel;
	        var tmp63 = instance.StarSoulCurExp;
	        System.Collections.Generic.List<System.Int32> tmp64 = instance.GodEngineryLvl;
	        System.Collections.Generic.List<System.Int32> tmp65 = instance.GodEngineryExp;
	        var tmp66 = instance.ChangeJobLevel;
	        var tmp67 = instance.ChangeJobStage;
	        System.Collections.Generic.List<Shark.SMDTreasureRecord> tmp68 = instance.TreasureRecord;
	        System.Collections.Generic.List<Shark.SMDTreasureWarehouse> tmp69 = instance.TreasureWarehouse;
	        var tmp70 = instance.TreasureValue;
	        var tmp71 = instance.TreasureMoney;
	        var tmp72 = instance.ExpCSBestRecord;
	        System.Collections.Generic.List<Shark.SMDSuitData> tmp73 = instance.EquipSuitDataList;
	        Shark.SMDRuneData tmp74 = instance.RuneData;
	        string tmp75 = instance.KillerName;
	        var tmp76 = instance.KillerGuid;
	        byte[] tmp77 = instance.MissionSectionReward;
	        var tmp78 = instance.MissionSectionProc;
	        var tmp79 = instance.RunesTreasureValue;
	        var tmp80 = instance.FreeRunesTreasureTime;
	        Shark.SMDVIPInfo tmp81 = instance.VIPInfo;
	        var tmp82 = instance.ExpCSMonsterKill;
	        var tmp83 = instance.ExpCSExpGain;
	        Shark.SMDPushSettingUnit tmp84 = instance.PushSetting;
	        var tmp85 = instance.TodayConsumption;
	        var tmp86 = instance.ScenePoint;
	        System.Collections.Generic.List<System.Int32> tmp87 = instance.ActiveShenTongList;
	        var tmp88 = instance.YueKaStage;
	        var tmp89 = instance.CollectActivityEnd;
	        Shark.SMDJuHunData tmp90 = instance.JuHunData;
	        Shark.SMDArtifactData tmp91 = instance.ArtifactData;
	        var tmp92 = instance.RechargeGiftTime;
	        var tmp93 = instance.ClearPkValueTime;
	        System.Collections.Generic.List<Shark.SMDChangeShenTongInfo> tmp94 = instance.ChangeShenTongInfo;
	        Shark.SMDTianFuData tmp95 = instance.TianFuData;
	        Shark.SMDOfflineReward tmp96 = instance.OfflineData;
	        var tmp97 = instance.ExpCSExpLost;
	        Shark.SMDShenShouData tmp98 = instance.ShenShouData;
	        System.Collections.Generic.List<Shark.SMDGoodInfo> tmp99 = instance.XianGouGoods;
	        Shark.SMDActivityAvatarData tmp100 = instance.ActivityAvatarData;
	        Shark.SMDLadderData tmp101 = instance.LadderData1v1;
	        Shark.SMDMonitorData tmp102 = instance.MonitorData;
	        System.Collections.Generic.List<Shark.SMDJingXiXianGouUnit> tmp103 = instance.JingXiXianGouData;
	        Shark.SMDWorldCupUserData tmp104 = instance.WorldCupData;
	        Shark.SMDEquipFuLingData tmp105 = instance.EquipFuLingData;
	        Shark.SMDBenYuanData tmp106 = instance.BenYuanData;
	        // Despite its name, ChannelGiftList is a single SMDUCGiftInfo. It goes out as one
	        // nested message at field 107, not as a repeated field, so a reader expecting several
	        // entries gets at most one.
	        Shark.SMDUCGiftInfo tmp107 = instance.ChannelGiftList;
	        Shark.SMDLingBaoData tmp108 = instance.LingBaoData;
	        // Locals declared without an initializer belong to fields guarded by a Specified flag.
	        // Each is assigned only inside its guard, so the matching getter runs only when the
	        // flag is true, and definite-assignment rules guarantee it is never read before that.
	        // Their suffixes stop matching field numbers: this one feeds field 109, but tmp111
	        // goes to field 110, tmp112 to field 111, and the gap keeps growing.
	        System.Int64 tmp109;
	        System.Collections.Generic.List<System.Int32> tmp111 = instance.FuLiDaTingData;
	        System.Int32 tmp112;
	        System.Int64 tmp114;
	        System.Int64 tmp116;
	        System.Int32 tmp118;
	        System.Int64 tmp120;
	        System.Int32 tmp122;
	        Shark.SMDJieYuanData tmp124 = instance.JieYuanData;
	        System.Collections.Generic.List<Shark.SMDJieSoulStoneUnit> tmp125 = instance.JieSoulStone;
	        System.Collections.Generic.List<Shark.SMDShengLingUnit> tmp126 = instance.ShengLingData;
	        Shark.SMDRandomShopInfo tmp127 = instance.RandomShopInfo;
	        Shark.SMDLevelSealData tmp128 = instance.LevelSealData;
	        Shark.SMDPeiShiData tmp129 = instance.PeiShiData;
	        Shark.SMDXingHunData tmp130 = instance.XingHunData;
	        Shark.SMDZhuanJingData tmp131 = instance.ZhuanJingData;
	        Shark.SMDTeZhiData tmp132 = instance.TeZhiData;
	        System.Int32 tmp133;
	        System.Int64 tmp135;
	        System.Int32 tmp137;
	        System.Collections.Generic.List<Shark.SMDLotteryGrnt> tmp139 = instance.LotteryGrntData;
	        System.Collections.Generic.List<Shark.SMDDropBoxRefix> tmp140 = instance.DropBoxRefixData;
	        Shark.SMDEmotionData tmp141 = instance.EmotionData;
	        Shark.SMDKneadFaceFinalData tmp142 = instance.KneadFaceFinalData;
	        System.Collections.Generic.List<System.Int32> tmp143 = instance.RealmFinishTargets;
	        // String locals of the guarded kind get a second test when written. Besides the
	        // Specified flag, a null value is skipped, so for fields 134 and 136 a flag set to
	        // true with a null string still emits nothing.
	        System.String tmp144;
	        System.Int32 tmp146;
	        System.String tmp148;
	        System.Int64 tmp150;
	        System.Int32 tmp152;
	        System.Int64 tmp154;
	        System.Int32 tmp156;
	        System.Int32 tmp158;
	        System.Collections.Generic.List<Shark.SMDEquipFavActiveUnit> tmp160 = instance.EquipActiveData;
	        System.Collections.Generic.List<Shark.SMDZheKouShangDianUnit> tmp161 = instance.ZheKouShangDianData;
	        Shark.SMDPuzzleData tmp162 = instance.PuzzleData;
	        Shark.SMDWitCompeteData tmp163 = instance.WitCompeteData;
	        Shark.SMDInheritData tmp164 = instance.InheritData;
	        Shark.SMDKneadFaceFinalData tmp165 = instance.PartnerKneadfaceData;
	        System.Int32 tmp166;
	        System.Int64 tmp168;
	        System.Int64 tmp170;
	        System.Collections.Generic.List<System.Int32> tmp172 = instance.TimingBox;
	        System.Collections.Generic.List<System.Int32> tmp173 = instance.MoXiangYaBoss;
	        var tmp174 = instance.EquipTreasureValue;
	        System.Collections.Generic.List<System.Int32> tmp175 = instance.TimeLimitBagData;
	        System.Collections.Generic.List<System.Int32> tmp176 = instance.RealmAddAttributeID;
	        Shark.SMDPeelFruitsData tmp177 = instance.PeelFruitsData;
	        System.Collections.Generic.List<Shark.SMDFirstRechargeData> tmp178 = instance.FirstRechargeData;
	        Shark.SMDLingGangData tmp179 = instance.LingGangData;
	        Shark.SMDLingYuanGouData tmp180 = instance.LingYuanGouData;
	        System.Collections.Generic.List<Shark.MondayLuckDrawNotice> tmp181 = instance.PersonMondayLuckDrawNotice;
	        Shark.AvatarColorInfo tmp182 = instance.PartnerHairColorInfo;
	        Shark.SMDDestinyData tmp183 = instance.DestinyData;
	        Shark.SMDTaiGuRelicData tmp184 = instance.TaiGuRelicData;
	        System.Int32 tmp185;
	        System.Int32 tmp187;
	        Shark.SMDSevenStartData tmp189 = instance.SevenStartData;
	        System.Int32 tmp190;
	        Shark.SMDQianKunDuoBaoData tmp192 = instance.QianKunDuoBaoData;
	        Shark.SMDCardActivityData tmp193 = instance.CardActivityData;
	        Shark.SMDMarryXinWuInfo tmp194 = instance.MarryXinWuInfo;
	        Shark.SMDMarryGiftInfo tmp195 = instance.MarryGiftInfo;
	        Shark.SMDMarryGiftInfo tmp196 = instance.MarryGiftPatInfo;
	        Shark.SMDMarryActivityShopData tmp197 = instance.MarryShopData;
	        Shark.SMDExtraField tmp198 = instance.ExtraField;
	        Shark.SMDMarryDailyMission tmp199 = instance.MarryDailyMission;
	        Shark.SMDMarryRewardData tmp200 = instance.MarryRewardData;
	        Shark.SMDAncientSealData tmp201 = instance.AncientSealData;
	        System.Collections.Generic.List<Shark.SMDRealmPracticeData> tmp202 = instance.RealmPracticeDataList;
	        Shark.SMDAncientSealShopData tmp203 = instance.AncientSealShopData;
	        System.Collections.Generic.List<Shark.SMDEquipFusionData> tmp204 = instance.EquipFusionData;
	        var tmp205 = instance.BossMoney;
	        Shark.SMDChickenFightReward tmp206 = instance.ChickenFightReward;
	        Shark.SMDChickenMysteryGift tmp207 = instance.ChickenMysteryGift;
	        Shark.SMDChickenLittleData tmp208 = instance.ChickenLittleData;
	        System.Collections.Generic.List<Shark.SMDTianCiHongFuData> tmp209 = instance.TianCiHongFuData;
	        System.Collections.Generic.List<Shark.SMDStarWishBottleData> tmp210 = instance.StarWishBottleData;
	        var tmp211 = instance.StarWishValue;
	        Shark.SMDExpGlobe tmp212 = instance.ExpGlobe;
	        System.Collections.Generic.List<System.Int32> tmp213 = instance.SpokesmanDataList;
	        System.Int32 tmp214;
	        var tmp216 = instance.GreetingCardSerial;
	        System.Collections.Generic.List<Shark.SMDGreetingCard> tmp217 = instance.GreetingCardList;
	        Shark.SMDShenWangZhanJingData tmp218 = instance.ShenWangZhanJingData;
	        Shark.SMDWarPetBaseData tmp219 = instance.WarPetBaseData;
	        Shark.SMDCombatPetSceneData tmp220 = instance.CombatPetUnits;
	        Shark.SMDWanGuQiBaoMissionData tmp221 = instance.WanGuQiBaoMissionData;
	        Shark.SMDWanGuQiBaoPropData tmp222 = instance.WanGuQiBaoPropData;
	        System.Int32 tmp223;
	        Shark.SMDBattlefieldData tmp225 = instance.BattlefieldData;
	        System.Int32 tmp226;
	        Shark.SMDSoulPowerData tmp228 = instance.SoulPowerData;
	        System.Int32 tmp229;
	        System.Int32 tmp231;
	        System.Int32 tmp233;
	        System.Int32 tmp235;
	        System.Int32 tmp237;
	        Shark.SMDXingYunUserData tmp239 = instance.XingYunUserData;
	        Shark.SMDChangeJobSixUserData tmp240 = instance.ChangeJobSixUserData;
	        System.Int32 tmp241;
	        System.Int32 tmp243;
	        System.Int32 tmp245;
	        System.Int32 tmp247;
	        System.Collections.Generic.List<Shark.SMDXianYuZhiYiData> tmp249 = instance.XianYuZhiYiData;
	        Shark.SMDZhuTianBaoLunData tmp250 = instance.ZhuTianBaoLunData;
	        Shark.SMDLingGangXuLing tmp251 = instance.LingGangXuLing;
	        Shark.SMDJiLingData tmp252 = instance.JiLingData;
	        System.Int32 tmp253;
	        System.Int32 tmp255;
	        System.Int32 tmp257;
	        System.Int32 tmp259;
	        System.Int32 tmp261;
	        System.Int32 tmp263;
	        System.Int32 tmp265;
	        System.Collections.Generic.List<System.Int32> tmp267 = instance.AutoBindData;
	        Shark.SMDShouHuanXiData tmp268 = instance.ShouHuangXiData;
	        System.Collections.Generic.List<System.Int32> tmp269 = instance.EquipShenBingLevel;
	        System.Collections.Generic.List<System.Int32> tmp270 = instance.EquipBaoShiLevel;
	        System.Collections.Generic.List<System.Int32> tmp271 = instance.EquipGongZhenLevel;
	        Shark.SMDItemCreatLimitList tmp272 = instance.itemCreatLimit;
	        System.Int64 tmp273;
	        Shark.SMDShenZhiJingData tmp275 = instance.ShenZhiJingData;
	        Shark.SMDYuanShenData tmp276 = instance.YuanShenData;
	        Shark.SMDShenShiData tmp277 = instance.ShenShiData;
	        Shark.SMDShenZhuangData tmp278 = instance.ShenZhuangData;
	        System.Int32 tmp279;
	        System.Collections.Generic.List<Shark.SMDEquipFavActiveUnit> tmp281 = instance.EquipFavActiveData;
	        // This is the only floating-point field, bound for field 237. It is written with
	        // Fixed32 encoding, so its payload is always four bytes whatever the value, unlike the
	        // varint integers around it, whose size grows with magnitude.
	        System.Single tmp282;
	        System.Int32 tmp284;
	        System.Int32 tmp286;
	        System.Int32 tmp288;
	        Shark.SMDLongTimeTickStruct tmp290 = instance.LongTimeTickStruct;
	        Shark.SMDDreamland tmp291 = instance.Dreamland;
	        Shark.SMDChengZhangLibaoData tmp292 = instance.ChengZhangLibaoData;
	        Shark.SMDWuShuangZhanLingData tmp293 = instance.WuShuangZhanLingData;
	        Shark.SMDShenYuUserData tmp294 = instance.ShenYuData;
	        Shark.SMDStarCraftUserData tmp295 = instance.StarCraftUserData;
	        Shark.SMDSolreLiaBaoGeData tmp296 = instance.SolreLiaBaoGeData;
	        System.Int32 tmp297;
	        Shark.SMDChangeJobEightUserData tmp299 = instance.ChangeJobEightUserData;
	        Shark.SMDOldGodData tmp300 = instance.OldGodData;
	        Shark.SMDTreasureHuntData tmp301 = instance.TreasureHuntData;
	        System.Int64 tmp302;
	        Shark.SMDBlackCardData tmp304 = instance.BlackCardData;
	        Shark.SMDJuBaoPenData tmp305 = instance.JuBaoPenData;
	        System.Int64 tmp306;
	        Shark.SMDPrayData tmp308 = instance.PrayData;
	        System.Collections.Generic.List<Shark.SMDPrivilegeUnit> tmp309 = instance.PrivilegeList;
	        System.Collections.Generic.List<Shark.SMDDirectPurchaseDailyGift> tmp310 = instance.DirectPurchaseDailyGift;
	        Shark.SMDVipHaoliData tmp311 = instance.VipHaoliData;
	        System.Collections.Generic.List<Shark.SMDMaiDianData> tmp312 = instance.MaiDianList;
	        System.Collections.Generic.List<Shark.SMDRebateUnit> tmp313 = instance.RebateList;
	        Shark.SMDRechargeActivityData tmp314 = instance.MergeRechargeActivityData;
	        System.Collections.Generic.List<Shark.SMDRechargeActivityData> tmp315 = instance.RechargeActivityList;
	        System.Collections.Generic.List<Shark.SMDZaDanData> tmp316 = instance.ZaDanData;
	        System.Collections.Generic.List<Shark.SMDGoldenBadgeData> tmp317 = instance.GoldenBadgeList;
	        Shark.SMDJuBaoFuDaiLotteryData tmp318 = instance.JuBaoFuDaiLotteryData;
	        Shark.SMDFanLiFuData tmp319 = instance.FanLiFuData;
	        Shark.SMDArenaUserData tmp320 = instance.ArenaUserData;
	        // Field 269, the highest number written, comes from this last local. Adding a field
	        // means adding a local here and a write before the extension-data call at the end,
	        // under a number not used above. Two properties written under one number would reach
	        // any reader as a single field and couldn't be told apart.
	        Shark.SMDUserCollectData tmp321 = instance.UserCollectData;
	        {
		        // Each scalar is a header followed by a value. The header is a varint of field
		        // number times eight plus the wire-type code, which is 0 for Variant. For field 1
		        // that is 1*8+0 = 8, the single byte 0x08, so a ShowStarSoulIndex of 3 becomes the
		        // two bytes 08 03. Fields 1 to 15 fit their header in one byte; fields 16 to 2047
		        // need two.
		        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		        // Field 1 is written even when its value is zero, so it is present in every
		        // output. A negative Int32 in Variant form is sign-extended to 64 bits and costs
		        // ten bytes: -1 becomes nine 0xFF bytes followed by 0x01. By contrast, 300 costs
		        // two bytes, AC 02.
		        ProtoWriter.WriteInt32(tmp1, writer);
		        // A nested message is written only when non-null. A null StarSoulAndHunJiangData
		        // leaves field 2 absent from the output, and a reader sees that exactly as if the
		        // object had never been set.
		        if (tmp2 != null)
		        {
			        // WireType.String is protobuf's length-delimited wire type (code 2), used for
			        // text, byte blobs and nested messages alike. The header for field 2 is 2*8+2
			        // = 18, the single byte 0x12.
			        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			        // StartSubItem opens a length-prefixed region for the nested message and
			        // returns a token, which must be handed back to EndSubItem on the same writer.
			        // The prefix depends on how many bytes the nested fields take, which is not
			        // known until they have been written. A nested message whose fields take 5
			        // bytes ends up as 12 05 followed by those 5 bytes.
			        var token = ProtoWriter.StartSubItem(tmp2, writer);
			        // Overload resolution picks the Write method for the static type
			        // SMDStarSoulAndHunJiangData. That overload writes only the nested message's
			        // own fields, leaving the framing to the Start/End pair around it, the same
			        // way this method relies on its own caller.
			        Write(tmp2, writer);
			        // EndSubItem closes the region and settles its length. Start and End calls
			        // must nest strictly, like brackets. A missing End, or an End given another
			        // token, would corrupt the lengths of every enclosing message.
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        // Repeated message fields are written unpacked. Each element repeats the field 3
		        // header and gets its own sub-item, and readers rebuild the list by appending each
		        // occurrence in the order it arrives, so the list order survives a round trip.
		        if (tmp3 != null)
		        {
			        // foreach over a List throws InvalidOperationException if the list is modified
			        // during enumeration. Because these lists are only reached here, after the
			        // snapshot, a concurrent change would stop the write partway through the
			        // message.
			        foreach (Shark.SMDSmeltBody item in tmp3)
			        {
				        ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				        var token = ProtoWriter.StartSubItem(item, writer);
				        Write(item, writer);
				        ProtoWriter.EndSubItem(token, writer);
			        }
		        }
		        if (tmp4 != null)
		        {
			        foreach (Shark.SMDSmeltBodyElement item in tmp4)
			        {
				        ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				        var token = ProtoWriter.StartSubItem(item, writer);
				        Write(item, writer);
				        ProtoWriter.EndSubItem(token, writer);
			        }
		        }
		        if (tmp5 != null)
		        {
			        foreach (Shark.SMDGodEquipStr item in tmp5)
			        {
				        ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
				        var token = ProtoWriter.StartSubItem(item, writer);
				        Write(item, writer);
				        ProtoWriter.EndSubItem(token, writer);
			        }
		        }
		        if (tmp6 != null)
		        {
			        foreach (Shark.SMDEquipInlayUnit item in tmp6)
			        {
				        ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
				        var token = ProtoWriter.StartSubItem(item, writer);
				        Write(item, writer);
				        ProtoWriter.EndSubItem(token, writer);
			        }
		        }
		        // Repeated scalars are also unpacked, not packed into one length-prefixed block. A
		        // list [5, 300] for field 7 becomes 38 05 38 AC 02: the header 7*8+0 = 56 (0x38)
		        // comes before every value.
		        if (tmp7 != null)
		        {
			        foreach (System.Int64 item in tmp7)
			        {
				        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
				        // WriteInt64 writes the long as a plain varint, seven value bits per byte.
				        // A small positive id such as 300 takes two bytes, while any negative id
				        // takes the full ten.
				        ProtoWriter.WriteInt64(item, writer);
			        }
		        }
		        if (tmp8 != null)
		        {
			        foreach (System.Int64 item in tmp8)
			        {
				        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
				        ProtoWriter.WriteInt64(item, writer);
			        }
		        }
		        if (tmp9 != null)
		        {
			        foreach (System.Int32 item in tmp9)
			        {
				        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
				        ProtoWriter.WriteInt32(item, writer);
			        }
		        }
		        // Like the other scalars without a Specified flag, Vitality has no presence
		        // marker. A stored 0 is written as a real 0, and a reader can't tell it apart from
		        // a value that was never meaningfully set.
		        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
		        ProtoWriter.WriteInt32(tmp10, writer);
		        // Strings are skipped only when null. An empty string still produces a header and
		        // a zero length byte, so null and empty differ on the wire. "ab" for field 11
		        // gives 5A 02 61 62, where the header is 11*8+2 = 90 (0x5A).
		        if (tmp11 != null)
		        {
			        ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
			        // WriteString encodes the text as UTF-8 and prefixes its byte count, not its
			        // character count. Two characters that each need three UTF-8 bytes get a
			        // length of 6.
			        ProtoWriter.WriteString(tmp11, writer);
		        }
		        ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
		        ProtoWriter.WriteInt32(tmp12, writer);
		        ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
		        ProtoWriter.WriteInt32(tmp13, writer);
		        ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
		        ProtoWriter.WriteInt32(tmp14, writer);
		        ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
		        ProtoWriter.WriteInt32(tmp15, writer);
		        // Field 16 is the first whose header needs two bytes: 16*8+0 = 128 varint-encodes
		        // as 80 01. Field 15's header, 120, fits in the single byte 0x78.
		        ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
		        ProtoWriter.WriteInt32(tmp16, writer);
		        if (tmp17 != null)
		        {
			        ProtoWriter.WriteFieldHeader(17, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp17, writer);
			        Write(tmp17, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp18 != null)
		        {
			        foreach (Shark.SMDPetSoulStoneUnit item in tmp18)
			        {
				        ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
				        var token = ProtoWriter.StartSubItem(item, writer);
				        Write(item, writer);
				        ProtoWriter.EndSubItem(token, writer);
			        }
		        }
		        if (tmp19 != null)
		        {
			        // SMDGoodInfo also serves field 99 (XianGouGoods). Both lists go through the
			        // same Write overload, so only the field numbers keep them apart, and any
			        // change to how SMDGoodInfo is written shows up in both fields at once.
			        foreach (Shark.SMDGoodInfo item in tmp19)
			        {
				        ProtoWriter.WriteFieldHeader(19, WireType.String, writer);
				        var token = ProtoWriter.StartSubItem(item, writer);
				        Write(item, writer);
				        ProtoWriter.EndSubItem(token, writer);
			        }
		        }
		        if (tmp20 != null)
		        {
			        foreach (Shark.SMDZhenFa item in tmp20)
			        {
				        ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
				        var token = ProtoWriter.StartSubItem(item, writer);
				        Write(item, writer);
				        ProtoWriter.EndSubItem(token, writer);
			        }
		        }
		        if (tmp21 != null)
		        {
			        foreach (Shark.NineStarUnit item in tmp21)
			        {
				        ProtoWriter.WriteFieldHeader(21, WireType.String, writer);
				        var token = ProtoWriter.StartSubItem(item, writer);
				        Write(item, writer);
				        ProtoWriter.EndSubItem(token, writer);
			        }
		        }
		        if (tmp22 != null)
		        {
			        foreach (System.Int32 item in tmp22)
			        {
				        ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
				        ProtoWriter.WriteInt32(item, writer);
			        }
		        }
		        // Single nested messages like GuildAlert use the same null rule and framing as
		        // field 2. Only the header changes: 23*8+2 = 186, encoded BA 01.
		        if (tmp23 != null)
		        {
			        ProtoWriter.WriteFieldHeader(23, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp23, writer);
			        Write(tmp23, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer);
		        ProtoWriter.WriteInt32(tmp24, writer);
		        if (tmp25 != null)
		        {
			        foreach (System.Int32 item in tmp25)
			        {
				        ProtoWriter.WriteFieldHeader(25, WireType.Variant, writer);
				        ProtoWriter.WriteInt32(item, writer);
			        }
		        }
		        if (tmp26 != null)
		        {
			        foreach (Shark.SMDAchievementUnitData item in tmp26)
			        {
				        ProtoWriter.WriteFieldHeader(26, WireType.String, writer);
				        var token = ProtoWriter.StartSubItem(item, writer);
				        Write(item, writer);
				        ProtoWriter.EndSubItem(token, writer);
			        }
		        }
		        if (tmp27 != null)
		        {
			        foreach (Shark.SMDMailData item in tmp27)
			        {
				        ProtoWriter.WriteFieldHeader(27, WireType.String, writer);
				        var token = ProtoWriter.StartSubItem(item, writer);
				        Write(item, writer);
				        ProtoWriter.EndSubItem(token, writer);
			        }
		        }
		        if (tmp28 != null)
		        {
			        foreach (Shark.StarSoulIllusionUnit item in tmp28)
			        {
				        ProtoWriter.WriteFieldHeader(28, WireType.String, writer);
				        var token = ProtoWriter.StartSubItem(item, writer);
				        Write(item, writer);
				        ProtoWriter.EndSubItem(token, writer);
			        }
		        }
		        if (tmp29 != null)
		        {
			        foreach (Shark.SMDTitleUnitData item in tmp29)
			        {
				        ProtoWriter.WriteFieldHeader(29, WireType.String, writer);
				        var token = ProtoWriter.StartSubItem(item, writer);
				        Write(item, writer);
				        ProtoWriter.EndSubItem(token, writer);
			        }
		        }
		        if (tmp30 != null)
		        {
			        foreach (Shark.SMDTeamShipUnit item in tmp30)
			        {
				        ProtoWriter.WriteFieldHeader(30, WireType.String, writer);
				        var token = ProtoWriter.StartSubItem(item, writer);
				        Write(item, writer);
				        ProtoWriter.EndSubItem(token, writer);
			        }
		        }
		        // Field 31's header is 31*8 = 248, encoded F8 01. WriteBoolean then writes one
		        // varint byte, 01 for true and 00 for false. Like the other flagless scalars it is
		        // written for false too, so true costs F8 01 01 and false F8 01 00.
		        ProtoWriter.WriteFieldHeader(31, WireType.Variant, writer);
		        ProtoWriter.WriteBoolean(tmp31, writer);
		        if (tmp32 != null)
		        {
			        ProtoWriter.WriteFieldHeader(32, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp32, writer);
			        Write(tmp32, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp33 != null)
		        {
			        ProtoWriter.WriteFieldHeader(33, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp33, writer);
			        Write(tmp33, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        // LastLogoutTime goes out with WriteInt64. The header for field 34 is 34*8 = 272,
		        // encoded 90 02, and any non-negative value that fits in 28 bits costs at most
		        // four more bytes.
		        ProtoWriter.WriteFieldHeader(34, WireType.Variant, writer);
		        ProtoWriter.WriteInt64(tmp34, writer);
		        ProtoWriter.WriteFieldHeader(35, WireType.Variant, writer);
		        ProtoWriter.WriteInt64(tmp35, writer);
		        // Byte arrays follow the same null rule as strings. Field 36's header is 36*8+2 =
		        // 290, encoded A2 02, followed by the array length and the raw bytes, so a
		        // three-byte array costs six bytes in all.
		        if (tmp36 != null)
		        {
			        ProtoWriter.WriteFieldHeader(36, WireType.String, writer);
			        ProtoWriter.WriteBytes(tmp36, writer);
		        }
		        ProtoWriter.WriteFieldHeader(37, WireType.Variant, writer);
		        ProtoWriter.WriteInt32(tmp37, writer);
		        if (tmp38 != null)
		        {
			        ProtoWriter.WriteFieldHeader(38, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp38, writer);
			        Write(tmp38, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        ProtoWriter.WriteFieldHeader(39, WireType.Variant, writer);
		        ProtoWriter.WriteInt32(tmp39, writer);
		        ProtoWriter.WriteFieldHeader(40, WireType.Variant, writer);
		        ProtoWriter.WriteInt32(tmp40, writer);
		        if (tmp41 != null)
		        {
			        foreach (System.Int32 item in tmp41)
			        {
				        ProtoWriter.WriteFieldHeader(41, WireType.Variant, writer);
				        ProtoWriter.WriteInt32(item, writer);
			        }
		        }
		        if (tmp42 != null)
		        {
			        foreach (Shark.SMDImpactData item in tmp42)
			        {
				        ProtoWriter.WriteFieldHeader(42, WireType.String, writer);
				        var token = ProtoWriter.StartSubItem(item, writer);
				        Write(item, writer);
				        ProtoWriter.EndSubItem(token, writer);
			        }
		        }
		        if (tmp43 != null)
		        {
			        ProtoWriter.WriteFieldHeader(43, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp43, writer);
			        Write(tmp43, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        ProtoWriter.WriteFieldHeader(44, WireType.Variant, writer);
		        ProtoWriter.WriteInt32(tmp44, writer);
		        if (tmp45 != null)
		        {
			        foreach (Shark.SMDWingUnit item in tmp45)
			        {
				        ProtoWriter.WriteFieldHeader(45, WireType.String, writer);
				        var token = ProtoWriter.StartSubItem(item, writer);
				        Write(item, writer);
				        ProtoWriter.EndSubItem(token, writer);
			        }
		        }
		        ProtoWriter.WriteFieldHeader(46, WireType.Variant, writer);
		        ProtoWriter.WriteInt64(tmp46, writer);
		        if (tmp47 != null)
		        {
			        ProtoWriter.WriteFieldHeader(47, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp47, writer);
			        Write(tmp47, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        ProtoWriter.WriteFieldHeader(48, WireType.Variant, writer);
		        ProtoWriter.WriteInt64(tmp48, writer);
		        ProtoWriter.WriteFieldHeader(49, WireType.Variant, writer);
		        ProtoWriter.WriteInt64(tmp49, writer);
		        ProtoWriter.WriteFieldHeader(50, WireType.Variant, writer);
		        ProtoWriter.WriteInt64(tmp50, writer);
		        ProtoWriter.WriteFieldHeader(51, WireType.Variant, writer);
		        ProtoWriter.WriteInt32(tmp51, writer);
		        if (tmp52 != null)
		        {
			        foreach (System.Int32 item in tmp52)
			        {
				        ProtoWriter.WriteFieldHeader(52, WireType.Variant, writer);
				        ProtoWriter.WriteInt32(item, writer);
			        }
		        }
		        ProtoWriter.WriteFieldHeader(53, WireType.Variant, writer);
		        ProtoWriter.WriteInt64(tmp53, writer);
		        ProtoWriter.WriteFieldHeader(54, WireType.Variant, writer);
		        ProtoWriter.WriteInt32(tmp54, writer);
		        if (tmp55 != null)
		        {
			        ProtoWriter.WriteFieldHeader(55, WireType.String, writer);
			        ProtoWriter.WriteString(tmp55, writer);
		        }
		        if (tmp56 != null)
		        {
			        ProtoWriter.WriteFieldHeader(56, WireType.String, writer);
			        ProtoWriter.WriteString(tmp56, writer);
		        }
		        ProtoWriter.WriteFieldHeader(57, WireType.Variant, writer);
		        ProtoWriter.WriteInt64(tmp57, writer);
		        ProtoWriter.WriteFieldHeader(58, WireType.Variant, writer);
		        ProtoWriter.WriteInt64(tmp58, writer);
		        if (tmp59 != null)
		        {
			        foreach (System.Int32 item in tmp59)
			        {
				        ProtoWriter.WriteFieldHeader(59, WireType.Variant, writer);
				        ProtoWriter.WriteInt32(item, writer);
			        }
		        }
		        ProtoWriter.WriteFieldHeader(60, WireType.Variant, writer);
		        ProtoWriter.WriteInt64(tmp60, writer);
		        if (tmp61 != null)
		        {
			        foreach (System.Int64 item in tmp61)
			        {
				        ProtoWriter.WriteFieldHeader(61, WireType.Variant, writer);
				        ProtoWriter.WriteInt64(item, writer);
			        }
		        }
		        ProtoWriter.WriteFieldHeader(62, WireType.Variant, writer);
		        ProtoWriter.WriteInt32(tmp62, writer);
		        ProtoWriter.WriteFieldHeader(63, WireType.Variant, writer);
		        ProtoWriter.WriteInt64(tmp63, writer);
		        if (tmp64 != null)
		        {
			        foreach (System.Int32 item in tmp64)
			        {
				        ProtoWriter.WriteFieldHeader(64, WireType.Variant, writer);
				        ProtoWriter.WriteInt32(item, writer);
			        }
		        }
		        if (tmp65 != null)
		        {
			        foreach (System.Int32 item in tmp65)
			        {
				        ProtoWriter.WriteFieldHeader(65, WireType.Variant, writer);
				        ProtoWriter.WriteInt32(item, writer);
			        }
		        }
		        ProtoWriter.WriteFieldHeader(66, WireType.Variant, writer);
		        ProtoWriter.WriteInt32(tmp66, writer);
		        ProtoWriter.WriteFieldHeader(67, WireType.Variant, writer);
		        ProtoWriter.WriteInt32(tmp67, writer);
		        if (tmp68 != null)
		        {
			        foreach (Shark.SMDTreasureRecord item in tmp68)
			        {
				        ProtoWriter.WriteFieldHeader(68, WireType.String, writer);
				        var token = ProtoWriter.StartSubItem(item, writer);
				        Write(item, writer);
				        ProtoWriter.EndSubItem(token, writer);
			        }
		        }
		        if (tmp69 != null)
		        {
			        foreach (Shark.SMDTreasureWarehouse item in tmp69)
			        {
				        ProtoWriter.WriteFieldHeader(69, WireType.String, writer);
				        var token = ProtoWriter.StartSubItem(item, writer);
				        Write(item, writer);
				        ProtoWriter.EndSubItem(token, writer);
			        }
		        }
		        ProtoWriter.WriteFieldHeader(70, WireType.Variant, writer);
		        ProtoWriter.WriteInt32(tmp70, writer);
		        ProtoWriter.WriteFieldHeader(71, WireType.Variant, writer);
		        ProtoWriter.WriteInt32(tmp71, writer);
		        ProtoWriter.WriteFieldHeader(72, WireType.Variant, writer);
		        ProtoWriter.WriteInt64(tmp72, writer);
		        if (tmp73 != null)
		        {
			        foreach (Shark.SMDSuitData item in tmp73)
			        {
				        ProtoWriter.WriteFieldHeader(73, WireType.String, writer);
				        var token = ProtoWriter.StartSubItem(item, writer);
				        Write(item, writer);
				        ProtoWriter.EndSubItem(token, writer);
			        }
		        }
		        if (tmp74 != null)
		        {
			        ProtoWriter.WriteFieldHeader(74, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp74, writer);
			        Write(tmp74, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp75 != null)
		        {
			        ProtoWriter.WriteFieldHeader(75, WireType.String, writer);
			        ProtoWriter.WriteString(tmp75, writer);
		        }
		        ProtoWriter.WriteFieldHeader(76, WireType.Variant, writer);
		        ProtoWriter.WriteInt64(tmp76, writer);
		        if (tmp77 != null)
		        {
			        ProtoWriter.WriteFieldHeader(77, WireType.String, writer);
			        // Same blob encoding as field 36. The bytes pass through unchanged, so
			        // whatever structure they carry is for the reader to know, and this method
			        // never checks their length or content.
			        ProtoWriter.WriteBytes(tmp77, writer);
		        }
		        ProtoWriter.WriteFieldHeader(78, WireType.Variant, writer);
		        ProtoWriter.WriteInt32(tmp78, writer);
		        ProtoWriter.WriteFieldHeader(79, WireType.Variant, writer);
		        ProtoWriter.WriteInt32(tmp79, writer);
		        ProtoWriter.WriteFieldHeader(80, WireType.Variant, writer);
		        ProtoWriter.WriteInt64(tmp80, writer);
		        if (tmp81 != null)
		        {
			        ProtoWriter.WriteFieldHeader(81, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp81, writer);
			        Write(tmp81, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        ProtoWriter.WriteFieldHeader(82, WireType.Variant, writer);
		        ProtoWriter.WriteInt32(tmp82, writer);
		        ProtoWriter.WriteFieldHeader(83, WireType.Variant, writer);
		        ProtoWriter.WriteInt64(tmp83, writer);
		        if (tmp84 != null)
		        {
			        ProtoWriter.WriteFieldHeader(84, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp84, writer);
			        Write(tmp84, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        ProtoWriter.WriteFieldHeader(85, WireType.Variant, writer);
		        ProtoWriter.WriteInt64(tmp85, writer);
		        ProtoWriter.WriteFieldHeader(86, WireType.Variant, writer);
		        ProtoWriter.WriteInt32(tmp86, writer);
		        if (tmp87 != null)
		        {
			        foreach (System.Int32 item in tmp87)
			        {
				        ProtoWriter.WriteFieldHeader(87, WireType.Variant, writer);
				        ProtoWriter.WriteInt32(item, writer);
			        }
		        }
		        ProtoWriter.WriteFieldHeader(88, WireType.Variant, writer);
		        ProtoWriter.WriteInt64(tmp88, writer);
		        ProtoWriter.WriteFieldHeader(89, WireType.Variant, writer);
		        ProtoWriter.WriteInt64(tmp89, writer);
		        if (tmp90 != null)
		        {
			        ProtoWriter.WriteFieldHeader(90, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp90, writer);
			        Write(tmp90, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp91 != null)
		        {
			        ProtoWriter.WriteFieldHeader(91, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp91, writer);
			        Write(tmp91, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        ProtoWriter.WriteFieldHeader(92, WireType.Variant, writer);
		        ProtoWriter.WriteInt64(tmp92, writer);
		        ProtoWriter.WriteFieldHeader(93, WireType.Variant, writer);
		        ProtoWriter.WriteInt64(tmp93, writer);
		        if (tmp94 != null)
		        {
			        foreach (Shark.SMDChangeShenTongInfo item in tmp94)
			        {
				        ProtoWriter.WriteFieldHeader(94, WireType.String, writer);
				        var token = ProtoWriter.StartSubItem(item, writer);
				        Write(item, writer);
				        ProtoWriter.EndSubItem(token, writer);
			        }
		        }
		        if (tmp95 != null)
		        {
			        ProtoWriter.WriteFieldHeader(95, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp95, writer);
			        Write(tmp95, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp96 != null)
		        {
			        ProtoWriter.WriteFieldHeader(96, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp96, writer);
			        Write(tmp96, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        ProtoWriter.WriteFieldHeader(97, WireType.Variant, writer);
		        ProtoWriter.WriteInt64(tmp97, writer);
		        if (tmp98 != null)
		        {
			        ProtoWriter.WriteFieldHeader(98, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp98, writer);
			        Write(tmp98, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        // This is the second list of SMDGoodInfo, after field 19. Elements go out in list
		        // order under field 99, each as its own sub-item, independent of what field 19
		        // wrote.
		        if (tmp99 != null)
		        {
			        foreach (Shark.SMDGoodInfo item in tmp99)
			        {
				        ProtoWriter.WriteFieldHeader(99, WireType.String, writer);
				        var token = ProtoWriter.StartSubItem(item, writer);
				        Write(item, writer);
				        ProtoWriter.EndSubItem(token, writer);
			        }
		        }
		        if (tmp100 != null)
		        {
			        ProtoWriter.WriteFieldHeader(100, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp100, writer);
			        Write(tmp100, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp101 != null)
		        {
			        ProtoWriter.WriteFieldHeader(101, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp101, writer);
			        Write(tmp101, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp102 != null)
		        {
			        ProtoWriter.WriteFieldHeader(102, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp102, writer);
			        Write(tmp102, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp103 != null)
		        {
			        foreach (Shark.SMDJingXiXianGouUnit item in tmp103)
			        {
				        ProtoWriter.WriteFieldHeader(103, WireType.String, writer);
				        var token = ProtoWriter.StartSubItem(item, writer);
				        Write(item, writer);
				        ProtoWriter.EndSubItem(token, writer);
			        }
		        }
		        if (tmp104 != null)
		        {
			        ProtoWriter.WriteFieldHeader(104, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp104, writer);
			        Write(tmp104, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp105 != null)
		        {
			        ProtoWriter.WriteFieldHeader(105, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp105, writer);
			        Write(tmp105, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp106 != null)
		        {
			        ProtoWriter.WriteFieldHeader(106, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp106, writer);
			        Write(tmp106, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp107 != null)
		        {
			        ProtoWriter.WriteFieldHeader(107, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp107, writer);
			        Write(tmp107, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp108 != null)
		        {
			        ProtoWriter.WriteFieldHeader(108, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp108, writer);
			        Write(tmp108, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        // From field 109 on, many scalars come with a Specified flag, and each such field
		        // is written only when its flag is true, so a reader can tell an absent value from
		        // 0. The getter is read only inside the guard. Field 109's header is 109*8 = 872,
		        // encoded E8 06, and a flag of false leaves out both header and value.
		        if (instance.LockActionPasswordTimeSpecified)
		        {
					tmp109 = instance.LockActionPasswordTime;
			        ProtoWriter.WriteFieldHeader(109, WireType.Variant, writer);
			        ProtoWriter.WriteInt64(tmp109, writer);
		        }
		        // Field numbers no longer match local suffixes from here on: FuLiDaTingData, held
		        // in tmp111, is written as field 110. When adding or moving a field, go by the
		        // number passed to WriteFieldHeader, not by the local's name.
		        if (tmp111 != null)
		        {
			        foreach (System.Int32 item in tmp111)
			        {
				        ProtoWriter.WriteFieldHeader(110, WireType.Variant, writer);
				        ProtoWriter.WriteInt32(item, writer);
			        }
		        }
		        // Each Specified property is read once, at its own guard, and nothing links one
		        // flag to another. Any subset of the guarded fields 111 to 116 can therefore
		        // appear, each controlled separately.
		        if (instance.MarryStageSpecified)
		        {
					tmp112 = instance.MarryStage;
			        ProtoWriter.WriteFieldHeader(111, WireType.Variant, writer);
			        ProtoWriter.WriteInt32(tmp112, writer);
		        }
		        if (instance.MarryCDSpecified)
		        {
					tmp114 = instance.MarryCD;
			        ProtoWriter.WriteFieldHeader(112, WireType.Variant, writer);
			        ProtoWriter.WriteInt64(tmp114, writer);
		        }
		        if (instance.DicorceTimeSpecified)
		        {
					tmp116 = instance.DicorceTime;
			        ProtoWriter.WriteFieldHeader(113, WireType.Variant, writer);
			        ProtoWriter.WriteInt64(tmp116, writer);
		        }
		        if (instance.BanFuncStageSpecified)
		        {
					tmp118 = instance.BanFuncStage;
			        ProtoWriter.WriteFieldHeader(114, WireType.Variant, writer);
			        ProtoWriter.WriteInt32(tmp118, writer);
		        }
		        if (instance.CombatPowerSpecified)
		        {
					tmp120 = instance.CombatPower;
			        ProtoWriter.WriteFieldHeader(115, WireType.Variant, writer);
			        ProtoWriter.WriteInt64(tmp120, writer);
		        }
		        if (instance.TotalRechargeMoneySpecified)
		        {
					tmp122 = instance.TotalRechargeMoney;
			        ProtoWriter.WriteFieldHeader(116, WireType.Variant, writer);
			        ProtoWriter.WriteInt32(tmp122, writer);
		        }
		        // JieYuanData opens a run of nested messages at fields 117 to 125. Each has its
		        // own null check, so a null in one doesn't affect its neighbours and leaves only
		        // that field number missing.
		        if (tmp124 != null)
		        {
			        ProtoWriter.WriteFieldHeader(117, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp124, writer);
			        Write(tmp124, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp125 != null)
		        {
			        foreach (Shark.SMDJieSoulStoneUnit item in tmp125)
			        {
				        ProtoWriter.WriteFieldHeader(118, WireType.String, writer);
				        var token = ProtoWriter.StartSubItem(item, writer);
				        Write(item, writer);
				        ProtoWriter.EndSubItem(token, writer);
			        }
		        }
		        if (tmp126 != null)
		        {
			        foreach (Shark.SMDShengLingUnit item in tmp126)
			        {
				        ProtoWriter.WriteFieldHeader(119, WireType.String, writer);
				        var token = ProtoWriter.StartSubItem(item, writer);
				        Write(item, writer);
				        ProtoWriter.EndSubItem(token, writer);
			        }
		        }
		        if (tmp127 != null)
		        {
			        ProtoWriter.WriteFieldHeader(120, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp127, writer);
			        Write(tmp127, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp128 != null)
		        {
			        ProtoWriter.WriteFieldHeader(121, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp128, writer);
			        Write(tmp128, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp129 != null)
		        {
			        ProtoWriter.WriteFieldHeader(122, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp129, writer);
			        Write(tmp129, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp130 != null)
		        {
			        ProtoWriter.WriteFieldHeader(123, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp130, writer);
			        Write(tmp130, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp131 != null)
		        {
			        ProtoWriter.WriteFieldHeader(124, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp131, writer);
			        Write(tmp131, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp132 != null)
		        {
			        ProtoWriter.WriteFieldHeader(125, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp132, writer);
			        Write(tmp132, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (instance.GongChengPointSpecified)
		        {
					tmp133 = instance.GongChengPoint;
			        ProtoWriter.WriteFieldHeader(126, WireType.Variant, writer);
			        ProtoWriter.WriteInt32(tmp133, writer);
		        }
		        if (instance.NextFreeXHWishTimeSpecified)
		        {
					tmp135 = instance.NextFreeXHWishTime;
			        ProtoWriter.WriteFieldHeader(127, WireType.Variant, writer);
			        ProtoWriter.WriteInt64(tmp135, writer);
		        }
		        if (instance.ChiJiPointSpecified)
		        {
					tmp137 = instance.ChiJiPoint;
			        ProtoWriter.WriteFieldHeader(128, WireType.Variant, writer);
			        ProtoWriter.WriteInt32(tmp137, writer);
		        }
		        if (tmp139 != null)
		        {
			        foreach (Shark.SMDLotteryGrnt item in tmp139)
			        {
				        ProtoWriter.WriteFieldHeader(129, WireType.String, writer);
				        var token = ProtoWriter.StartSubItem(item, writer);
				        Write(item, writer);
				        ProtoWriter.EndSubItem(token, writer);
			        }
		        }
		        if (tmp140 != null)
		        {
			        foreach (Shark.SMDDropBoxRefix item in tmp140)
			        {
				        ProtoWriter.WriteFieldHeader(130, WireType.String, writer);
				        var token = ProtoWriter.StartSubItem(item, writer);
				        Write(item, writer);
				        ProtoWriter.EndSubItem(token, writer);
			        }
		        }
		        if (tmp141 != null)
		        {
			        ProtoWriter.WriteFieldHeader(131, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp141, writer);
			        Write(tmp141, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        // SMDKneadFaceFinalData is written both here, at field 132, and for
		        // PartnerKneadfaceData at field 147. Both go through one overload, so only the
		        // field number distinguishes the player's data from the partner's.
		        if (tmp142 != null)
		        {
			        ProtoWriter.WriteFieldHeader(132, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp142, writer);
			        Write(tmp142, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp143 != null)
		        {
			        foreach (System.Int32 item in tmp143)
			        {
				        ProtoWriter.WriteFieldHeader(133, WireType.Variant, writer);
				        ProtoWriter.WriteInt32(item, writer);
			        }
		        }
		        // Field 134 needs two conditions: the Specified flag and a non-null value. A flag
		        // set to true with a null string emits nothing, which a reader sees the same as a
		        // false flag.
		        if (instance.Level2PasswordSpecified)
		        {
					tmp144 = instance.Level2Password;
			        if (tmp144 != null)
			        {
				        ProtoWriter.WriteFieldHeader(134, WireType.String, writer);
				        ProtoWriter.WriteString(tmp144, writer);
			        }
		        }
		        // Field 135 needs only its flag, since an int can't be null. It can therefore
		        // appear even when fields 134 and 136 on either side are absent.
		        if (instance.Level2QuestionSpecified)
		        {
					tmp146 = instance.Level2Question;
			        ProtoWriter.WriteFieldHeader(135, WireType.Variant, writer);
			        ProtoWriter.WriteInt32(tmp146, writer);
		        }
		        // Same two-step guard as field 134, applied to field 136. An empty string with the
		        // flag set is still written, as a header and a zero length.
		        if (instance.Level2AnswerSpecified)
		        {
					tmp148 = instance.Level2Answer;
			        if (tmp148 != null)
			        {
				        ProtoWriter.WriteFieldHeader(136, WireType.String, writer);
				        ProtoWriter.WriteString(tmp148, writer);
			        }
		        }
		        if (instance.Level2PwdErrorCDSpecified)
		        {
					tmp150 = instance.Level2PwdErrorCD;
			        ProtoWriter.WriteFieldHeader(137, WireType.Variant, writer);
			        ProtoWriter.WriteInt64(tmp150, writer);
		        }
		        if (instance.Level2PwdErrorTimeSpecified)
		        {
					tmp152 = instance.Level2PwdErrorTime;
			        ProtoWriter.WriteFieldHeader(138, WireType.Variant, writer);
			        ProtoWriter.WriteInt32(tmp152, writer);
		        }
		        if (instance.Level2PwdForceCancelTimeSpecified)
		        {
					tmp154 = instance.Level2PwdForceCancelTime;
			        ProtoWriter.WriteFieldHeader(139, WireType.Variant, writer);
			        ProtoWriter.WriteInt64(tmp154, writer);
		        }
		        if (instance.WeatherMgrStateSpecified)
		        {
					tmp156 = instance.WeatherMgrState;
			        ProtoWriter.WriteFieldHeader(140, WireType.Variant, writer);
			        ProtoWriter.WriteInt32(tmp156, writer);
		        }
		        if (instance.CurrentEquipIndexSpecified)
		        {
					tmp158 = instance.CurrentEquipIndex;
			        ProtoWriter.WriteFieldHeader(141, WireType.Variant, writer);
			        ProtoWriter.WriteInt32(tmp158, writer);
		        }
		        // SMDEquipFavActiveUnit is used by this list (field 142, EquipActiveData) and by
		        // EquipFavActiveData at field 236. The two lists are separate fields despite
		        // sharing one element type and one Write overload.
		        if (tmp160 != null)
		        {
			        foreach (Shark.SMDEquipFavActiveUnit item in tmp160)
			        {
				        ProtoWriter.WriteFieldHeader(142, WireType.String, writer);
				        var token = ProtoWriter.StartSubItem(item, writer);
				        Write(item, writer);
				        ProtoWriter.EndSubItem(token, writer);
			        }
		        }
		        if (tmp161 != null)
		        {
			        foreach (Shark.SMDZheKouShangDianUnit item in tmp161)
			        {
				        ProtoWriter.WriteFieldHeader(143, WireType.String, writer);
				        var token = ProtoWriter.StartSubItem(item, writer);
				        Write(item, writer);
				        ProtoWriter.EndSubItem(token, writer);
			        }
		        }
		        if (tmp162 != null)
		        {
			        ProtoWriter.WriteFieldHeader(144, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp162, writer);
			        Write(tmp162, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp163 != null)
		        {
			        ProtoWriter.WriteFieldHeader(145, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp163, writer);
			        Write(tmp163, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp164 != null)
		        {
			        ProtoWriter.WriteFieldHeader(146, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp164, writer);
			        Write(tmp164, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp165 != null)
		        {
			        ProtoWriter.WriteFieldHeader(147, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp165, writer);
			        Write(tmp165, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (instance.PartnerHairSpecified)
		        {
					tmp166 = instance.PartnerHair;
			        ProtoWriter.WriteFieldHeader(148, WireType.Variant, writer);
			        ProtoWriter.WriteInt32(tmp166, writer);
		        }
		        if (instance.TotalOnlineBeforeRechargeSpecified)
		        {
					tmp168 = instance.TotalOnlineBeforeRecharge;
			        ProtoWriter.WriteFieldHeader(149, WireType.Variant, writer);
			        ProtoWriter.WriteInt64(tmp168, writer);
		        }
		        if (instance.FirstRechargeDateSpecified)
		        {
					tmp170 = instance.FirstRechargeDate;
			        ProtoWriter.WriteFieldHeader(150, WireType.Variant, writer);
			        ProtoWriter.WriteInt64(tmp170, writer);
		        }
		        if (tmp172 != null)
		        {
			        foreach (System.Int32 item in tmp172)
			        {
				        ProtoWriter.WriteFieldHeader(151, WireType.Variant, writer);
				        ProtoWriter.WriteInt32(item, writer);
			        }
		        }
		        if (tmp173 != null)
		        {
			        foreach (System.Int32 item in tmp173)
			        {
				        ProtoWriter.WriteFieldHeader(152, WireType.Variant, writer);
				        ProtoWriter.WriteInt32(item, writer);
			        }
		        }
		        // EquipTreasureValue is one of the few scalars after field 108 with no Specified
		        // flag. It is always written, even as 0, while its guarded neighbours may be
		        // absent. Fields 181, 187 and 191 follow the same unconditional rule.
		        ProtoWriter.WriteFieldHeader(153, WireType.Variant, writer);
		        ProtoWriter.WriteInt32(tmp174, writer);
		        if (tmp175 != null)
		        {
			        foreach (System.Int32 item in tmp175)
			        {
				        ProtoWriter.WriteFieldHeader(154, WireType.Variant, writer);
				        ProtoWriter.WriteInt32(item, writer);
			        }
		        }
		        if (tmp176 != null)
		        {
			        foreach (System.Int32 item in tmp176)
			        {
				        ProtoWriter.WriteFieldHeader(155, WireType.Variant, writer);
				        ProtoWriter.WriteInt32(item, writer);
			        }
		        }
		        if (tmp177 != null)
		        {
			        ProtoWriter.WriteFieldHeader(156, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp177, writer);
			        Write(tmp177, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp178 != null)
		        {
			        foreach (Shark.SMDFirstRechargeData item in tmp178)
			        {
				        ProtoWriter.WriteFieldHeader(157, WireType.String, writer);
				        var token = ProtoWriter.StartSubItem(item, writer);
				        Write(item, writer);
				        ProtoWriter.EndSubItem(token, writer);
			        }
		        }
		        if (tmp179 != null)
		        {
			        ProtoWriter.WriteFieldHeader(158, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp179, writer);
			        Write(tmp179, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp180 != null)
		        {
			        ProtoWriter.WriteFieldHeader(159, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp180, writer);
			        Write(tmp180, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp181 != null)
		        {
			        foreach (Shark.MondayLuckDrawNotice item in tmp181)
			        {
				        ProtoWriter.WriteFieldHeader(160, WireType.String, writer);
				        var token = ProtoWriter.StartSubItem(item, writer);
				        Write(item, writer);
				        ProtoWriter.EndSubItem(token, writer);
			        }
		        }
		        if (tmp182 != null)
		        {
			        ProtoWriter.WriteFieldHeader(161, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp182, writer);
			        Write(tmp182, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp183 != null)
		        {
			        ProtoWriter.WriteFieldHeader(162, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp183, writer);
			        Write(tmp183, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp184 != null)
		        {
			        ProtoWriter.WriteFieldHeader(163, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp184, writer);
			        Write(tmp184, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        // RebateRmbDays and RebateRmb each have their own flag. A reader can receive field
		        // 165 without 164 or the reverse, because the two guards are checked
		        // independently.
		        if (instance.RebateRmbDaysSpecified)
		        {
					tmp185 = instance.RebateRmbDays;
			        ProtoWriter.WriteFieldHeader(164, WireType.Variant, writer);
			        ProtoWriter.WriteInt32(tmp185, writer);
		        }
		        if (instance.RebateRmbSpecified)
		        {
					tmp187 = instance.RebateRmb;
			        ProtoWriter.WriteFieldHeader(165, WireType.Variant, writer);
			        ProtoWriter.WriteInt32(tmp187, writer);
		        }
		        if (tmp189 != null)
		        {
			        ProtoWriter.WriteFieldHeader(166, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp189, writer);
			        Write(tmp189, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (instance.ShiLiShopSpecified)
		        {
					tmp190 = instance.ShiLiShop;
			        ProtoWriter.WriteFieldHeader(167, WireType.Variant, writer);
			        ProtoWriter.WriteInt32(tmp190, writer);
		        }
		        if (tmp192 != null)
		        {
			        ProtoWriter.WriteFieldHeader(168, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp192, writer);
			        Write(tmp192, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp193 != null)
		        {
			        ProtoWriter.WriteFieldHeader(169, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp193, writer);
			        Write(tmp193, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp194 != null)
		        {
			        ProtoWriter.WriteFieldHeader(170, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp194, writer);
			        Write(tmp194, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        // SMDMarryGiftInfo appears twice, once for MarryGiftInfo here (field 171) and once
		        // for MarryGiftPatInfo (field 172). Both are single messages with separate null
		        // checks, so either one can be written without the other.
		        if (tmp195 != null)
		        {
			        ProtoWriter.WriteFieldHeader(171, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp195, writer);
			        Write(tmp195, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp196 != null)
		        {
			        ProtoWriter.WriteFieldHeader(172, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp196, writer);
			        Write(tmp196, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp197 != null)
		        {
			        ProtoWriter.WriteFieldHeader(173, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp197, writer);
			        Write(tmp197, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp198 != null)
		        {
			        ProtoWriter.WriteFieldHeader(174, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp198, writer);
			        Write(tmp198, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp199 != null)
		        {
			        ProtoWriter.WriteFieldHeader(175, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp199, writer);
			        Write(tmp199, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp200 != null)
		        {
			        ProtoWriter.WriteFieldHeader(176, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp200, writer);
			        Write(tmp200, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp201 != null)
		        {
			        ProtoWriter.WriteFieldHeader(177, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp201, writer);
			        Write(tmp201, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp202 != null)
		        {
			        foreach (Shark.SMDRealmPracticeData item in tmp202)
			        {
				        ProtoWriter.WriteFieldHeader(178, WireType.String, writer);
				        var token = ProtoWriter.StartSubItem(item, writer);
				        Write(item, writer);
				        ProtoWriter.EndSubItem(token, writer);
			        }
		        }
		        if (tmp203 != null)
		        {
			        ProtoWriter.WriteFieldHeader(179, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp203, writer);
			        Write(tmp203, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp204 != null)
		        {
			        foreach (Shark.SMDEquipFusionData item in tmp204)
			        {
				        ProtoWriter.WriteFieldHeader(180, WireType.String, writer);
				        var token = ProtoWriter.StartSubItem(item, writer);
				        Write(item, writer);
				        ProtoWriter.EndSubItem(token, writer);
			        }
		        }
		        // BossMoney (field 181) is unconditional even though it sits among many guarded
		        // and nullable fields. Its header 181*8 = 1448 is A8 0B, and it is written even
		        // when the value is 0.
		        ProtoWriter.WriteFieldHeader(181, WireType.Variant, writer);
		        ProtoWriter.WriteInt32(tmp205, writer);
		        if (tmp206 != null)
		        {
			        ProtoWriter.WriteFieldHeader(182, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp206, writer);
			        Write(tmp206, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp207 != null)
		        {
			        ProtoWriter.WriteFieldHeader(183, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp207, writer);
			        Write(tmp207, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp208 != null)
		        {
			        ProtoWriter.WriteFieldHeader(184, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp208, writer);
			        Write(tmp208, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp209 != null)
		        {
			        foreach (Shark.SMDTianCiHongFuData item in tmp209)
			        {
				        ProtoWriter.WriteFieldHeader(185, WireType.String, writer);
				        var token = ProtoWriter.StartSubItem(item, writer);
				        Write(item, writer);
				        ProtoWriter.EndSubItem(token, writer);
			        }
		        }
		        if (tmp210 != null)
		        {
			        foreach (Shark.SMDStarWishBottleData item in tmp210)
			        {
				        ProtoWriter.WriteFieldHeader(186, WireType.String, writer);
				        var token = ProtoWriter.StartSubItem(item, writer);
				        Write(item, writer);
				        ProtoWriter.EndSubItem(token, writer);
			        }
		        }
		        ProtoWriter.WriteFieldHeader(187, WireType.Variant, writer);
		        ProtoWriter.WriteInt32(tmp211, writer);
		        if (tmp212 != null)
		        {
			        ProtoWriter.WriteFieldHeader(188, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp212, writer);
			        Write(tmp212, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp213 != null)
		        {
			        foreach (System.Int32 item in tmp213)
			        {
				        ProtoWriter.WriteFieldHeader(189, WireType.Variant, writer);
				        ProtoWriter.WriteInt32(item, writer);
			        }
		        }
		        // YiLuoZhanJingPoint at field 190 is guarded, but GreetingCardSerial, written
		        // right after it at field 191, is not. Turning a plain field into a guarded one
		        // changes what readers see whenever the flag is false.
		        if (instance.YiLuoZhanJingPointSpecified)
		        {
					tmp214 = instance.YiLuoZhanJingPoint;
			        ProtoWriter.WriteFieldHeader(190, WireType.Variant, writer);
			        ProtoWriter.WriteInt32(tmp214, writer);
		        }
		        // Field 191 is written unconditionally from a value captured in the snapshot,
		        // unlike field 190 above, whose getter is read only when its flag is true.
		        ProtoWriter.WriteFieldHeader(191, WireType.Variant, writer);
		        ProtoWriter.WriteInt32(tmp216, writer);
		        if (tmp217 != null)
		        {
			        foreach (Shark.SMDGreetingCard item in tmp217)
			        {
				        ProtoWriter.WriteFieldHeader(192, WireType.String, writer);
				        var token = ProtoWriter.StartSubItem(item, writer);
				        Write(item, writer);
				        ProtoWriter.EndSubItem(token, writer);
			        }
		        }
		        if (tmp218 != null)
		        {
			        ProtoWriter.WriteFieldHeader(193, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp218, writer);
			        Write(tmp218, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp219 != null)
		        {
			        ProtoWriter.WriteFieldHeader(194, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp219, writer);
			        Write(tmp219, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp220 != null)
		        {
			        ProtoWriter.WriteFieldHeader(195, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp220, writer);
			        Write(tmp220, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp221 != null)
		        {
			        ProtoWriter.WriteFieldHeader(196, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp221, writer);
			        Write(tmp221, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp222 != null)
		        {
			        ProtoWriter.WriteFieldHeader(197, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp222, writer);
			        Write(tmp222, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (instance.ZhanJiaMoneySpecified)
		        {
					tmp223 = instance.ZhanJiaMoney;
			        ProtoWriter.WriteFieldHeader(198, WireType.Variant, writer);
			        ProtoWriter.WriteInt32(tmp223, writer);
		        }
		        if (tmp225 != null)
		        {
			        ProtoWriter.WriteFieldHeader(199, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp225, writer);
			        Write(tmp225, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (instance.BattlefieldMoneySpecified)
		        {
					tmp226 = instance.BattlefieldMoney;
			        ProtoWriter.WriteFieldHeader(200, WireType.Variant, writer);
			        ProtoWriter.WriteInt32(tmp226, writer);
		        }
		        if (tmp228 != null)
		        {
			        ProtoWriter.WriteFieldHeader(201, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp228, writer);
			        Write(tmp228, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        // The five SoulPower values (fields 202 to 206) each carry their own Specified
		        // flag and are written as independent Int32 fields. Any of them may be missing
		        // while the others are present.
		        if (instance.SoulPowerGoldSpecified)
		        {
					tmp229 = instance.SoulPowerGold;
			        ProtoWriter.WriteFieldHeader(202, WireType.Variant, writer);
			        ProtoWriter.WriteInt32(tmp229, writer);
		        }
		        if (instance.SoulPowerWoodSpecified)
		        {
					tmp231 = instance.SoulPowerWood;
			        ProtoWriter.WriteFieldHeader(203, WireType.Variant, writer);
			        ProtoWriter.WriteInt32(tmp231, writer);
		        }
		        if (instance.SoulPowerWaterSpecified)
		        {
					tmp233 = instance.SoulPowerWater;
			        ProtoWriter.WriteFieldHeader(204, WireType.Variant, writer);
			        ProtoWriter.WriteInt32(tmp233, writer);
		        }
		        if (instance.SoulPowerFireSpecified)
		        {
					tmp235 = instance.SoulPowerFire;
			        ProtoWriter.WriteFieldHeader(205, WireType.Variant, writer);
			        ProtoWriter.WriteInt32(tmp235, writer);
		        }
		        if (instance.SoulPowerSoilSpecified)
		        {
					tmp237 = instance.SoulPowerSoil;
			        ProtoWriter.WriteFieldHeader(206, WireType.Variant, writer);
			        ProtoWriter.WriteInt32(tmp237, writer);
		        }
		        if (tmp239 != null)
		        {
			        ProtoWriter.WriteFieldHeader(207, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp239, writer);
			        Write(tmp239, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp240 != null)
		        {
			        ProtoWriter.WriteFieldHeader(208, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp240, writer);
			        Write(tmp240, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        // The four XianYuZhiYi numbers are guarded scalars at fields 209 to 212. The list
		        // of SMDXianYuZhiYiData right after them is a separate repeated field, 213,
		        // controlled only by its own null check.
		        if (instance.XianYuZhiYi1Specified)
		        {
					tmp241 = instance.XianYuZhiYi1;
			        ProtoWriter.WriteFieldHeader(209, WireType.Variant, writer);
			        ProtoWriter.WriteInt32(tmp241, writer);
		        }
		        if (instance.XianYuZhiYi2Specified)
		        {
					tmp243 = instance.XianYuZhiYi2;
			        ProtoWriter.WriteFieldHeader(210, WireType.Variant, writer);
			        ProtoWriter.WriteInt32(tmp243, writer);
		        }
		        if (instance.XianYuZhiYi3Specified)
		        {
					tmp245 = instance.XianYuZhiYi3;
			        ProtoWriter.WriteFieldHeader(211, WireType.Variant, writer);
			        ProtoWriter.WriteInt32(tmp245, writer);
		        }
		        if (instance.XianYuZhiYi4Specified)
		        {
					tmp247 = instance.XianYuZhiYi4;
			        ProtoWriter.WriteFieldHeader(212, WireType.Variant, writer);
			        ProtoWriter.WriteInt32(tmp247, writer);
		        }
		        if (tmp249 != null)
		        {
			        foreach (Shark.SMDXianYuZhiYiData item in tmp249)
			        {
				        ProtoWriter.WriteFieldHeader(213, WireType.String, writer);
				        var token = ProtoWriter.StartSubItem(item, writer);
				        Write(item, writer);
				        ProtoWriter.EndSubItem(token, writer);
			        }
		        }
		        if (tmp250 != null)
		        {
			        ProtoWriter.WriteFieldHeader(214, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp250, writer);
			        Write(tmp250, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp251 != null)
		        {
			        ProtoWriter.WriteFieldHeader(215, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp251, writer);
			        Write(tmp251, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp252 != null)
		        {
			        ProtoWriter.WriteFieldHeader(216, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp252, writer);
			        Write(tmp252, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        // JiLing values at fields 217 to 223, plus 240 further down, are each guarded
		        // separately. Field 240 comes after 236 to 239, so these related values are not
		        // contiguous on the wire.
		        if (instance.JiLingWuHunLevelUpPointSpecified)
		        {
					tmp253 = instance.JiLingWuHunLevelUpPoint;
			        ProtoWriter.WriteFieldHeader(217, WireType.Variant, writer);
			        ProtoWriter.WriteInt32(tmp253, writer);
		        }
		        if (instance.JiLingWuHunNingHunPointSpecified)
		        {
					tmp255 = instance.JiLingWuHunNingHunPoint;
			        ProtoWriter.WriteFieldHeader(218, WireType.Variant, writer);
			        ProtoWriter.WriteInt32(tmp255, writer);
		        }
		        if (instance.JiLingQiLingWuQiSpecified)
		        {
					tmp257 = instance.JiLingQiLingWuQi;
			        ProtoWriter.WriteFieldHeader(219, WireType.Variant, writer);
			        ProtoWriter.WriteInt32(tmp257, writer);
		        }
		        if (instance.JiLingQiLingFangJuSpecified)
		        {
					tmp259 = instance.JiLingQiLingFangJu;
			        ProtoWriter.WriteFieldHeader(220, WireType.Variant, writer);
			        ProtoWriter.WriteInt32(tmp259, writer);
		        }
		        if (instance.JiLingQiLingShouShiSpecified)
		        {
					tmp261 = instance.JiLingQiLingShouShi;
			        ProtoWriter.WriteFieldHeader(221, WireType.Variant, writer);
			        ProtoWriter.WriteInt32(tmp261, writer);
		        }
		        if (instance.JiLingDestinySpecified)
		        {
					tmp263 = instance.JiLingDestiny;
			        ProtoWriter.WriteFieldHeader(222, WireType.Variant, writer);
			        ProtoWriter.WriteInt32(tmp263, writer);
		        }
		        if (instance.JiLingJingJieSpecified)
		        {
					tmp265 = instance.JiLingJingJie;
			        ProtoWriter.WriteFieldHeader(223, WireType.Variant, writer);
			        ProtoWriter.WriteInt32(tmp265, writer);
		        }
		        if (tmp267 != null)
		        {
			        foreach (System.Int32 item in tmp267)
			        {
				        ProtoWriter.WriteFieldHeader(224, WireType.Variant, writer);
				        ProtoWriter.WriteInt32(item, writer);
			        }
		        }
		        if (tmp268 != null)
		        {
			        ProtoWriter.WriteFieldHeader(225, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp268, writer);
			        Write(tmp268, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp269 != null)
		        {
			        foreach (System.Int32 item in tmp269)
			        {
				        ProtoWriter.WriteFieldHeader(226, WireType.Variant, writer);
				        ProtoWriter.WriteInt32(item, writer);
			        }
		        }
		        if (tmp270 != null)
		        {
			        foreach (System.Int32 item in tmp270)
			        {
				        ProtoWriter.WriteFieldHeader(227, WireType.Variant, writer);
				        ProtoWriter.WriteInt32(item, writer);
			        }
		        }
		        if (tmp271 != null)
		        {
			        foreach (System.Int32 item in tmp271)
			        {
				        ProtoWriter.WriteFieldHeader(228, WireType.Variant, writer);
				        ProtoWriter.WriteInt32(item, writer);
			        }
		        }
		        if (tmp272 != null)
		        {
			        ProtoWriter.WriteFieldHeader(229, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp272, writer);
			        Write(tmp272, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        // LastGetItemGuid is the only guarded Int64 in this stretch. Its header 230*8 =
		        // 1840 is B0 0E, and a positive value up to 2^63-1 costs at most nine more bytes.
		        if (instance.LastGetItemGuidSpecified)
		        {
					tmp273 = instance.LastGetItemGuid;
			        ProtoWriter.WriteFieldHeader(230, WireType.Variant, writer);
			        ProtoWriter.WriteInt64(tmp273, writer);
		        }
		        if (tmp275 != null)
		        {
			        ProtoWriter.WriteFieldHeader(231, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp275, writer);
			        Write(tmp275, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp276 != null)
		        {
			        ProtoWriter.WriteFieldHeader(232, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp276, writer);
			        Write(tmp276, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp277 != null)
		        {
			        ProtoWriter.WriteFieldHeader(233, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp277, writer);
			        Write(tmp277, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp278 != null)
		        {
			        ProtoWriter.WriteFieldHeader(234, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp278, writer);
			        Write(tmp278, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (instance.CurrentFavIndexSpecified)
		        {
					tmp279 = instance.CurrentFavIndex;
			        ProtoWriter.WriteFieldHeader(235, WireType.Variant, writer);
			        ProtoWriter.WriteInt32(tmp279, writer);
		        }
		        if (tmp281 != null)
		        {
			        foreach (Shark.SMDEquipFavActiveUnit item in tmp281)
			        {
				        ProtoWriter.WriteFieldHeader(236, WireType.String, writer);
				        var token = ProtoWriter.StartSubItem(item, writer);
				        Write(item, writer);
				        ProtoWriter.EndSubItem(token, writer);
			        }
		        }
		        // The only Single in the message. Like the other guarded fields it is read only
		        // when ItemAddYuanShenExpRateSpecified is true, and it is written without range
		        // checks, so NaN or infinity would go out as-is.
		        if (instance.ItemAddYuanShenExpRateSpecified)
		        {
					tmp282 = instance.ItemAddYuanShenExpRate;
			        // Wire type Fixed32 has code 5, so the header for field 237 is 237*8+5 = 1901,
			        // encoded ED 0E. A reader expecting a varint at this number would misread the
			        // field, so the wire type must stay Fixed32.
			        ProtoWriter.WriteFieldHeader(237, WireType.Fixed32, writer);
			        // WriteSingle writes the float's four IEEE 754 bytes in little-endian order:
			        // 1.5 becomes 00 00 C0 3F, so the full field is ED 0E 00 00 C0 3F.
			        ProtoWriter.WriteSingle(tmp282, writer);
		        }
		        if (instance.ItemAddYuanShenExpRateSecsSpecified)
		        {
					tmp284 = instance.ItemAddYuanShenExpRateSecs;
			        ProtoWriter.WriteFieldHeader(238, WireType.Variant, writer);
			        ProtoWriter.WriteInt32(tmp284, writer);
		        }
		        if (instance.ShenKuMoneySpecified)
		        {
					tmp286 = instance.ShenKuMoney;
			        ProtoWriter.WriteFieldHeader(239, WireType.Variant, writer);
			        ProtoWriter.WriteInt32(tmp286, writer);
		        }
		        if (instance.JiLingWuHunNewPointSpecified)
		        {
					tmp288 = instance.JiLingWuHunNewPoint;
			        ProtoWriter.WriteFieldHeader(240, WireType.Variant, writer);
			        ProtoWriter.WriteInt32(tmp288, writer);
		        }
		        if (tmp290 != null)
		        {
			        ProtoWriter.WriteFieldHeader(241, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp290, writer);
			        Write(tmp290, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp291 != null)
		        {
			        ProtoWriter.WriteFieldHeader(242, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp291, writer);
			        Write(tmp291, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp292 != null)
		        {
			        ProtoWriter.WriteFieldHeader(243, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp292, writer);
			        Write(tmp292, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp293 != null)
		        {
			        ProtoWriter.WriteFieldHeader(244, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp293, writer);
			        Write(tmp293, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp294 != null)
		        {
			        ProtoWriter.WriteFieldHeader(245, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp294, writer);
			        Write(tmp294, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp295 != null)
		        {
			        ProtoWriter.WriteFieldHeader(246, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp295, writer);
			        Write(tmp295, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp296 != null)
		        {
			        ProtoWriter.WriteFieldHeader(247, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp296, writer);
			        Write(tmp296, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        // CangLingJingShi at field 248 is guarded like its neighbours. Its header 248*8 =
		        // 1984 is C0 0F, still two bytes, as it is for every field number up to 2047.
		        if (instance.CangLingJingShiSpecified)
		        {
					tmp297 = instance.CangLingJingShi;
			        ProtoWriter.WriteFieldHeader(248, WireType.Variant, writer);
			        ProtoWriter.WriteInt32(tmp297, writer);
		        }
		        if (tmp299 != null)
		        {
			        ProtoWriter.WriteFieldHeader(249, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp299, writer);
			        Write(tmp299, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp300 != null)
		        {
			        ProtoWriter.WriteFieldHeader(250, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp300, writer);
			        Write(tmp300, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp301 != null)
		        {
			        ProtoWriter.WriteFieldHeader(251, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp301, writer);
			        Write(tmp301, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (instance.QiYuanBaoGeFreeEndTimeSpecified)
		        {
					tmp302 = instance.QiYuanBaoGeFreeEndTime;
			        ProtoWriter.WriteFieldHeader(252, WireType.Variant, writer);
			        ProtoWriter.WriteInt64(tmp302, writer);
		        }
		        if (tmp304 != null)
		        {
			        ProtoWriter.WriteFieldHeader(253, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp304, writer);
			        Write(tmp304, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp305 != null)
		        {
			        ProtoWriter.WriteFieldHeader(254, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp305, writer);
			        Write(tmp305, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        // TianYuMoney is a guarded Int64 at field 255, unlike the Int32 currency fields
		        // earlier. Its header 255*8 = 2040 is F8 0F.
		        if (instance.TianYuMoneySpecified)
		        {
					tmp306 = instance.TianYuMoney;
			        ProtoWriter.WriteFieldHeader(255, WireType.Variant, writer);
			        ProtoWriter.WriteInt64(tmp306, writer);
		        }
		        // Field 256 is the first number above 255. Its header 256*8+2 = 2050 is still two
		        // bytes, 82 10, because varint size depends on the whole header value and not on
		        // byte boundaries of the field number.
		        if (tmp308 != null)
		        {
			        ProtoWriter.WriteFieldHeader(256, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp308, writer);
			        Write(tmp308, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp309 != null)
		        {
			        foreach (Shark.SMDPrivilegeUnit item in tmp309)
			        {
				        ProtoWriter.WriteFieldHeader(257, WireType.String, writer);
				        var token = ProtoWriter.StartSubItem(item, writer);
				        Write(item, writer);
				        ProtoWriter.EndSubItem(token, writer);
			        }
		        }
		        if (tmp310 != null)
		        {
			        foreach (Shark.SMDDirectPurchaseDailyGift item in tmp310)
			        {
				        ProtoWriter.WriteFieldHeader(258, WireType.String, writer);
				        var token = ProtoWriter.StartSubItem(item, writer);
				        Write(item, writer);
				        ProtoWriter.EndSubItem(token, writer);
			        }
		        }
		        if (tmp311 != null)
		        {
			        ProtoWriter.WriteFieldHeader(259, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp311, writer);
			        Write(tmp311, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp312 != null)
		        {
			        foreach (Shark.SMDMaiDianData item in tmp312)
			        {
				        ProtoWriter.WriteFieldHeader(260, WireType.String, writer);
				        var token = ProtoWriter.StartSubItem(item, writer);
				        Write(item, writer);
				        ProtoWriter.EndSubItem(token, writer);
			        }
		        }
		        if (tmp313 != null)
		        {
			        foreach (Shark.SMDRebateUnit item in tmp313)
			        {
				        ProtoWriter.WriteFieldHeader(261, WireType.String, writer);
				        var token = ProtoWriter.StartSubItem(item, writer);
				        Write(item, writer);
				        ProtoWriter.EndSubItem(token, writer);
			        }
		        }
		        // SMDRechargeActivityData is written once as a single message here (field 262,
		        // MergeRechargeActivityData) and again as a repeated field at 263. A reader
		        // separates them only by field number.
		        if (tmp314 != null)
		        {
			        ProtoWriter.WriteFieldHeader(262, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp314, writer);
			        Write(tmp314, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        // Every element of RechargeActivityList repeats the field 263 header. A list of
		        // three entries produces three sub-items, each with its own length prefix.
		        if (tmp315 != null)
		        {
			        foreach (Shark.SMDRechargeActivityData item in tmp315)
			        {
				        ProtoWriter.WriteFieldHeader(263, WireType.String, writer);
				        var token = ProtoWriter.StartSubItem(item, writer);
				        Write(item, writer);
				        ProtoWriter.EndSubItem(token, writer);
			        }
		        }
		        if (tmp316 != null)
		        {
			        foreach (Shark.SMDZaDanData item in tmp316)
			        {
				        ProtoWriter.WriteFieldHeader(264, WireType.String, writer);
				        var token = ProtoWriter.StartSubItem(item, writer);
				        Write(item, writer);
				        ProtoWriter.EndSubItem(token, writer);
			        }
		        }
		        if (tmp317 != null)
		        {
			        foreach (Shark.SMDGoldenBadgeData item in tmp317)
			        {
				        ProtoWriter.WriteFieldHeader(265, WireType.String, writer);
				        var token = ProtoWriter.StartSubItem(item, writer);
				        Write(item, writer);
				        ProtoWriter.EndSubItem(token, writer);
			        }
		        }
		        if (tmp318 != null)
		        {
			        ProtoWriter.WriteFieldHeader(266, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp318, writer);
			        Write(tmp318, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp319 != null)
		        {
			        ProtoWriter.WriteFieldHeader(267, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp319, writer);
			        Write(tmp319, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp320 != null)
		        {
			        ProtoWriter.WriteFieldHeader(268, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp320, writer);
			        Write(tmp320, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        if (tmp321 != null)
		        {
			        // Field 269's header is 269*8+2 = 2154, encoded EA 10. This is the last known
			        // field written. Anything added after it must take an unused number, and
			        // keeping numbers ascending keeps the output in the same canonical order.
			        ProtoWriter.WriteFieldHeader(269, WireType.String, writer);
			        var token = ProtoWriter.StartSubItem(tmp321, writer);
			        Write(tmp321, writer);
			        ProtoWriter.EndSubItem(token, writer);
		        }
		        
		        // AppendExtensionData writes back any extension fields the instance holds, such as
		        // fields that deserialization found no member for. Data the current layout doesn't
		        // know about therefore survives a read-and-write cycle. It runs after field 269,
		        // so those fields land at the end of the message whatever their numbers; protobuf
		        // readers accept fields in any order.
		        ProtoWriter.AppendExtensionData(instance, writer);
	        }
	    }
}
