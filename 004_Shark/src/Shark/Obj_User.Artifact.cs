/*
 * Handles a player's artifacts and the extra property bonuses added to the player's actual
 * property. RefreshProperty recalculates properties, tells the client, updates skill levels and
 * pushes combat power to the rankings. The artifact methods grant rewards and level artifacts up,
 * either by spending items or by adding exp. They all follow the same pattern: read table rows,
 * record progress as bit flags in mission data, and set a claimed flag before granting the reward.
 * Each level up then recalculates properties, sends the updated unit to the client and writes a
 * log line. The card, bond, diamond and gongzhen methods add their values directly into
 * ActualProperty through PropertyCalc.AddPropertyByAttrType.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shark
{
    /// <summary>
    /// 服务器玩家类
    /// </summary>
    public partial class Obj_User : Obj_Character
    {
        /// <summary>
        /// /最终属性
        /// </summary>
        public override ObjProperty BaseProperty { get { return m_UserData.m_BaseProperty; } }

        /// <summary>
        /// Backed by m_UserData. Every bonus method further down adds into this same object, so
        /// each call adds to whatever it already holds rather than replacing it.
        /// </summary>
        public override ObjProperty ActualProperty { get { return m_UserData.m_ActualProperty; } }
        public override ObjSkillAddtion SkillAddtion { get { return m_UserData.m_SkillAddtion; } }

        /// <summary>
        /// 重新计算玩家属性
        /// </summary>
        public override void RefreshProperty(ERefeshAttrType eType)
        {
            // 重新计算属性
            CalcActualProperty();
            //通知前端属性刷新
            RefeshAttrib(eType);
            // 更新技能等级
            RefreshSkillLevelAddtion();
            // 更新战斗力排行榜
            RankTool.AddCombatPowerRank(this, m_nCombatPower);
            // All three ranking calls receive m_nCombatPower as it stands after the recalculation
            // steps above, so calling them earlier would submit the value from before the refresh.
            RankTool.Add7DaysCombatRank(this, m_nCombatPower);
            RankTool.Add7DaysCombatRank_1(this, m_nCombatPower);

            // The ShenYu combat rank is only refreshed while CheckShenYuRankCombatTime returns
            // true. Outside that window only the three rankings above are updated.
            if (CheckShenYuRankCombatTime())
            {
                RefreshShenYuCombatRank();
            }
        }

        #region
        /// <summary>
        /// 神器副本结束
        /// </summary>
        public void ArtifactCopySceneEnd(bool bWin, int nId, int nDuration,int nDropBoxId,int nRoleId)
        {
            // Stays 0 unless the run was won and a Tab_RoleBaseAttr row exists for nRoleId.
            long exp = 0;
            // On a loss this message is sent with its default fields. Only the win branch fills
            // Win, ArtifactId, Duration, Exp and the item lists.
            GC_ArtifactCopySceneEnd msg = new GC_ArtifactCopySceneEnd();
            if (bWin)
            {
                // When this returns true the method exits before unlocking, granting drops or
                // sending any message, so the client gets no end-of-scene reply.
                if (IsDestinyLevelUpData(nId))
                {
                    return;
                }
                // The patch is unlocked before the drop box is rolled. A missing role row only
                // leaves exp at 0 and does not stop the drops.
                UnLockDestinyPatch(nId,nRoleId);
                Tab_RoleBaseAttr tabData = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(nRoleId);
                if (tabData != null)
                {
                    exp = tabData.Exp;
                }
                // The user is passed in, so the drops are created for this player. The returned
                // list is only used to build the summary sent to the client.
                List<SimpleItem> simpleItems = DropBoxOperator.CreateItemToUserByDropBox(this, nDropBoxId, false);
                if (simpleItems != null)
                {
                    // Merges repeated item ids into one entry. ItemId and ItemCount are parallel
                    // lists, so index j in one matches index j in the other. Example: drops [A×2,
                    // B×1, A×3] give ItemId [A, B] and ItemCount [5, 1].
                    for (int i = 0; i < simpleItems.Count; i++)
                    {
                        SimpleItem simpleItem = simpleItems[i];
                        bool repeated = false;
                        for (int j = 0; j < msg.ItemId.Count; j++)
                        {
                            if (msg.ItemId[j] == simpleItem.ItemId)
                            {
                                msg.ItemCount[j] += simpleItem.Count;
                                repeated = true;
                                break;
                            }
                        }
                        if (!repeated)
                        {
                            msg.ItemId.Add(simpleItem.ItemId);
                            msg.ItemCount.Add(simpleItem.Count);
                        }
                    }
                }
                msg.Win = true;
                msg.ArtifactId = nId;
                msg.Duration = nDuration;
                msg.Exp = exp;
            }
            // Reached on both win and loss; the only path that sends nothing is the early return
            // above.
            GetPlayer().SendMessage(msg);
        }
        /// <summary>
        /// True only when the artifact has a table row, the player holds the row's MissionID
        /// mission, and the artifact is not already owned.
        /// </summary>
        private bool CanChallengeArtifact(int nId)
        {
            Tab_ArtifactBase tabData = DataInstance<Tab_ArtifactBase>.Instance.GetDataById(nId);
            if (tabData == null)
            {
                return false;
            }
            if (!IsHaveMission(tabData.MissionID))
            {
                return false;
            }
            if (GetArtifactUnitById(nId) != null)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// An artifact counts as activated as soon as a unit exists for it, at any level.
        /// </summary>
        public bool IsArtifactActivated(int id)
        {
            return GetArtifactUnitById(id) != null;
        }
        #endregion
        #region 神器任务
        /// <summary>
        /// True when either the item equipped at component 10 or any bag equipment whose
        /// EquipAttr.Component is 10 still has at least the fixed threshold between its ActiveTime
        /// and the server time. The equipped item is checked first.
        /// </summary>
        private bool GetShouHuStage()
        {
            SMDEquipItem item = GetItemBag().GetEquipedByComponent(10);
            if (item != null)
            {
                // The L suffixes keep the threshold in long arithmetic, matching the long
                // difference between ActiveTime and the server time.
                if (item.ActiveTime - ServerHelper.GetServerTime() >= 0x1c20L * 1000L)
                {
                    return true;
                }

            }

            // Null bag entries and items without a Tab_EquipAttr row are skipped instead of
            // failing the check.
            List<SMDEquipItem> EquipLst = GetItemBag().GetEquipLstInBag();
            for (int i = 0; i < EquipLst.Count; i++)
            {
                if (EquipLst[i] != null)
                {
                    Tab_EquipAttr EquipAttr = DataInstance<Tab_EquipAttr>.Instance.GetDataById(EquipLst[i].ItemId);
                    if (EquipAttr != null)
                    {
                        if (EquipAttr.Component == 10)
                        {
                            if (EquipLst[i].ActiveTime - ServerHelper.GetServerTime() >= 0x1c20L * 1000L)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Claims the money reward for one row. The row must exist, must not be claimed yet, and
        /// its GoalType must pass. Any failure returns without a reply to the client.
        /// </summary>
        public void GetShenWangLiLianReward(int nIndex)
        {
            Tab_ShenWangLiLian tabdata = DataInstance<Tab_ShenWangLiLian>.Instance.GetDataById(nIndex);
            if (tabdata == null)
            {
                return;
            }

            // The claimed state is one bit per row ID inside the EMDI_1089 mission data word, so
            // each row can be claimed only once.
            if (BitOperator.GetBitFlag(GetMissionMD(EMissionDataId.EMDI_1089), tabdata.ID)) //已经领取  
            {
                return;
            }

            // Only goal types 5 to 10 can pay out; any other GoalType falls to default and
            // returns.
            switch (tabdata.GoalType)
            {
                case 5:
                    if (Level < tabdata.GoalNum)
                    {
                        return;
                    }
                    break;
                case 6:
                    if (GetMissionMD(EMissionDataId.EMDI_470) <= 0)
                    {
                        return;
                    }
                    break;
                case 7:
                    if (GetShouHuStage() == false)
                    {
                        return;
                    }
                    break;
                case 8:
                    // EMDI_307 holds a date packed as a two-digit year, month and day. For example
                    // 240315 unpacks to 2024-03-15. Zero leaves last at year 1, so the day gap is
                    // far above 30 and the claim fails.
                    int baodianTime = GetMissionMD(EMissionDataId.EMDI_307);
                    int temp = (DateTime.Now.Year % 100) * 10000 + DateTime.Now.Month * 100 + DateTime.Now.Day;
                    int dayofmonth = DateTime.DaysInMonth(temp / 10000 + 2000, (temp / 100) % 100);
                    DateTime last = new DateTime(1, 1, 1);
                    if (baodianTime != 0)
                    {
                        last = new DateTime(baodianTime / 10000 + 2000, (baodianTime / 100) % 100, (baodianTime % 100));
                        //验证是否超过30 天  没超过这1秒 
                    }
                    // The gap is cut to whole days before the comparison, so up to 30 full days
                    // since the stored date still passes.
                    if ((int)(DateTime.Now - last).TotalDays > 30)
                    {
                        return;
                    }
                    break;
                case 9:
                    // The VIP threshold is fixed at 4 here, while the equivalent goal in
                    // GetRewardByShenQiRenZhu compares against the row's GoalNum.
                    if (GetVipLvl() < 4)
                    {
                        return;
                    }
                    break;
                case 10:
                    // An invest type of 1 fails straight away. Any other type must also pass
                    // CheckVIPInvest.
                    if (GetVIPInvestType() == 1)
                    {
                        return;
                    }

                    if (!CheckVIPInvest())
                    {
                        return;
                    }
                    break;
                default:
                    return;

            }
            //先设置领取  再加钻石 
            SetMissionMD(EMissionDataId.EMDI_1089, BitOperator.SetBitFlag(GetMissionMD(EMissionDataId.EMDI_1089), tabdata.ID, true));

            // The claimed bit is saved just above, before the money is added. A repeated request
            // therefore stops at the claimed check instead of paying twice. RewaredId is used
            // directly as the MONEYTYPE.
            AddMoney((MONEYTYPE)tabdata.RewaredId, tabdata.RewaredNum, EMoneySource.EMONEYSOURCE_SHENWANGSHILIAN, true);

            // Ret_Type 1 marks a row reward; GetShenWangLiLianArtifact replies with 2 for the
            // artifact grant.
            GC_OpenShenWangShiLian ret = new GC_OpenShenWangShiLian();
            ret.Ret_Type = 1;
            GetPlayer().SendMessage(ret);
        }
        /// <summary>
        /// Grants artifact 205 only when every non-null row of Tab_ShenWangLiLian has its claimed
        /// bit set in EMDI_1089. It returns silently at the first unclaimed row. An empty table
        /// grants straight away.
        /// </summary>
        public void GetShenWangLiLianArtifact()
        {
            Dictionary<int, Tab_ShenWangLiLian>.Enumerator enumer = DataInstance<Tab_ShenWangLiLian>.Instance.GetData().GetEnumerator();
            while (enumer.MoveNext())
            {
                Tab_ShenWangLiLian tabdata = enumer.Current.Value;
                if (tabdata == null)
                {
                    continue;
                }
                if (!BitOperator.GetBitFlag(GetMissionMD(EMissionDataId.EMDI_1089), tabdata.ID))
                {
                    return;
                }
            }
            AddArtifact(205, 1);
            GC_OpenShenWangShiLian ret = new GC_OpenShenWangShiLian();
            ret.Ret_Type = 2;
            GetPlayer().SendMessage(ret);
        }
        /// <summary>
        /// 神器神妖神魔
        /// </summary>
        /// <param name="nIndex"></param>
        public void GetArtifactByShenQiRenZhu(int nIndex)
        {
            // The reply is filled in up front but only sent on success. A missing row or an
            // unfinished type sends nothing.
            GC_ShenQiRenZhu_Ret ret = new GC_ShenQiRenZhu_Ret();
            ret.Type = 1;
            ret.Index = nIndex;
            Tab_ShenQiRenZhuClass tab = DataInstance<Tab_ShenQiRenZhuClass>.Instance.GetDataById(nIndex);
            if (tab == null)
            {
                return;
            }
            bool isCanGetArtifact = true;
            // Each type id chooses a mission data word EMDI_998 + ID/100 - 1 and a bit ID%10. For
            // example, type 203 reads word EMDI_998+1, bit 3. Type ids without a table row are
            // skipped, so they do not block the grant.
            for (int i = 0; i < tab.TypeIdList.Count; i++)
            {
                Tab_ShenQiRenZhuType tabType = DataInstance<Tab_ShenQiRenZhuType>.Instance.GetDataById(tab.TypeIdList[i]);
                if (tabType == null)
                {
                    continue;
                }
                int flag = GetMissionMD(EMissionDataId.EMDI_998 + tabType.ID / 100 - 1);
                if (!BitOperator.GetBitFlag(flag, tabType.ID % 10))
                {
                    isCanGetArtifact = false;
                    break;
                }
            }
            if (isCanGetArtifact)
            {
                // RetType 0 with Type 1 tells the client the artifact for this class was granted.
                ret.RetType = 0;
                AddArtifact(tab.RewardId, 1);
                GetPlayer().SendMessage(ret);
            }
        }
        /// <summary>
        /// Replies with RetType 0 when the goal is met and the reward is paid, 1 when the bit is
        /// already set, and 2 when the goal is not met. Only a missing table row sends no reply.
        /// </summary>
        public void GetRewardByShenQiRenZhu(int nIndex)
        {
            GC_ShenQiRenZhu_Ret ret = new GC_ShenQiRenZhu_Ret();
            ret.Type = 0;
            ret.Index = nIndex;
            Tab_ShenQiRenZhuType tab = DataInstance<Tab_ShenQiRenZhuType>.Instance.GetDataById(nIndex);
            if (tab == null)
            {
                return;
            }
            bool teaskState = true;
            int starnumTotal = 0;
            // Uses the same word and bit layout as GetArtifactByShenQiRenZhu. Type 105, for
            // example, is bit 5 of EMDI_998 itself. That bit is what the class artifact check
            // reads.
            int flag = GetMissionMD(EMissionDataId.EMDI_998 + tab.ID / 100 - 1);
            if (!BitOperator.GetBitFlag(flag, tab.ID % 10))
            {
                switch (tab.GoalType)
                {
                    case 1: //战力  
                        if (m_nCombatPower < tab.GoalNum)
                        {
                            teaskState = false;
                        }
                        break;
                    case 2:
                        // For this goal, GoalNum is the equipment component to inspect, not a
                        // threshold.
                        SMDEquipItem Item = GetItemBag().GetEquipedByComponent(tab.GoalNum);
                        if (Item == null)
                        {
                            teaskState = false;
                            break;
                        }
                        Tab_CommonItem tabCommonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(Item.ItemId);
                        Tab_EquipAttr tabEquipAttr = DataInstance<Tab_EquipAttr>.Instance.GetDataById(Item.ItemId);
                        if (tabCommonItem == null || tabEquipAttr == null)
                        {
                            teaskState = false;
                            break;
                        }
                        //大于 1星，品质大于3阶级大于5
                        if ((Item.StarCount >= 1 && tabCommonItem.Quality >= 3 && tabEquipAttr.JieLvl >= 5)
                            //大于 1星，品质大于4阶级大于4
                            || (Item.StarCount >= 1 && tabCommonItem.Quality >= 4 && tabEquipAttr.JieLvl >= 4))
                        {
                            // Needs at least one star plus either quality ≥ 3 with JieLvl ≥ 5, or
                            // quality ≥ 4 with JieLvl ≥ 4. Example: quality 4, JieLvl 4, 1 star
                            // passes; quality 3, JieLvl 4 fails.
                            teaskState = true;
                        }
                        else
                        {
                            teaskState = false;
                        }
                        break;
                    case 3:
                        if (this.StarCount < tab.GoalNum)
                        {
                            teaskState = false;
                        }
                        break;
                    case 4:
                        // Sums the Level of every suit stone whose ItemId equals Param, across all
                        // suit data. Example: two matching stones at levels 3 and 5 give 8, which
                        // is then compared with GoalNum.
                        List<SMDSuitData> suitData = this.GetEquipSuitData();
                        for (int i = 0; i < suitData.Count; i++)
                        {
                            for (int j = 0; j < suitData[i].SuitStoneList.Count; j++)
                            {
                                if (suitData[i].SuitStoneList[j].ItemId == tab.Param)
                                {
                                    starnumTotal += suitData[i].SuitStoneList[j].Level;
                                }
                            }
                        }
                        if (starnumTotal < tab.GoalNum)
                        {
                            teaskState = false;
                        }
                        break;
                    case 5:
                        if (Level < tab.GoalNum)
                        {
                            teaskState = false;
                        }
                        break;
                    case 6:
                        if (GetMissionMD(EMissionDataId.EMDI_470) <= 0)
                        {
                            teaskState = false;
                        }
                        break;
                    case 7:
                        if (GetShouHuStage() == false)
                        {
                            teaskState = false;
                        }
                        break;
                    case 8:
                        // Same packed-date check as in GetShenWangLiLianReward: a stored date more
                        // than 30 whole days ago, or none at all, fails.
                        int baodianTime = GetMissionMD(EMissionDataId.EMDI_307);
                        int temp = (DateTime.Now.Year % 100) * 10000 + DateTime.Now.Month * 100 + DateTime.Now.Day;
                        int dayofmonth = DateTime.DaysInMonth(temp / 10000 + 2000, (temp / 100) % 100);
                        DateTime last = new DateTime(1, 1, 1);
                        if (baodianTime != 0)
                        {
                            last = new DateTime(baodianTime / 10000 + 2000, (baodianTime / 100) % 100, (baodianTime % 100));
                            //验证是否超过30 天  没超过这1秒 
                        }
                        if ((int)(DateTime.Now - last).TotalDays > 30)
                        {
                            teaskState = false;
                        }
                        break;
                    case 9:
                        // Unlike the fixed 4 in GetShenWangLiLianReward, the VIP threshold here
                        // comes from the row's GoalNum.
                        if (GetVipLvl() < tab.GoalNum)
                        {
                            teaskState = false;
                        }
                        break;
                    case 10:
                        if (GetVIPInvestType() == 1)
                        {
                            teaskState = false;
                        }
                        if (!CheckVIPInvest())
                        {
                            teaskState = false;
                        }
                        break;
                    default:
                        teaskState = false;
                        break;
                }
                if (teaskState)
                {
                    // The bit is written back to the same word it was read from, before AddMoney
                    // runs, so the reward cannot be paid twice for one type.
                    int newflag = BitOperator.SetBitFlag(flag, tab.ID % 10, true);
                    SetMissionMD(EMissionDataId.EMDI_998 + tab.ID / 100 - 1, newflag);
                    AddMoney((MONEYTYPE)tab.RewaredId, tab.RewaredNum, EMoneySource.EMONEYSOURCE_SHENWANGSHILIAN, true);
                    ret.RetType = 0;
                    GetPlayer().SendMessage(ret);
                }
                else
                {
                    ret.RetType = 2;
                    GetPlayer().SendMessage(ret);
                }
            }
            else
            {
                ret.RetType = 1;
                GetPlayer().SendMessage(ret);
            }
        }
        #endregion
        #region 神 器 升 级
        /// <summary>
        /// 神器升级
        /// </summary>
        /// <param name="nId"></param>
        public void ArtifactLevelUp(int nId)
        {
            // Item-cost level up, limited to Class 1 artifacts that the player already owns.
            Tab_ArtifactBase tabBase = DataInstance<Tab_ArtifactBase>.Instance.GetDataById(nId);
            if (tabBase == null)
            {
                return;
            }
            if (tabBase.Class != 1)
            {
                return;
            }
            //判断已获得的
            SMDArtifactUnit unit = GetArtifactUnitById(nId);
            if (unit == null)
            {
                return;
            }
            // Level rows are keyed as Id * Level_Max + Level. For Id 5 at level 3, the row is
            // 5*Level_Max+3. The next row (+1) must exist, otherwise the artifact is at max level.
            // The current row holds the cost.
            int nLevelUpId = unit.Id * Obj_User.Level_Max + unit.Level;
            Tab_ArtifactBaseLevelUp tabLevelUpNext = DataInstance<Tab_ArtifactBaseLevelUp>.Instance.GetDataById(nLevelUpId + 1);
            if (tabLevelUpNext == null)
            {
                //等级已满
                return;
            }
            Tab_ArtifactBaseLevelUp tabBaseLevelUp = DataInstance<Tab_ArtifactBaseLevelUp>.Instance.GetDataById(nLevelUpId);
            if (tabBaseLevelUp == null)
            {
                return;
            }
            // The count is checked before deleting. If DeleteItemById fails, the method returns
            // before the level is raised, so nothing changes.
            int nHaveCount = GetItemBag().GetItemCountById(tabBaseLevelUp.CostItemId);
            if (nHaveCount < tabBaseLevelUp.CostItemCount)
            {
                //道具不足
                return;
            }
            if (!ItemOperator.DeleteItemById(this, tabBaseLevelUp.CostItemId, EItemDel.ITEMDEL_ARTIFACTLEVELUP, tabBaseLevelUp.CostItemCount, true))
            {
                return;
            }
            /////添加
            unit.Level++;
            //增加技能
            for (int i = 0; i < tabBase.LevelAddPassiveSkillList.Count; i++)
            {
                // LevelAddPassiveSkillList and LevelConditionList are parallel. The first entry
                // with a non-negative skill id whose condition equals the new level is granted,
                // and the loop then stops, so one level up adds at most one skill.
                int nPassiveSkillId = tabBase.LevelAddPassiveSkillList[i];
                if (nPassiveSkillId < 0)
                {
                    continue;
                }
                if (tabBase.LevelConditionList[i] != unit.Level)
                {
                    continue;
                }

                AddNewPassiveSkill(nPassiveSkillId, true);
                break;
            }
            // Recalculated after the level and skill changes so the new property values include
            // both.
            ReCalculateProperty(ERefeshAttrType.ERCT_DEFAULT);

            /////通知
            GC_ArtifactLevelUp_Ret ret = new GC_ArtifactLevelUp_Ret();
            // The whole updated unit is sent so the client can replace its copy of this artifact.
            ret.vUnit = unit;
            GetPlayer().SendMessage(ret);

            /////// ///日志
            LogSystem.PlayerDevelopment.Info("[ArtifactLevel]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, Id: {4}, Level: {5}, ItemId : {6}, ItemCount : {7}",
                GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), unit.Id, unit.Level, tabBaseLevelUp.CostItemId, tabBaseLevelUp.CostItemCount);
        }
        /// <summary>
        /// 是否是增加神器的道具
        /// </summary>
        public bool ItemArtifactCanUse(int nId)
        {
            // Answers, without changing anything, whether ArtifactLevelUpByUseItem would succeed.
            // Only Class 4 counts. An unowned artifact returns true because using the item grants
            // it. An owned one needs a next row and a current row.
            Tab_ArtifactBase tabBase = DataInstance<Tab_ArtifactBase>.Instance.GetDataById(nId);
            if (tabBase == null)
            {
                return false;
            }
            if (tabBase.Class != 4)
            {
                return false;
            }
            //判断已获得的
            SMDArtifactUnit unit = GetArtifactUnitById(nId);
            if (unit == null)
            {
                //没有这个神器 可以使用这个道具
                return true;
            }
            int nLevelUpId = unit.Id * Obj_User.Level_Max + unit.Level;

            Tab_ArtifactBaseLevelUp tabLevelUpNext = DataInstance<Tab_ArtifactBaseLevelUp>.Instance.GetDataById(nLevelUpId + 1);
            if (tabLevelUpNext == null)
            {
                //等级已满
                return false;
            }
            Tab_ArtifactBaseLevelUp tabBaseLevelUp = DataInstance<Tab_ArtifactBaseLevelUp>.Instance.GetDataById(nLevelUpId);
            if (tabBaseLevelUp == null)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 道具神器等级提升
        /// </summary>
        public int ArtifactLevelUpByUseItem(int nId)
        {
            // Return codes: 0 success, 1 no base row, 2 not Class 4, 3 already at max level, 4 no
            // current level row.
            Tab_ArtifactBase tabBase = DataInstance<Tab_ArtifactBase>.Instance.GetDataById(nId);
            if (tabBase == null)
            {
                return 1;
            }
            if (tabBase.Class != 4)
            {
                return 2;
            }
            //判断已获得的
            SMDArtifactUnit unit = GetArtifactUnitById(nId);
            if (unit == null)
            {
                // The first use grants the artifact at count 1 instead of leveling it. No property
                // recalculation or level-up message is sent on this path.
                AddArtifact(nId, 1);
                return 0;
            }
            int nLevelUpId = unit.Id * Obj_User.Level_Max + unit.Level;
            Tab_ArtifactBaseLevelUp tabLevelUpNext = DataInstance<Tab_ArtifactBaseLevelUp>.Instance.GetDataById(nLevelUpId + 1);
            if (tabLevelUpNext == null)
            {
                //等级已满
                return 3;
            }
            // No item is spent here. The caller consuming the item is expected to have already
            // used ItemArtifactCanUse, which runs the same checks.
            Tab_ArtifactBaseLevelUp tabBaseLevelUp = DataInstance<Tab_ArtifactBaseLevelUp>.Instance.GetDataById(nLevelUpId);
            if (tabBaseLevelUp == null)
            {
                return 4;
            }

            /////添加
            unit.Level++;


            //增加技能
            for (int i = 0; i < tabBase.LevelAddPassiveSkillList.Count; i++)
            {
                // Same skill-unlock rule as ArtifactLevelUp: at most one passive skill, granted
                // when its condition level equals the new level.
                int nPassiveSkillId = tabBase.LevelAddPassiveSkillList[i];
                if (nPassiveSkillId < 0)
                {
                    continue;
                }
                if (tabBase.LevelConditionList[i] != unit.Level)
                {
                    continue;
                }

                AddNewPassiveSkill(nPassiveSkillId, true);
                break;
            }
            // Recalculates after the level change, then sends the unit and logs, in the same order
            // as ArtifactLevelUp.
            ReCalculateProperty(ERefeshAttrType.ERCT_DEFAULT);

            /////通知
            GC_ArtifactLevelUp_Ret ret = new GC_ArtifactLevelUp_Ret();
            ret.vUnit = unit;
            GetPlayer().SendMessage(ret);

            /////// ///日志
            LogSystem.PlayerDevelopment.Info("[ArtifactLevel]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, Id: {4}, Level: {5}, ItemId : {6}, ItemCount : {7}", 
                GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), unit.Id, unit.Level, tabBaseLevelUp.CostItemId, tabBaseLevelUp.CostItemCount);
            return 0;
        }
        #endregion
        #region 神器副本掉落

        /// <summary>
        /// 获得玩家已获得的神器的掉落Id
        /// </summary>
        public int GetArtifactDropId()
        {
            // Finds the owned Class 1 artifact with the highest Index and returns its DropBoxId,
            // or -1 if there is none. Only a strictly lower Index is skipped, so on a tie the
            // later artifact in ArtifactList wins. For indexes 2, 5, 5 the third is used.
            Tab_ArtifactBase unit = null;
            int nIndex = -1;
            for (int i = 0; i < ArtifactList.Count; i++)
            {
                Tab_ArtifactBase tabBase = DataInstance<Tab_ArtifactBase>.Instance.GetDataById(ArtifactList[i].Id);
                if (tabBase == null)
                {
                    continue;
                }
                if (tabBase.Class != 1)
                {
                    continue;
                }
                if (tabBase.Index < nIndex)
                {
                    continue;
                }
                unit = tabBase;
                nIndex = tabBase.Index;
            }
            if (unit != null)
            {
                return unit.DropBoxId;
            }
            return -1;
        }
        #endregion
        #region   神器道具
        /// <summary>
        /// A selection is added only if it is not already selected, fewer than two are selected,
        /// and it is an owned Class 4 artifact above level 0. Any failed check returns without a
        /// reply.
        /// </summary>
        public void SelectArtifact(int nId)
        {
            if (SelectArtifactList.Contains(nId))
            {
                return;
            }
            //判断是否已经有两个神器装备了
            if (SelectArtifactList.Count >= 2)
            {
                return;
            }
            //判断是否有这个神器
            Tab_ArtifactBase tabData = DataInstance<Tab_ArtifactBase>.Instance.GetDataById(nId);
            if (tabData == null)
            {
                return;
            }
            if (tabData.Class != 4)
            {
                return;
            }
            SMDArtifactUnit unit = GetArtifactUnitById(nId);
            if (unit == null)
            {
                return;
            }
            if (unit.Level <= 0)
            {
                return;
            }
            // The selection is added before the recalculation so the new property values include
            // the selected artifact.
            SelectArtifactList.Add(nId);
            //通知
            this.ReCalculateProperty(ERefeshAttrType.ERCT_DEFAULT);
            GC_SelectArtifact_Ret ret = new GC_SelectArtifact_Ret();
            ret.Id = nId;
            ret.IsSelect = true;
            GetPlayer().SendMessage(ret);
        }
        /// <summary>
        /// Unselecting something that is not selected returns without a reply. Otherwise it is
        /// removed, properties are recalculated and the client is told.
        /// </summary>
        public void UnSelectArtifact(int nId)
        {
            if (!SelectArtifactList.Contains(nId))
            {
                return;
            }
            SelectArtifactList.Remove(nId);
            //通知
            this.ReCalculateProperty(ERefeshAttrType.ERCT_DEFAULT);
            GC_SelectArtifact_Ret ret = new GC_SelectArtifact_Ret();
            ret.Id = nId;
            ret.IsSelect = false;
            GetPlayer().SendMessage(ret);
        }
        #endregion

        #region   经验强化

        /// <summary>
        /// Adds exp only to artifact 205. The player needs VIP level 4 or higher, and the artifact
        /// must be owned and have LevelUpType 2.
        /// </summary>
        public void ArtiactAddExp(long lExp)
        {
            if (GetVipLvl() < 4)
            {
                return;
            }
            Tab_ArtifactBase base_data = DataInstance<Tab_ArtifactBase>.Instance.GetDataById(205);
            if (base_data == null)
            {
                return;
            }
            if (base_data.LevelUpType != 2)
            {
                return;
            }
            SMDArtifactUnit unit = GetArtifactUnitById(205);
            if (unit == null)
            {
                return;
            }

            int nPreLv = unit.Level;

            // The exp is added in full before the loop, so leftover exp carries over and is kept
            // even when the artifact cannot level.
            unit.Exp += lExp;
            bool isRefresh = false;
            // Each pass reads the current row (key unit.Id * 10000 + Level) and requires the next
            // row to exist. For example: level 7, exp 150, row 7 needs 100, row 8 needs 200. The
            // first pass gives level 8 with 50 exp, and the second stops because 50 < 200. The
            // loop is capped at 10000 passes.
            for (int i = 0; i < 10000; i++)
            {
                int nLevelUpId = unit.Id * 10000 + unit.Level;
                Tab_ArtifactBaseLevelUpSpecial tabLevelUp = DataInstance<Tab_ArtifactBaseLevelUpSpecial>.Instance.GetDataById(nLevelUpId);
                if (tabLevelUp == null)
                {
                    break;
                }
                Tab_ArtifactBaseLevelUpSpecial tabLevelUpNext = DataInstance<Tab_ArtifactBaseLevelUpSpecial>.Instance.GetDataById(nLevelUpId + 1);
                if (tabLevelUpNext == null)
                {
                    break;
                }
                if (unit.Exp < tabLevelUp.Exp)
                {
                    break;
                }

                unit.Exp -= tabLevelUp.Exp;
                unit.Level++;
                isRefresh = true;
            }
            // The recalculation and log only happen when at least one level was gained. The unit
            // is sent to the client either way, so the new exp still shows.
            if (isRefresh)
            {
                ReCalculateProperty(ERefeshAttrType.ERCT_DEFAULT);

                /////// ///日志
                LogSystem.PlayerDevelopment.Info("[ArtifactLevel]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, Id: {4}, Level: {5}, CurExp : {6}",
                    GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), unit.Id, unit.Level, unit.Exp);
            }
            /////通知
            GC_ArtifactLevelUp_Ret ret = new GC_ArtifactLevelUp_Ret();
            ret.vUnit = unit;
            GetPlayer().SendMessage(ret);

            ////////// 如果强化等级增加50的倍数
            int nLv1 = nPreLv / 50;
            int nLv2 = unit.Level / 50;
            if (nLv2 > nLv1)
            {
                //鬼仔祝贺钻王赤兔强化等级超过50级
                int id = 11917;
                string[] param = new string[2];
                param[0] = 145.ToString();
                param[1] = unit.Level.ToString();
                SendFunctionBroadCast(id, null, param);
            }
        }
        #endregion

        #region 属性加成
        /// <summary>
        /// 通过卡牌计算属性
        /// </summary>
        /// <param name="vUser"></param>
        public void CalculatePropertyByCard(Obj_User vUser)
        {
            // Totals per attribute type are tracked only while the card activity is open.
            // Otherwise the dictionary stays null and the card rank is not touched. Activity and
            // rank use vUser, while card and bond levels are read from this.
            Dictionary<int, int> typeValueDic = null;
            if (vUser.CheckCardActivityOpen(ECardActivityType.TYPE_RANK_PIC_200))
            {
                typeValueDic = new Dictionary<int, int>();
            }

            Dictionary<int, Tab_ChapterCardBase> cardIdItems = DataInstance<Tab_ChapterCardBase>.Instance.GetData();
            // Card bonuses need the function to be open, but the bond bonuses below apply either
            // way.
            if (IsOpenFunction((int)ETeamFunctionUnOpenType.TEAMFUNCTION_JIBANKA))
            {
                foreach (var item in cardIdItems)
                {
                    int cardLevel = this.m_UserData.m_DBFullUserData.m_BytesData.GetCardLevel(item.Value.ID);
                    if (cardLevel == 0)
                    {
                        continue;
                    }
                    // The level row id is card ID mod 120000000, times 100, plus level - 1. For
                    // example, ID 120000015 at level 3 gives 15*100+2 = 1502.
                    int id = (int)item.Value.ID % 120000000 * 100 + cardLevel - 1;
                    Tab_ChapterCardLevelUp levelUpItem = DataInstance<Tab_ChapterCardLevelUp>.Instance.GetDataById(id);
                    if (levelUpItem == null)
                    {
                        continue;
                    }
                    for (int i = 0; i < levelUpItem.AttrTypeList.Count; i++)
                    {
                        // A type of -1 marks an empty slot in the parallel type and value lists.
                        if (levelUpItem.AttrTypeList[i] == -1)
                        {
                            continue;
                        }
                        // The value is converted with Convert.ToInt32, and the same number feeds
                        // both the property and the rank totals.
                        int nValue = System.Convert.ToInt32(levelUpItem.AttrValueList[i]);
                        PropertyCalc.AddPropertyByAttrType(levelUpItem.AttrTypeList[i], nValue, this.ActualProperty);
                        if (typeValueDic != null)
                        {
                            if (typeValueDic.ContainsKey(levelUpItem.AttrTypeList[i]))
                            {
                                typeValueDic[levelUpItem.AttrTypeList[i]] += nValue;
                            }
                            else
                            {
                                typeValueDic.Add(levelUpItem.AttrTypeList[i], nValue);
                            }
                        }
                    }
                }
            }
            List<Tab_JiBanBase> jibanData = DataInstance<Tab_JiBanBase>.Instance.ListData;
            for (int i = 0; i < jibanData.Count; i++)
            {
                int jibanLevel = this.GetJiBanLevel(jibanData[i].ID);
                if (jibanLevel == 0)
                {
                    continue;
                }
                // Bond level rows use the bond ID times 100 plus level - 1. For example, bond 7 at
                // level 2 gives 701. Bonds at level 0 add nothing.
                int attrLevelupId = jibanData[i].ID * 100 + jibanLevel - 1;
                Tab_JiBanAttrLevelUp attrLevelupData = DataInstance<Tab_JiBanAttrLevelUp>.Instance.GetDataById(attrLevelupId);
                if (attrLevelupData == null)
                {
                    continue;
                }
                for (int j = 0; j < attrLevelupData.AttrTypeList.Count; j++)
                {
                    if (attrLevelupData.AttrTypeList[j] == -1)
                    {
                        continue;
                    }
                    int nValue = System.Convert.ToInt32(attrLevelupData.AttrValueList[j]);
                    PropertyCalc.AddPropertyByAttrType(attrLevelupData.AttrTypeList[j], nValue, this.ActualProperty);
                    if (typeValueDic != null)
                    {
                        if (typeValueDic.ContainsKey(attrLevelupData.AttrTypeList[j]))
                        {
                            typeValueDic[attrLevelupData.AttrTypeList[j]] += nValue;
                        }
                        else
                        {
                            typeValueDic.Add(attrLevelupData.AttrTypeList[j], nValue);
                        }
                    }
                }
            }

            // Card combat is the sum over attribute types of value * Ratio, truncated per type.
            // Types without a Tab_AttrPowerBase row add nothing.
            if (typeValueDic != null && typeValueDic.Count > 0)
            {
                int nCombat = 0;
                foreach (var item in typeValueDic)
                {
                    Tab_AttrPowerBase tabPower = DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(item.Key);
                    if (tabPower == null)
                    {
                        continue;
                    }
                    nCombat += (int)(item.Value * tabPower.Ratio);
                }

                // m_nLastCardCombat holds the last submitted value, so the rank is only updated
                // when the card combat changes.
                if (m_nLastCardCombat != nCombat)
                {
                    m_nLastCardCombat = nCombat;
                    RankTool.AddCardRank(vUser, nCombat);
                }
            }
        }
        #region 宫阵
        /// <summary>
        /// 通过装备宫绽加成
        /// </summary>
        /// <param name="equiped"></param>
        /// <param name="equipPoint"></param>
        /// <param name="inlayUnit"></param>
        public void CalculatePropertyByEquipGongZhen(SMDEquipItem equiped, int equipPoint, SMDEquipInlayUnit inlayUnit)
        {
            if (equiped == null)
            {
                return; 
            }

            // Rates are in units of 10000, so 10000 means no change. Each qualifying diamond adds
            // its CuiLian Rate. For example, rates 500 and 300 give 10800, and the gongzhen
            // attributes are then scaled by 1.08.
            int GONGZHEN_ALL_RATE = 10000;
            GC_DiamondObj[] typeArrayGongZhen = GetDiamondGongZhenSortArray(equiped, equipPoint, inlayUnit);

            float finalRate = GONGZHEN_ALL_RATE;
            for (int i = 0; i < typeArrayGongZhen.Length; i++)
            {
                GC_DiamondObj item = typeArrayGongZhen[i];
                if (item != null)
                {
                    // Only the diamonds placed by GetDiamondGongZhenSortArray count; the null
                    // positions contribute nothing.
                    Tab_DiamondCuiLian curtab = this.GetDiamondCuiLianData(item.idDamond, item.level);
                    finalRate += curtab.Rate;
                }
            }

            // With no qualifying diamonds the rate stays at 10000 and no gongzhen bonus is added
            // at all.
            if (finalRate > GONGZHEN_ALL_RATE)
            {
                float rate = finalRate / GONGZHEN_ALL_RATE;
                Tab_DiamondGongZhen curTabGongZhen = DataInstance<Tab_DiamondGongZhen>.Instance.GetDataById(this.GetGongZhenDataId(equipPoint, this.GetEquipGongZhenLevel(equipPoint)));
                this.AddPropList(curTabGongZhen.AttrIdList, curTabGongZhen.AttrValueList, rate);
            }
        }

        #region 临时测试代码
        /// <summary>
        /// Builds three sample diamonds and sorts them by level, highest first. It touches no
        /// player state.
        /// </summary>
        public static void TestCodeAttr()
        {
            List<GC_DiamondObj> diamondList = new List<GC_DiamondObj>();
            GC_DiamondObj redDiamond = new GC_DiamondObj();
            redDiamond.idDamond = 1;
            redDiamond.level = 2;

            GC_DiamondObj blueDiamond = new GC_DiamondObj();
            blueDiamond.idDamond = 2;
            blueDiamond.level = 3;

            GC_DiamondObj yellowDiamond = new GC_DiamondObj();
            yellowDiamond.idDamond = 3;
            yellowDiamond.level = 1;

            diamondList.Add(redDiamond);
            diamondList.Add(blueDiamond);
            diamondList.Add(yellowDiamond);

            diamondList.Sort((GC_DiamondObj a, GC_DiamondObj b) => {
                if (a.level != b.level)
                    return b.level - a.level;
                return 0;
            });

            Console.WriteLine("ok");
        }
        #endregion

        /// <summary>
        /// 宫阵对应等级选取合适钻
        /// </summary>
        /// <param name="tabEnum"></param>
        /// <returns></returns>
        public GC_DiamondObj SelectDiamondForPosGongZhen(Tab_DiamondGongZhenEnum tabEnum ,List<GC_DiamondObj> listDiamond)
        {
            // Expects listDiamond sorted by level, highest first. Only the head is checked. If it
            // reaches ConditionCuilianLv it is removed and returned, so no later position can
            // reuse it. Otherwise null is returned and the list is left unchanged.
            if (listDiamond.Count > 0)
            {
                //钻石等级大于 宫阵对应等级 则激活宫阵钻石
                if (listDiamond[0].level >= tabEnum.ConditionCuilianLv)
                {
                    GC_DiamondObj unit = listDiamond[0];
                    listDiamond.RemoveAt(0);
                    return unit;
                } 
            }
            return null;
        }
        /// <summary>
        /// 镶嵌钻石的数量
        /// </summary>
        public int GetDiamondInlayNums(int equipPoint)
        {
            // Counts unlocked slots that hold both a diamond id and a CuiLian level above 0.
            // Returns 0 when there is no inlay unit for the position.
            int inlaidCount = 0;
            SMDEquipInlayUnit InlayUnit = this.GetEquipInlayUnit(equipPoint);
            if (InlayUnit == null)
            {
                return 0;
            }
            SMDEquipItem equiped = this.GetItemBag().GetEquipedByNewComponent(equipPoint);
            // SlotArray is read with the same index as CuiLianArray, so the two arrays must line
            // up slot for slot.
            for (int i = 0; i < InlayUnit.CuiLianArray.Count; i++)
            {
                if (!this.IsSlotUnLock(equiped, equipPoint, i))
                {
                    continue; 
                }

                int id_damond = InlayUnit.SlotArray[i];
                int cuilianLv = InlayUnit.CuiLianArray[i];
                if (id_damond > 0 && cuilianLv > 0)
                {
                    inlaidCount += 1;
                }
            }
            return inlaidCount;
        }

        /// <summary>
        ///	数组下标代表排序越小优先级越高
        ///	最终排序结果
        ///	
        ///	获取单个装备上验证规则且排序的
        /// </summary>
        /// <param name="equiped"></param>
        /// <param name="equipPoint"></param>
        /// <param name="inlayUnit"></param>
        /// <returns></returns>
        public GC_DiamondObj[] GetDiamondGongZhenSortArray(SMDEquipItem equiped, int equipPoint, SMDEquipInlayUnit inlayUnit)
        {
            // The result has one entry per Tab_DiamondGongZhenEnum row. Entries for positions that
            // get no diamond stay null.
            List<GC_DiamondObj> temp = new List<GC_DiamondObj>();
            GC_DiamondObj[] resArray = new GC_DiamondObj[DataInstance<Tab_DiamondGongZhenEnum>.Instance.ListData.Count];

            for (int i = 0; i < inlayUnit.CuiLianArray.Count; i++)
            {

                if (!this.IsSlotUnLock(equiped, equipPoint, i))
                    continue; 
                int id_damond = inlayUnit.SlotArray[i];
                int cuilianLv = inlayUnit.CuiLianArray[i];
                if (id_damond > 0 && cuilianLv > 0)
                {
                    GC_DiamondObj diamond = new GC_DiamondObj();
                    diamond.idDamond = id_damond;
                    diamond.level = cuilianLv;
                    diamond.indexBase = i;
                    diamond.equipPoint = equipPoint;
                    temp.Add(diamond);
                }
            }

            if (temp.Count <= 0)
            {
                return resArray;
            }

            // Sorts by level, highest first. Equal levels compare as 0 and List.Sort is not
            // stable, so the order among diamonds of equal level is not fixed.
            temp.Sort((GC_DiamondObj a, GC_DiamondObj b) => {
                if (a.level != b.level)
                    return b.level - a.level;
                return 0;
            });

            // Fills positions from the last enum row down, so the last row takes the highest
            // diamond. Example: conditions [1, 3] with diamonds at levels [4, 2]: row 1 takes 4
            // and row 0 takes 2. With only a level 2 diamond, row 1 gets null and row 0 takes it.
            for (int i = DataInstance<Tab_DiamondGongZhenEnum>.Instance.ListData.Count - 1; i >= 0; i--)
            {
                Tab_DiamondGongZhenEnum tabEnum = DataInstance<Tab_DiamondGongZhenEnum>.Instance.ListData[i];
                resArray[i] = SelectDiamondForPosGongZhen(tabEnum, temp);
            }
            return resArray;
        }
        /// <summary>
        /// 通过装备宫绽加成 根据等级
        /// </summary>
        public void CalculatePropertyByEquipGongZhenAllLevel()
        {
            // For each position except AERO that has equipped gear, applies that gear's gongzhen
            // bonus and adds its gongzhen level to a running total for the set bonus.
            int lvSums = 0;
            List<SMDEquipInlayUnit> temInlayArray = GetEquipInlayData();
            for (int i = 0; i < temInlayArray.Count; i++)
            {
                if (i == (int)EnumEquipPosition.AERO)
                    continue; 
                // The inlay list index is used directly as the new-component position of the
                // equipment.
                SMDEquipItem equiped = this.GetItemBag().GetEquipedByNewComponent(i);
                if (equiped == null)
                    continue;
                //宫阵属性加成
                this.CalculatePropertyByEquipGongZhen(equiped, i, temInlayArray[i]);
                int lv =  GetEquipGongZhenLevel(i);
                lvSums += lv;
            }
            //根据宫绽等级总和加成
            if (lvSums > 0)
            {
                // Scans from the end and applies only the first row whose LvSum the total reaches,
                // that is, the last such row in list order. With rows in ascending LvSum this is
                // the highest tier reached, and only that one tier is added.
                for (int i = DataInstance<Tab_DiamondGongZhenAll>.Instance.ListData.Count - 1; i >= 0; i--)
                {
                    Tab_DiamondGongZhenAll data = DataInstance<Tab_DiamondGongZhenAll>.Instance.ListData[i];
                    //逆序遍历
                    if (lvSums >= data.LvSum)
                    {
                        this.AddPropList(data.AttrIdList, data.AttrValueList, 1f);
                        break;
                    }
                }
            }
        }

        public void CalculatePropertyByCuiLianDiamonds()
        {

            // Every unlocked slot with a diamond and a level above 0, on equipped gear outside
            // AERO, adds its CuiLian attributes unscaled. Slots whose Tab_DiamondBase or CuiLian
            // row is missing are skipped.
            List<SMDEquipInlayUnit> temInlayArray = GetEquipInlayData();
            for (int i = 0; i < temInlayArray.Count; i++)
            {
                if (i == (int)EnumEquipPosition.AERO)
                    continue;
                SMDEquipItem equiped = this.GetItemBag().GetEquipedByNewComponent(i);
                if (equiped == null)
                    continue;
                for (int indexbase = 0; indexbase < temInlayArray[i].CuiLianArray.Count; indexbase++)
                {
                    if (!this.IsSlotUnLock(equiped, i,indexbase))
                        continue;
                    int types = temInlayArray[i].SlotArray[indexbase];
                    int lv = temInlayArray[i].CuiLianArray[indexbase];

                    if (types != 0 && lv > 0)
                    {
                        Tab_DiamondBase toolBase = DataInstance<Tab_DiamondBase>.Instance.GetDataById(types); ;
                        Tab_DiamondCuiLian curtab = this.GetDiamondCuiLianData(types, lv);
                        if (toolBase != null && curtab != null)
                        {
                            this.AddPropList(curtab.AttrIdList, curtab.AttrValueList, 1f);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// idProp and valProp are parallel. Entries with a negative id or a value of 0 or less are
        /// skipped. A rate above 1 scales and truncates, so 250 * 1.08 becomes 270. A rate of 1 or
        /// below adds the value unchanged.
        /// </summary>
        public void AddPropList(List<int> idProp, List<int> valProp, float fAddRate = 1f)
        {
            for (int i = 0; i < idProp.Count; i++)
            {
                if (idProp[i] >= 0 && valProp[i] > 0)
                {
                    if (fAddRate > 1f)
                    {
                        PropertyCalc.AddPropertyByAttrType(idProp[i], (int)(valProp[i] * fAddRate), this.ActualProperty);

                    }
                    else
                    {
                        PropertyCalc.AddPropertyByAttrType(idProp[i], valProp[i], this.ActualProperty);
                    }
                }
            }
        }
        #endregion


        #endregion
    }
}
