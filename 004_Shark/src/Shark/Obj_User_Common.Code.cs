/*
 * Turns gameplay events on a player into achievement progress. Most public methods forward a fixed
 * achievement type, a value, an update mode (INCREASE, ABSOLUTE or HISHIGH) and up to two extra
 * parameters to Achievement_UpdateProcess. Several then drive related systems with the same
 * number: Strengthen_* progress, function opening, painting missions and star mission refreshes.
 * In those methods the achievement update always comes first. A few methods work out the value
 * before sending it, by inverting a score, counting open functions, filtering table rows, or
 * building quality tallies over equipped items. Achievement_OnLogin re-checks all achievements and
 * sends the full data to the client.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        #region 成就
        /// <summary>
        /// Only world, shout and guild chat feed chat achievements, each adding 1 to its own type.
        /// Every other listed channel, including private and team, does nothing. The switch has no
        /// default branch, so a channel value missing from it is also ignored.
        /// </summary>
        public void Achievement_OnChat(EChannalType chatType)
        {
            switch (chatType)
            {
                case EChannalType.PRIVATE:
                    break;
                case EChannalType.WORLD:
                    Achievement_UpdateProcess(AchievementType.CHAT_WORLD, 1, AchievementUpdateType.INCREASE);
                    break;
                case EChannalType.SHOUT:
                    Achievement_UpdateProcess(AchievementType.CHAT_SHOUT, 1, AchievementUpdateType.INCREASE);
                    break;
                case EChannalType.GUILD:
                    Achievement_UpdateProcess(AchievementType.CHAT_GUILD, 1, AchievementUpdateType.INCREASE);
                    break;
                case EChannalType.GRAB_REDPACKET:
                    break;
                case EChannalType.TEAM:
                    break;
                case EChannalType.GUSTURE:
                    break;
                case EChannalType.VOTE:
                    break;
                case EChannalType.DANMU_QQ:
                    break;
                case EChannalType.DANMU_YIYI:
                    break;
                case EChannalType.COUNTRY_WORLD:
                    break;
                case EChannalType.COUNTRY_FRACTION:
                    break;
            }
        }

        /// <summary>
        /// Passes a step of 1 in INCREASE mode, so one call stands for one death; the same pattern
        /// holds for the other one-argument-free INCREASE methods below.
        /// </summary>
        public void Achievement_OnDie()
        {
            Achievement_UpdateProcess(AchievementType.DEAD_COUNT, 1, AchievementUpdateType.INCREASE);
        }

        public void Achievement_OnLifeSkill_Make()
        {
            Achievement_UpdateProcess(AchievementType.MAKE_ITEM, 1, AchievementUpdateType.INCREASE);
        }

        public void Achievement_ZhenxinHuaDaMaoXianint()
        {
            Achievement_UpdateProcess(AchievementType.ZhenXinhuaDaMaoXianScore, 1, AchievementUpdateType.INCREASE);
        }
        /// <summary>
        /// nBaseId travels as the first extra parameter, while the value stays a constant 1.
        /// </summary>
        public void Achievement_OnTianFuZhanJieLevelUp(int nBaseId)
        {
            Achievement_UpdateProcess(AchievementType.TianFuZhanJie, 1, AchievementUpdateType.INCREASE, nBaseId);
        }
        /// <summary>
        /// The tower level is first recorded as an ABSOLUTE value. The same level is then reused as
        /// the parameter of the Copy_TongTianTa count, not as its value. CheckOpenFunction(-1,
        /// true) runs last, after both updates have been made.
        /// </summary>
        public void Achievement_OnTowerLevelUp(int nTowerLevel)
        {
            Achievement_UpdateProcess(AchievementType.TOWER_LEVEL, nTowerLevel, AchievementUpdateType.ABSOLUTE);
            //MMORPG副本带同塔
            Achievement_CopyTongTianTa(nTowerLevel);

            CheckOpenFunction(-1, true);
        }

        /// <summary>
        /// Reports a constant 1 in ABSOLUTE mode, so calling it again sends the same value;
        /// Achivement_ChangeMount below does the same for its own type.
        /// </summary>
        public void Achievement_RideMount()
        {
            Achievement_UpdateProcess(AchievementType.MOUNT_RIDE, 1, AchievementUpdateType.ABSOLUTE);
        }
        public void Achivement_ChangeMount()
        {
            Achievement_UpdateProcess(AchievementType.MOUNT_CHANGEMODEL, 1, AchievementUpdateType.ABSOLUTE);
        }

        /// <summary>
        /// Records the unlock twice: once under STARSOUL_UNLOCK with no parameter, and once through
        /// Achievement_StarSoulUnlocka under StarSoul_Unlock, keyed by nId. count reaches
        /// Strengthen_SuiCong only when it is positive, so zero or a negative count skips that
        /// step.
        /// </summary>
        public void Achivement_UnlockStarSoul(int nId, int count)
        {
            Achievement_UpdateProcess(AchievementType.STARSOUL_UNLOCK, 1, AchievementUpdateType.INCREASE);
            Achievement_StarSoulUnlocka(nId);

            // 随从强化
            if (count > 0)
                Strengthen_SuiCong(count);
        }

        /// <summary>
        /// nLevel is sent as an ABSOLUTE value to STARSOUL_LEVEL. Achievement_StarSoulLevel further
        /// down sends a level to the separate StarSoul_Level type.
        /// </summary>
        public void Achivement_StarSoulLevel(int nLevel)
        {
            Achievement_UpdateProcess(AchievementType.STARSOUL_LEVEL, nLevel, AchievementUpdateType.ABSOLUTE);
        }
        /// <summary>
        /// 经验次数到达X次
        /// </summary>
        public void Achievement_OnExpCSEncourage()
        {
            // This overload adds a fixed 1. The overload below sends a caller-supplied count to
            // the same type in the same mode.
            Achievement_UpdateProcess(AchievementType.EXPCS_ENCOURAGE, 1, AchievementUpdateType.INCREASE);
        }
        /// <summary>
        /// 经验次数增加X次
        /// </summary>
        public void Achievement_OnExpCSEncourage(int ncount)
        {
            Achievement_UpdateProcess(AchievementType.EXPCS_ENCOURAGE, ncount, AchievementUpdateType.INCREASE);
        }
        /// <summary>
        /// nCount is added as-is, so one call can account for several items of food.
        /// </summary>
        public void Achievement_OnDinnerFood(int nCount)
        {
            Achievement_UpdateProcess(AchievementType.DINNER_FOOD, nCount, AchievementUpdateType.INCREASE);
        }
        public void Achievement_OnDinnerAnswer()
        {
            Achievement_UpdateProcess(AchievementType.DINNER_ANSWER, 1, AchievementUpdateType.INCREASE);
        }

        /// <summary>
        /// The streak length is sent as an ABSOLUTE value, while Achievement_OnBrawlKill adds 1 per
        /// kill to the running total.
        /// </summary>
        public void Achievement_OnBrawlWS(int nCount)
        {
            Achievement_UpdateProcess(AchievementType.BRAWL_MaxWS, nCount, AchievementUpdateType.ABSOLUTE);
        }
        public void Achievement_OnBrawlKill()
        {
            Achievement_UpdateProcess(AchievementType.BRAWL_TotalKill, 1, AchievementUpdateType.INCREASE);
        }

        public void Achievement_OnPvpWS(int nCount)
        {
            Achievement_UpdateProcess(AchievementType.PVP_MaxWS, nCount, AchievementUpdateType.ABSOLUTE);
        }

        public void Achievement_BagSize(int nCount)
        {
            // Bag and warehouse sizes pass nCount in INCREASE mode, unlike level-like values here,
            // which use ABSOLUTE.
            Achievement_UpdateProcess(AchievementType.UNLOCK_BAGSIZE, nCount, AchievementUpdateType.INCREASE);
        }

        public void Achievement_WarehouseSize(int nCount)
        {
            Achievement_UpdateProcess(AchievementType.UNLOCK_WAREHOUSESIZE, nCount, AchievementUpdateType.INCREASE);
        }

        public void Achievement_Vitality(int nCount)
        {
            Achievement_UpdateProcess(AchievementType.VITALITY, nCount, AchievementUpdateType.INCREASE);
        }

        /// <summary>
        /// The level is the value and the id is the parameter for GodEnginery_Lvl. Only two ids go
        /// on to a Strengthen call with the level: GrdE_GongJi feeds Strengthen_GongJiShenBingMix
        /// and GrdE_BaoJi feeds Strengthen_BaoJiShenBingMix. Any other id stops after the
        /// achievement update.
        /// </summary>
        public void Achievement_GodEngineryLvl(int GodEngineryLvl, int GodEngineryId)
        {
            Achievement_UpdateProcess(AchievementType.GodEnginery_Lvl, GodEngineryLvl, AchievementUpdateType.ABSOLUTE, GodEngineryId);

            //战力强化
            if (GodEngineryId == (int)GodEngineryRoleAttrType.GrdE_GongJi)
                Strengthen_GongJiShenBingMix(GodEngineryLvl);
            else if (GodEngineryId == (int)GodEngineryRoleAttrType.GrdE_BaoJi)
                Strengthen_BaoJiShenBingMix(GodEngineryLvl);
        }

        public void Achievement_TaiGuJiTan(int nParam)
        {
            // nParam is the extra parameter; each call adds 1.
            Achievement_UpdateProcess(AchievementType.TaiGuJiTan_Num, 1, AchievementUpdateType.INCREASE, nParam);
        }

        public void Achievement_EquipNecklace()
        {
            // The necklace method sends a constant 1, while Achievement_EquipJieZhi sends its
            // nParam as the value; both use ABSOLUTE.
            Achievement_UpdateProcess(AchievementType.Equip_Necklace, 1, AchievementUpdateType.ABSOLUTE);
        }

        public void Achievement_EquipJieZhi(int nParam)
        {
            Achievement_UpdateProcess(AchievementType.Equip_JieZhi, nParam, AchievementUpdateType.ABSOLUTE);
        }

        public void Achievement_EquipQuality(int nParam, int nEquipStar, int nEquipQuality)
        {
            // The argument order differs from the method's parameter order. nEquipQuality becomes
            // the first extra parameter and nEquipStar the second, while nParam is the value.
            Achievement_UpdateProcess(AchievementType.Equip_Quality, nParam, AchievementUpdateType.ABSOLUTE, nEquipQuality, nEquipStar);
        }

        public void Achievement_XiLianQuality(int nAttrQuality, int nAttrNum)
        {
            // The number of attributes is the value and the attribute quality is the parameter, in
            // ABSOLUTE mode.
            Achievement_UpdateProcess(AchievementType.XiLian_Attr, nAttrNum, AchievementUpdateType.ABSOLUTE, nAttrQuality);
        }

        public void Achievement_XiLianNum()
        {
            Achievement_UpdateProcess(AchievementType.XiLian_Num, 1, AchievementUpdateType.INCREASE);
        }

        public void Achievement_TianDaoShengYuan(int copysceneId, int evaluation)
        {
            // Inverts the raw evaluation to the scale in the inline note. An input of 0 becomes 5
            // and an input of 4 becomes 1, so smaller inputs yield larger values. The copy scene
            // id is the parameter and the mode is HISHIGH.
            evaluation = 5 - evaluation; // 1完成，5最高
            Achievement_UpdateProcess(AchievementType.TianDaoShengYuan, evaluation, AchievementUpdateType.HISHIGH, copysceneId);
        }

        public void Achievement_Signin()
        {
            Achievement_UpdateProcess(AchievementType.Signin_Days, 1, AchievementUpdateType.INCREASE);
        }
        public void Achievement_OnLogin()
        {
            // CheckAchievements runs before Achievement_GetData is read, so whatever it changes is
            // already in the reply. The full list then goes to this user's player in one
            // GC_RetAchievement message.
            CheckAchievements();
            GC_RetAchievement retMessage = new GC_RetAchievement();
            retMessage.Data.AddRange(Achievement_GetData());
            GetPlayer().SendMessage(retMessage);
        }
        /// <summary>
        /// 环任务按照类型完成次数记录
        /// </summary>
        public void Achievement_HuanPerTypeCount(int nMissionRoundConfigId, int nScriptType)
        {
            // One completed round updates three types: HUAN_TYPE_COUNT and RiChang with both the
            // round config id and the script type as parameters, and Daily_Mission with the round
            // config id only.
            Achievement_UpdateProcess(AchievementType.HUAN_TYPE_COUNT, 1, AchievementUpdateType.INCREASE, nMissionRoundConfigId, nScriptType);
            Achievement_UpdateProcess(AchievementType.RiChang, 1, AchievementUpdateType.INCREASE, nMissionRoundConfigId, nScriptType);
            Achievement_UpdateProcess(AchievementType.Daily_Mission, 1, AchievementUpdateType.INCREASE, nMissionRoundConfigId);

            // 活动绘画
            if ((nMissionRoundConfigId == (int)EMissionRoundType.BUSINESS))
            {
                AddPaintingMiss(EPaintingMissType.PAINTINGMISS_BUSINESS, AchievementUpdateType.INCREASE, 1);
            }

            // 星运任务（商会）
            if ((nMissionRoundConfigId == (int)EMissionRoundType.BUSINESS))
            {
                // BUSINESS and YaoMo rounds each refresh one XingYun mission event and one
                // StarCraft trigger. Any other round type refreshes neither.
                RefreshXingYunMissionProgress(XingYunMissionEventType.XY_BUSSINESS, true);
                RefreshStarCraftMissionProgress(StarCraftMissionTriggerType.SCM_BUSSINESS);
            }
            // 星运任务（除魔）
            else if ((nMissionRoundConfigId == (int)EMissionRoundType.YaoMo))
            {
                RefreshXingYunMissionProgress(XingYunMissionEventType.XY_YaoMo, true);
                RefreshStarCraftMissionProgress(StarCraftMissionTriggerType.SCM_MaoXian_YaoMo);
            }
        }



        /// <summary>
        /// 击杀2级有米赚英雄牌的数量
        /// </summary>
        public void Achievement_YingYanPigCount()
        {
            Achievement_UpdateProcess(AchievementType.YINGYANPIGCOUNT, 1, AchievementUpdateType.INCREASE);
        }

        /// <summary>
        /// 转职
        /// </summary>
        public void Achievement_ChangeJob()
        {
            // Sends the current ChangeJobLevel rather than a step, so the value reflects the level
            // at the time of the call.
            Achievement_UpdateProcess(AchievementType.CHANGE_JOB, ChangeJobLevel, AchievementUpdateType.ABSOLUTE);
        }

        /// <summary>
        /// 击杀世界BOSS的数量
        /// </summary>
        public void Achievement_KillWorldBoss()
        {
            Achievement_UpdateProcess(AchievementType.KILL_WORLDBOSS, 1, AchievementUpdateType.INCREASE);
        }

        /// <summary>
        /// 击杀太古神窟中的boss
        /// </summary>
        public void Achievement_KillTaiGuShenKuBoss()
        {
            Achievement_UpdateProcess(AchievementType.TaiGuShenKuBoss, 1, AchievementUpdateType.INCREASE);
        }

        /// <summary>
        /// 帝皇膜拜
        /// </summary>
        public void Achievement_KingMoBai_Flower()
        {
            Achievement_UpdateProcess(AchievementType.KINGMOBAI_FLOWER, 1, AchievementUpdateType.INCREASE);
        }

        public void Achieventment_KingMoBai_Bomb()
        {
            Achievement_UpdateProcess(AchievementType.KINGMOBAI_BOMB, 1, AchievementUpdateType.INCREASE);
        }

        public void Achievement_KingMoBai_SendMsg()
        {
            Achievement_UpdateProcess(AchievementType.KINGMOBAI_SEND_MSG, 1, AchievementUpdateType.INCREASE);
        }

        /// <summary>
        /// 试炼到达
        /// </summary>
        public void Achievement_ShilianEvaluation(int copysceneId, int evaluation)
        {
            evaluation = 5 - evaluation; // 1完成，5最高
            // Uses the same inversion as Achievement_TianDaoShengYuan: an input of 1 gives 4. The
            // result is recorded under SHILIAN_EVALUATION in HISHIGH mode, with the copy scene id
            // as parameter.
            Achievement_UpdateProcess(AchievementType.SHILIAN_EVALUATION, evaluation, AchievementUpdateType.HISHIGH, copysceneId);
        }


        public void Achievement_EnterCopyScene(int copysceneId)
        {
            // Adds 1 per entry, with the copy scene id as parameter.
            Achievement_UpdateProcess(AchievementType.ENTER_COPYSCENE, 1, AchievementUpdateType.INCREASE, copysceneId);
        }

        public void Achievement_Avatar()
        {
            // 开启城堡/商店/迷宫的数量
            int nCount = 0;
            // Counts how many of the castle, shop and maze functions are open, giving 0 to 3. For
            // example, castle and maze open with shop closed gives 2. The count is rebuilt from
            // scratch on each call and sent in HISHIGH mode.
            if (IsOpenFunction((int)EFunctionOperation.FO_CASTLE))
                nCount++;
            if (IsOpenFunction((int)EFunctionOperation.FO_SHOP))
                nCount++;
            if (IsOpenFunction((int)EFunctionOperation.FO_MAZE))
                nCount++;

            Achievement_UpdateProcess(AchievementType.AVATAR, nCount, AchievementUpdateType.HISHIGH);
        }

        public void Achievement_AvatarLevel()
        {
            // Reads AvatarLevel at call time and sends it as an ABSOLUTE value.
            Achievement_UpdateProcess(AchievementType.AVATARLEVEL, AvatarLevel, AchievementUpdateType.ABSOLUTE);
        }

        public void Achievement_PetStep(int nStep)
        {
            // The step goes to PetStep as an ABSOLUTE value, and the same step then drives
            // Strengthen_Zuoji.
            Achievement_UpdateProcess(AchievementType.PetStep, nStep, AchievementUpdateType.ABSOLUTE);

            // 坐骑强化
            Strengthen_Zuoji(nStep);
        }

        public void Achievement_ChiJi_Join()
        {
            Achievement_UpdateProcess(AchievementType.ChiJi_Join, 1, AchievementUpdateType.INCREASE);
        }
        public void Achievement_ChiJi_Win()
        {
            Achievement_UpdateProcess(AchievementType.ChiJi_Win, 1, AchievementUpdateType.INCREASE);
        }
        public void Achievement_ChiJi_Kill(int nCount)
        {
            // nCount kills are added in one call.
            Achievement_UpdateProcess(AchievementType.ChiJi_Kill, nCount, AchievementUpdateType.INCREASE);
        }
        /// <summary>
        /// 激活符器++
        /// <param name="param0">装备表或灵器表Id</param>
        /// </summary>
        public void Achievement_Artifact(long param0)
        {
            // param0 is a long carried as the extra parameter; the value is a constant 1 in
            // ABSOLUTE mode.
            Achievement_UpdateProcess(AchievementType.Activate_Artifact, 1, AchievementUpdateType.ABSOLUTE, param0);
        }

        /// <summary>
        /// 苏醒幽冥体++
        /// </summary>
        public void Achievement_State(int count)
        {
            // count is added in INCREASE mode.
            Achievement_UpdateProcess(AchievementType.State_Promote, count, AchievementUpdateType.INCREASE);
        }

        /// <summary>
        /// 幽冥体开启到X阶
        /// <param name="count">X阶</param>
        /// </summary>
        public void Achievement_NetflixLevel(int count)
        {
            // The level is sent in HISHIGH mode, and the same count then feeds
            // Strengthen_BloodLevel.
            Achievement_UpdateProcess(AchievementType.Netflix_Level, count, AchievementUpdateType.HISHIGH);

            // 血脉强化(幽冥体阶数)
            Strengthen_BloodLevel(count);
        }

        /// <summary>
        /// 融合几级幽冥体++
        /// <param name="param0">X阶</param>
        /// </summary>
        public void Achievement_FuseNetflix(int param0)
        {
            // param0 is the parameter, not the value: the achievement gets 1 in ABSOLUTE mode,
            // while Strengthen_BloodMix receives param0 itself.
            Achievement_UpdateProcess(AchievementType.Fuse_Netflix, 1, AchievementUpdateType.ABSOLUTE, param0);

            // 血脉强化(几级吞噬)
            Strengthen_BloodMix(param0);
        }

        /// <summary>
        /// 把星魂强化到X级
        /// </summary>
        public void Achievement_StarSoulLevel(int lev)
        {
            Achievement_UpdateProcess(AchievementType.StarSoul_Level, lev, AchievementUpdateType.ABSOLUTE);
        }

        /// <summary>
        /// 装备50后把N件装备强化到X级
        /// <param name="param0">装备表Id</param>
        /// </summary>
        /// <param name="lev"></param>
        public void Achievement_EquipLevel(int param0, int lev)
        {
            // The equipment table id is the parameter and lev is the value.
            Achievement_UpdateProcess(AchievementType.Equip_Level, lev, AchievementUpdateType.ABSOLUTE, param0);
        }

        /// <summary>
        /// 装备的总强化等级
        /// </summary>
        /// <param name="count"></param>
        public void Achievement_EquipSumLevel(int count)
        {
            // The total enhancement level is sent as ABSOLUTE and then passed unchanged to
            // Strengthen_QiangHua.
            Achievement_UpdateProcess(AchievementType.Equip_Sum_Level, count, AchievementUpdateType.ABSOLUTE);

            // 强化装备(装备总强化等级)
            Strengthen_QiangHua(count);
        }

        /// <summary>
        /// 镶嵌X颗宝石
        /// </summary>
        /// <param name="count"></param>
        public void Achievement_GemInlayCount(int count)
        {
            // The inlay count goes in HISHIGH mode with no parameter.
            Achievement_UpdateProcess(AchievementType.Gem_Inlay_Count, count, AchievementUpdateType.HISHIGH);
        }

        /// <summary>
        /// 宝石合成成功X次
        /// </summary>
        public void Achievement_CompoundSuc(int count)
        {
            // Two methods feed Compound_Suc. This one adds count in INCREASE mode without
            // parameters. Achievement_TargetCompoundSuc sends count in ABSOLUTE mode with level
            // and recipe parameters, which default to -1 when omitted.
            Achievement_UpdateProcess(AchievementType.Compound_Suc, count, AchievementUpdateType.INCREASE);
        }
        /// <summary>
        /// 宝石合成成功X次
        /// </summary>
        /// <param name="count"></param>
        /// <param name="nParam0">宝石X级</param>
        /// <param name="nParam1">合成配方</param>
        public void Achievement_TargetCompoundSuc(int count, long nParam0 = -1, long nParam1 = -1)
        {
            Achievement_UpdateProcess(AchievementType.Compound_Suc, count, AchievementUpdateType.ABSOLUTE, nParam0, nParam1);
        }

        /// <summary>
        /// 遭遇合成失败X次
        /// </summary>
        public void Achievement_CompoundNo(int count)
        {
            Achievement_UpdateProcess(AchievementType.Compound_No, count, AchievementUpdateType.INCREASE);
        }

        /// <summary>
        /// 赠送鲜花给好友X次
        /// </summary>
        /// <param name="count"></param>
        public void Achievement_SendFlower(int count)
        {
            Achievement_UpdateProcess(AchievementType.Send_Flower, count, AchievementUpdateType.INCREASE);
        }

        /// <summary>
        /// 控制鲜花X点
        /// </summary>
        /// <param name="count"></param>
        public void Achievement_ControlFlower(int count)
        {
            Achievement_UpdateProcess(AchievementType.Control_Flower, count, AchievementUpdateType.INCREASE);
        }

        /// <summary>
        /// 好友数量
        /// </summary>
        /// <param name="count"></param>
        public void Achievement_FirendCount(int count)
        {
            // The friend count is sent as the current total in ABSOLUTE mode.
            Achievement_UpdateProcess(AchievementType.Firend_Count, count, AchievementUpdateType.ABSOLUTE);
        }

        /// <summary>
        /// 当公会巡捕天数排行第一(不需要离线)
        /// </summary>
        /// <param name="count"></param>
        public void Achievement_GangOne(int count = 1)
        {
            // count defaults to 1, so a call without arguments reports 1 in ABSOLUTE mode.
            Achievement_UpdateProcess(AchievementType.Gang_One, count, AchievementUpdateType.ABSOLUTE);
        }

        /// <summary>
        /// 红包X个
        /// </summary>
        /// <param name="count"></param>
        public void Achievement_RedPacketCount(int count)
        {
            Achievement_UpdateProcess(AchievementType.Red_Packet_Count, count, AchievementUpdateType.INCREASE);
        }

        /// <summary>
        /// 转盘求经验
        /// </summary>
        /// <param name="count"></param>
        public void Achievement_ExpWish(int count)
        {
            Achievement_UpdateProcess(AchievementType.Exp_Wish, count, AchievementUpdateType.INCREASE);
        }

        /// <summary>
        /// 转盘求金币
        /// </summary>
        /// <param name="count"></param>
        public void Achievement_GoldWish(int count)
        {
            Achievement_UpdateProcess(AchievementType.Gold_Wish, count, AchievementUpdateType.INCREASE);
        }

        /// <summary>
        ///击杀世界BOSS和秘境BOSS，有击杀X级的boss,记录引导变量1012，当变量值为0时，说明没有开启的世界BOSS，当变量值为1时，说明有开启的世界BOSS 
        ///根据世界boss为大vip或xvip判定
        ///1659
        /// </summary>
        public void Achievement_KillWorldAndMijingBoss(int monsterId)
        {
            //判断是否有世界boss可击杀
            if (GetMissionMD(EMissionDataId.MDI_WorldBossIsKill) != 1) return;
            // After the MDI_WorldBossIsKill check above, which requires exactly 1, the monster's
            // base attributes are looked up. A missing row, a WorldBossType of -1 or a missing
            // Tab_WorldBoss row each end the call without an update.
            Tab_RoleBaseAttr pNpcAttrTable = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(monsterId);
            if (pNpcAttrTable == null) return;
            if (pNpcAttrTable.WorldBossType == -1) return;
            Tab_WorldBoss pBossTable = DataInstance<Tab_WorldBoss>.Instance.GetDataById(pNpcAttrTable.WorldBossType);
            if (pBossTable == null) return;
            // A boss whose table row has Tired equal to 1 adds 1 under KILL_SPEC_LEVEL_WORLDBOSS,
            // with the monster level as parameter.
            if (pBossTable.Tired == 1)
            {
                Achievement_UpdateProcess(AchievementType.KILL_SPEC_LEVEL_WORLDBOSS, 1, AchievementUpdateType.INCREASE, pNpcAttrTable.Level);
            }

            // A separate check adds 1 to the same type when WorldBossType lies within 100 to 200
            // or 600 to 700 inclusive. For example, type 150 qualifies and type 201 does not. Each
            // check that holds adds its own 1.
            if ((pNpcAttrTable.WorldBossType >= 100 && pNpcAttrTable.WorldBossType <= 200)
                || (pNpcAttrTable.WorldBossType >= 600 && pNpcAttrTable.WorldBossType <= 700))
            {
                Achievement_UpdateProcess(AchievementType.KILL_SPEC_LEVEL_WORLDBOSS, 1, AchievementUpdateType.INCREASE, pNpcAttrTable.Level);
            }

        }

        /// <summary>
        /// 解谜解答总次数
        /// </summary>
        /// <param name="count"></param>
        public void Achievement_Puzzle(int count)
        {
            Achievement_UpdateProcess(AchievementType.Puzzle_Count, count, AchievementUpdateType.INCREASE);
        }

        /// <summary>
        /// 答题总次数
        /// </summary>
        /// <param name="count"></param>
        public void Achievement_Answer(int count)
        {
            Achievement_UpdateProcess(AchievementType.Answer_Count, count, AchievementUpdateType.INCREASE);
        }

        /// <summary>
        /// 答题第一名
        /// </summary>
        public void Achievement_AnswerFirst()
        {
            // First place is sent as a constant ABSOLUTE 1. Achievement_AnswerAddUpTwenty below
            // keeps the running tally in INCREASE mode.
            Achievement_UpdateProcess(AchievementType.Answer_First, 1, AchievementUpdateType.ABSOLUTE);
        }

        /// <summary>
        /// 答题进入前X名
        /// </summary>
        public void Achievement_AnswerTheTopTen()
        {
            Achievement_UpdateProcess(AchievementType.Answer_TheTopTen, 1, AchievementUpdateType.ABSOLUTE);
        }

        /// <summary>
        /// 答题第一名累计X次
        /// </summary>
        public void Achievement_AnswerAddUpTwenty()
        {
            Achievement_UpdateProcess(AchievementType.Answer_AddUpTwenty, 1, AchievementUpdateType.INCREASE);
        }

        public void Achievement_QiLing_Activate()
        {
            Achievement_UpdateProcess(AchievementType.QiLing_Activate, 1, AchievementUpdateType.INCREASE);
        }

        public void AchievementEquip_RaybladeLv()
        {
            Achievement_UpdateProcess(AchievementType.Equip_RaybladeLv, 1, AchievementUpdateType.INCREASE);
        }

        /// <summary>
        /// 星魂进阶
        /// </summary>
        public void Achievement_StarSoulAdvance()
        {
            Achievement_UpdateProcess(AchievementType.StarSoul_Advance, 1, AchievementUpdateType.INCREASE);
        }

        public void Achievement_BloodDevour()
        {
            Achievement_UpdateProcess(AchievementType.Blood_Devour, 1, AchievementUpdateType.INCREASE);
        }

        /// <summary>
        /// 符文镶嵌X个
        /// </summary>
        /// <param name="count"></param>
        public void Achievement_RuenInlay(int count, int param)
        {
            // count is sent in HISHIGH mode, with param as the extra parameter.
            Achievement_UpdateProcess(AchievementType.Ruen_Inlay, count, AchievementUpdateType.HISHIGH, param);
        }

        /// <summary>
        /// 公会某个阵法的等级
        /// </summary>
        public void Achievement_GuildZhenFa(int param)
        {
            // Passes 1 with param as the parameter, rather than sending the formation level itself
            // as the value.
            Achievement_UpdateProcess(AchievementType.Guild_ZhenFa, 1, AchievementUpdateType.INCREASE, param);
        }

        /// <summary>
        /// 坐骑光之刃升阶
        /// </summary>
        public void Achievement_MountRaybladeLv()
        {
            Achievement_UpdateProcess(AchievementType.Mount_RaybladeLv, 1, AchievementUpdateType.INCREASE);
        }

        /// <summary>
        /// 锻造神通
        /// </summary>
        public void Achievement_ShenTongLv()
        {
            Achievement_UpdateProcess(AchievementType.ShenTong_Lv, 1, AchievementUpdateType.INCREASE);
        }

        /// <summary>
        /// 击杀巨型兽魂魔象鸦
        /// </summary>
        public void Achievement_KillBossMoXiangYa()
        {
            Achievement_UpdateProcess(AchievementType.Kill_BossMoXiangYa, 1, AchievementUpdateType.INCREASE);
        }

        /// <summary>
        /// 装备满星数量
        /// </summary>
        public void Achievement_EquipStar(int star)
        {
            // The star count is sent in HISHIGH mode with no parameter.
            Achievement_UpdateProcess(AchievementType.Equip_Star, star, AchievementUpdateType.HISHIGH);
        }

        /// <summary>
        /// 击杀冰山魔使者
        /// </summary>
        public void Achievement_KillBossBingShanMo()
        {
            Achievement_UpdateProcess(AchievementType.Kill_BossBingShanMo, 1, AchievementUpdateType.INCREASE);
        }

        /// <summary>
        /// 完成副本
        /// </summary>
        public void Achievement_FinishCopy(int param)
        {
            Achievement_UpdateProcess(AchievementType.Finish_Copy, 1, AchievementUpdateType.INCREASE, param);
        }
        /// <summary>
        /// 完成副本带同塔
        /// </summary>
        public void Achievement_CopyTongTianTa(int param)
        {
            // Also reached from Achievement_OnTowerLevelUp, which passes the tower level as param.
            Achievement_UpdateProcess(AchievementType.Copy_TongTianTa, 1, AchievementUpdateType.INCREASE, param);
        }
        /// <summary>
        /// 解锁星魂_
        /// </summary>
        public void Achievement_StarSoulUnlocka(int param)
        {
            // Also reached from Achivement_UnlockStarSoul, which passes the unlocked id.
            Achievement_UpdateProcess(AchievementType.StarSoul_Unlock, 1, AchievementUpdateType.INCREASE, param);
        }

        /// <summary>
        /// 开启指定功能
        /// </summary>
        public void Achievement_FunctionOpen(int param)
        {
            // Sends an ABSOLUTE 1 with the function id as parameter.
            Achievement_UpdateProcess(AchievementType.Function_Open, 1, AchievementUpdateType.ABSOLUTE, param);
        }
        public void Achievement_JuHunLevel(int param)
        {
            // This method and the two ShenShou methods below send their param as the value in
            // HISHIGH mode, with no extra parameter.
            Achievement_UpdateProcess(AchievementType.JuHun_Level, param, AchievementUpdateType.HISHIGH);
        }
        public void Achievement_ShenShouSelectl(int param)
        {
            Achievement_UpdateProcess(AchievementType.ShenShou_Select, param, AchievementUpdateType.HISHIGH);
        }
        public void Achievement_ShenShouLev(int param)
        {
            Achievement_UpdateProcess(AchievementType.ShenShou_Lev, param, AchievementUpdateType.HISHIGH);
        }
        public void Achievement_PeelFruits(int count)
        {
            Achievement_UpdateProcess(AchievementType.PeelFruits_Count, count, AchievementUpdateType.INCREASE);
        }
        ////////////////////////////////////////////////魂匠成就服务器端///////////////////

        /// <summary>
        /// 解锁第一个魂匠
        /// </summary>
        public void Achievement_UnlockHunJiang()
        {
            Achievement_UpdateProcess(AchievementType.UNLOCK_HUNJIANG, 1, AchievementUpdateType.INCREASE);
        }

        /// <summary>
        /// 魂匠上阵成就
        /// </summary>
        public void Achievememt_HunJiangShangZhen(int nId)
        {
            // nId itself is the value in ABSOLUTE mode. Achievement_HunJiangLevelUp below also
            // passes nId as the value, with nLevel as the parameter.
            Achievement_UpdateProcess(AchievementType.HunJiangShangZhen, nId, AchievementUpdateType.ABSOLUTE);
        }

        public void Achievement_HunJiangLevelUp(int nId, int nLevel)
        {
            Achievement_UpdateProcess(AchievementType.HunJiangLevelUp, nId, AchievementUpdateType.ABSOLUTE, nLevel);
        }

        //成长心法(帝王光环)
        public void Achievement_RefiningAura(int nTime)
        {
            // nTime is added as-is in INCREASE mode.
            Achievement_UpdateProcess(AchievementType.RefiningAura, nTime, AchievementUpdateType.INCREASE);
        }
        //继承MOV坐骑
        public void Achievement_InheritMov()
        {
            Achievement_UpdateProcess(AchievementType.InheritMov, 1, AchievementUpdateType.ABSOLUTE);
        }
        //增强护盾(购买守护)
        public void Achievement_BuyShouHu(int nShopItemId)
        {
            // Counts the purchase only when the shop row's ItemID equals
            // ServerConfig.Instance.LowShouHuRen. An unknown shop item id, or any other item,
            // returns with no change.
            Tab_ShopItem pTable = DataInstance<Tab_ShopItem>.Instance.GetDataById(nShopItemId);
            if (pTable == null)
            {
                return;
            }
            if (pTable.ItemID != ServerConfig.Instance.LowShouHuRen)
            {
                return;
            }
            Achievement_UpdateProcess(AchievementType.BuyShouHu, 1, AchievementUpdateType.ABSOLUTE);
        }


        public void Achievement_EquipFusion()
        {
            Achievement_UpdateProcess(AchievementType.EquipFusion, 1, AchievementUpdateType.INCREASE);
        }


        /// <summary>
        /// 指定套装融合
        /// </summary>
        /// <param name="nId"></param>
        /// <param name="nCount"></param>
        public void Achievement_EquipSuitFusion(int nId, int nCount)
        {
            // nCount is the value and the suit id nId is the parameter, in ABSOLUTE mode.
            Achievement_UpdateProcess(AchievementType.EquipSuitFusion, nCount, AchievementUpdateType.ABSOLUTE, nId);
        }
        
        /// <summary>
        /// 成长商店(QQ)兑换
        /// </summary>
        public void Achievement_CsShopExchange()
        {
            Achievement_UpdateProcess(AchievementType.CsShopExchange, 1, AchievementUpdateType.INCREASE);
        }

        /// <summary>
        /// 击杀东天福地boss
        /// </summary>
        public void Achievement_KillBossDongTianFuDi()
        {
            Achievement_UpdateProcess(AchievementType.KillBossDongTianFuDi, 1, AchievementUpdateType.INCREASE);
        }
        /// <summary>
        /// 理火天供
        /// </summary>
        public void Achievement_LiHuoTianGongSucces()
        {
            Achievement_UpdateProcess(AchievementType.LiHuoTianGongSucces, 1, AchievementUpdateType.INCREASE);
        }
        /// <summary>
        /// 副本完成
        /// </summary>
        /// <param name="pram"></param>
        public void Achievement_CopySecneSucces(int pram)
        {
            // Sends an ABSOLUTE 1 with the scene id as parameter, unlike Achievement_FinishCopy,
            // which adds 1 in INCREASE mode.
            Achievement_UpdateProcess(AchievementType.CopySceneSucces, 1, AchievementUpdateType.ABSOLUTE, pram);
        }
        /// <summary>
        /// 战力宠物激活
        /// </summary>
        /// <param name="pram"></param>
        public void Achievement_WarPetQuality(int pram)
        {
            // The quality argument is the parameter and each call adds 1.
            Achievement_UpdateProcess(AchievementType.WarPetQuality, 1, AchievementUpdateType.INCREASE, pram);
        }
        /// <summary>
        /// 战力宠物合成装备
        /// </summary>
        public void Achievement_ComposeWarPetEquip()
        {
            Achievement_UpdateProcess(AchievementType.ComposeWarPetEquip, 1, AchievementUpdateType.INCREASE);
        }
        /// <summary>
        /// 战力宠物装备升星
        /// </summary>
        public void Achievement_WarPetEquipStar()
        {
            Achievement_UpdateProcess(AchievementType.WarPetEquipStar, 1, AchievementUpdateType.INCREASE);
        }
        /// <summary>
        /// 兽灵裂隙 获得战力宠物装备
        /// </summary>
        /// <param name="pram"></param>
        public void Achievement_GetWarPetEquip(int pram, int num)
        {
            // num items are added in one call, with pram as the parameter.
            Achievement_UpdateProcess(AchievementType.GetWarPetEquip, num, AchievementUpdateType.INCREASE, pram);
        }

        /// <summary>
        /// 神装装备数量
        /// </summary>
        public void Achievement_WearHuaShenEquip(int nCount, int nQuality, int nStar)
        {
            // CheckAchievementHuaShenEquip calls this with the achievement's quality and star
            // thresholds as the two parameters.
            Achievement_UpdateProcess(AchievementType.HuaShenEquip, nCount, AchievementUpdateType.ABSOLUTE, nQuality, nStar);
        }
        /// <summary>
        /// 化神装备强化
        /// </summary>
        public void Achievement_LevelupHuaShen(int nLevel)
        {
            // The level is sent as ABSOLUTE, then passed to Strengthen_UpdateProcess under
            // ID_HuaShenLevel.
            Achievement_UpdateProcess(AchievementType.HuaShenLevel, nLevel, AchievementUpdateType.ABSOLUTE);

            //MMORPG英雄岛强化
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_HuaShenLevel, nLevel);
        }
        /// <summary>
        /// 竞技场挑战次数
        /// </summary>
        public void Achievement_ArenaCount()
        {
            Achievement_UpdateProcess(AchievementType.ArenaCount, 1, AchievementUpdateType.INCREASE);
        }
        /// <summary>
        /// 竞技场最高排名
        /// </summary>
        /// <param name="nRank"></param>
        public void Achievement_ArenaRank(int nRank)
        {
            // nRank is passed unchanged in HISHIGH mode.
            Achievement_UpdateProcess(AchievementType.ArenaRank, nRank, AchievementUpdateType.HISHIGH);
        }
        /// <summary>
        /// 解锁战纹
        /// </summary>
        public void Achievement_ChapterCardUnlock()
        {
            Achievement_UpdateProcess(AchievementType.ChapterCardUnlock, 1, AchievementUpdateType.INCREASE);
        }
        /// <summary>
        /// 战纹羁绊达成
        /// </summary>
        public void Achievement_ChapterCardJiBan(int tableId, int nCount)
        {
            // nCount is the value and tableId the parameter, in HISHIGH mode.
            Achievement_UpdateProcess(AchievementType.ChapterCardJiBan, nCount, AchievementUpdateType.HISHIGH, tableId);
        }
        /// <summary>
        /// 使用X阶魂玉穿戴魂玉
        /// </summary>
        public void Achievement_WuHunPutOn()
        {
            // Builds cumulative counts per quality tier from equipped JuHun items: an item of
            // quality q counts toward every tier from 1 to q. For example, items of quality 2 and
            // 3 give {1:2, 2:2, 3:1}. Entries that are null, have a Guid below 0 or lack a
            // Tab_CommonItem row are skipped.
            Dictionary<int, int> qualityToCount = new Dictionary<int, int>();
            List<SMDJuHunDataUnit> equipJiYuans = GetEquipedJuHunList();
            for (int i = 0; i < equipJiYuans.Count; i++)
            {
                SMDJuHunDataUnit unit = equipJiYuans[i];
                if (unit == null || unit.Guid < 0)
                    continue;
                Tab_CommonItem itemTable = DataInstance<Tab_CommonItem>.Instance.GetDataById(unit.Id);
                if (itemTable == null)
                    continue;
                for (int j = 1; j <= itemTable.Quality; ++j)
                {
                    if (qualityToCount.TryGetValue(j, out int _count))
                        qualityToCount[j] = _count + 1;
                    else
                        qualityToCount.Add(j, 1);
                }
            }

            // Sends one HISHIGH update per tier, with the count as value and the tier as
            // parameter. Tiers above the highest quality found get no call. If nothing qualifies,
            // the dictionary is empty and nothing is sent.
            foreach (var item in qualityToCount)
            {
                Achievement_UpdateProcess(AchievementType.WuHunPutOn, item.Value, AchievementUpdateType.HISHIGH, item.Key);
            }
        }
        /// <summary>
        /// 使用X阶星魂穿戴武魂
        /// </summary>
        public void Achievement_StarSoulGiveOut()
        {
            // Builds the same cumulative tally as Achievement_WuHunPutOn, but over the equipment
            // of HunJiangShangZhenList entries with HunJiangId above 0 and IsActive set. Units
            // that are null, have an Id of 0 or less, or lack a Tab_HunJiangItemBase row are
            // skipped.
            Dictionary<int, int> qualityCount = new Dictionary<int, int>();
            for (int i = 0; i < HunJiangShangZhenList.Count; i++)
            {
                if (HunJiangShangZhenList[i].HunJiangId > 0 && HunJiangShangZhenList[i].IsActive)
                {
                    for (int j = 0; j < HunJiangShangZhenList[i].EquipList.Count; j++)
                    {
                        SMDHunJiangItemUnit unit = HunJiangShangZhenList[i].EquipList[j];
                        if (unit == null || unit.Id <= 0)
                            continue;
                        Tab_HunJiangItemBase itemTable = DataInstance<Tab_HunJiangItemBase>.Instance.GetDataById(unit.Id);
                        if (itemTable == null)
                            continue;
                        for (int k = 1; k <= itemTable.Quality; ++k)
                        {
                            if (qualityCount.TryGetValue(k, out int _count))
                                qualityCount[k] = _count + 1;
                            else
                                qualityCount.Add(k, 1);
                        }
                    }
                }
            }

            // Sent under StarSoulGiveOut, one HISHIGH call per tier; an empty tally sends nothing.
            foreach (var item in qualityCount)
            {
                Achievement_UpdateProcess(AchievementType.StarSoulGiveOut, item.Value, AchievementUpdateType.HISHIGH, item.Key);
            }
        }
        /// <summary>
        /// 完成X级仙域之意
        /// </summary>
        public void Achievement_XianyuzhiYi(int tableId)
        {
            Achievement_UpdateProcess(AchievementType.XianyuzhiYi, 1, AchievementUpdateType.ABSOLUTE, tableId);
        }
        /// <summary>
        /// 七星阵提升X级
        /// </summary>
        public void Achievement_SevenStartLevel(int tableId, int nLevel)
        {
            // nLevel is the value and tableId the parameter in HISHIGH mode.
            // Achievement_GoldenBadgeLevel below does the same under GoldenBadgeLevelLevel.
            Achievement_UpdateProcess(AchievementType.SevenStartLevel, nLevel, AchievementUpdateType.HISHIGH, tableId);
        }
        /// <summary>
        /// 金身法阵提升X级
        /// </summary>
        public void Achievement_GoldenBadgeLevel(int tableId, int nLevel)
        {
            Achievement_UpdateProcess(AchievementType.GoldenBadgeLevelLevel, nLevel, AchievementUpdateType.HISHIGH, tableId);
        }
        #endregion

        #region 私有方法
        private void CheckAchievementHuaShenEquip(Tab_AchievementBase vAchi)
        {
            // vAchi.ParamList must hold at least two entries: index 0 is the minimum item quality
            // and index 1 the minimum star count. An item counts when its stars meet the minimum,
            // Tab_EquipAttr marks it IsShenZhuang, and its Tab_CommonItem quality is at or above
            // the minimum.
            List<SMDEquipItem> equipList = GetEquipedEquipLst();
            int nCount = 0;
            foreach (var unit in equipList)
            {
                // The star filter runs before any table lookup, so items below the star minimum
                // need no lookups.
                if (unit.StarCount < vAchi.ParamList[1])
                    continue;
                Tab_EquipAttr equipTable = DataInstance<Tab_EquipAttr>.Instance.GetDataById(unit.ItemId);
                if (equipTable != null && equipTable.IsShenZhuang)
                {
                    Tab_CommonItem itemTable = DataInstance<Tab_CommonItem>.Instance.GetDataById(unit.ItemId);
                    if (itemTable == null || itemTable.Quality < vAchi.ParamList[0])
                        continue;
                    // Qualifying items are counted and the total is reported as ABSOLUTE,
                    // with the achievement's quality and stars as parameters.
                    nCount++;
                }
            }
            // Take thresholds {4, 3} and three IsShenZhuang items: (stars 3, quality 5) counts,
            // (stars 2, quality 5) fails on stars, and (stars 5, quality 3) fails on quality. That
            // gives nCount 1 and a call to Achievement_WearHuaShenEquip(1, 4, 3). A count of zero
            // sends nothing. Both thresholds are cast to int before the call.
            if (nCount > 0)
                Achievement_WearHuaShenEquip(nCount, (int)vAchi.ParamList[0], (int)vAchi.ParamList[1]);
        }
        #endregion
    }
}
