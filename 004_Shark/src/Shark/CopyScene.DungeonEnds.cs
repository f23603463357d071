/*
 * End-of-dungeon handling for a scene shared by several players, plus a few helpers that sync or
 * broadcast messages to every user in it. Each end routine walks the scene's users, looks up
 * configuration rows by the scene's copy-scene id, writes per-user counters and flags, grants
 * drop-box items, experience or currency, and sends the client a result message. Several routines
 * read the same scene fields: the drop lists m_CopySceneDropId and m_CopySceneDropNum, the
 * accumulated m_JuHunCSExp, and scene parameter slot 9 as the time cost. Daily-style counters are
 * packed into one integer as a refresh stamp times a divisor plus a count, and are re-based when
 * TimeCheck reports a newer stamp. Some helpers, such as AddJuHunExp and SetCSTowerType, change
 * state that later end or sync routines read.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public partial class CopyScene : Scene
    {
        #region 副本结束奖励

        /// <summary>
        /// 洗练副本结束
        /// </summary>
        public void XiLianFuBenEnd(bool bWin, long Exp)
        {
            // Iterates by player slot rather than by user list, so empty slots and players without
            // an Obj_User are skipped. The limit row is fetched inside the loop with the same
            // scene id for every player.
            for (int i = 0; i < m_ScenePlayerManager.GetPlayerCount(); i++)
            {
                Player player = m_ScenePlayerManager.GetPlayerByIdx(i);

                if (player != null)
                {
                    Obj_User objUser = player.GetObjUser();
                    if (objUser != null)
                    {
                        Tab_CopySceneLimit csLimit = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(this.m_nCopySceneId);
                        if (csLimit != null)
                        {
                            // Only a win on a scene whose limit row has IsNowCount false advances
                            // the packed entry counter; losses and IsNowCount rows still get the
                            // cooldown, progress and end call below.
                            if (csLimit.IsNowCount == false && bWin == true)
                            {
                                // The counter packs a refresh stamp and a count as stamp * 100 +
                                // count, so md / 100 is the stamp and md % 100 is the count.
                                int md = objUser.GetMissionMD((EMissionDataId)csLimit.MDId);
                                int time2 = TimeCheck.CheckRefreshTime(md / 100, (ERefreshType)csLimit.CsBonusRefresh);

                                objUser.AddActivityNum(csLimit.ActivityID);
                                objUser.SetActivityQmlhMD((int)EActivityQmlhType.EActivityBHTY, 1);

                                // If the stored stamp is out of date, the count restarts at 1
                                // under the new stamp. Example: md 512 with time2 6 stores 601;
                                // with time2 5 it stores 513.
                                if ((md / 100) != time2)
                                {
                                    objUser.SetCopySceneMD(csLimit.MDId, (time2 * 100 + 1));
                                }
                                else
                                {
                                    objUser.SetCopySceneMD(csLimit.MDId, (md + 1));
                                }
                            }
                            //加入副本cd
                            if (csLimit.CoolDownTimeMDID != -1)
                            {
                                // Packs the local time as MMDDhhmmss into an int. Example:
                                // December 31 at 23:59:59 gives 1231235959, which stays under
                                // int.MaxValue; the year is not stored.
                                int time = DateTime.Now.Month * 100000000;
                                time += DateTime.Now.Day * 1000000;
                                time += DateTime.Now.Hour * 10000;
                                time += DateTime.Now.Minute * 100;
                                time += DateTime.Now.Second;
                                objUser.SetCopySceneCDMD(csLimit.CoolDownTimeMDID, time, csLimit);
                            }
                            objUser.RefreshXingYunMissionProgress(csLimit);

                            // The elapsed value is the difference between the row's LogicTime and
                            // m_nLogicTime, integer-divided by 1000, so a 180500 difference
                            // becomes 180.
                            objUser.XiLianFuBenEnd(bWin, (csLimit.LogicTime - m_nLogicTime) / 1000, csLimit, Exp, m_CopySceneDropId, m_CopySceneDropNum);
                        }

                        //洗练副本挑战次数
                        objUser.SetMissionMD(EMissionDataId.EMDATA_XILIANFUBENTICAOACTIVITIES, objUser.GetMissionMD(EMissionDataId.EMDATA_XILIANFUBENTICAOACTIVITIES) + 1);
                        // This and the challenge counter above run for every present user, even
                        // when the limit row is missing or the run was lost.
                        objUser.Strengthen_ShenYuYiZhi();
                    }
                }
            }
        }
        #endregion

        public void ReCalcAdaptedLevel()
        {
            // Averages the levels of the scene's users into m_nAdaptedLvl using integer division.
            int nCount = GetSceneUserCount();
            Obj_User objUser = null;

            int nAdaptedLvlTotal = 0;

            for (int i = 0; i < nCount; i++)
            {
                objUser = GetUserByIdx(i);

                // A null slot adds nothing to the total but is still part of nCount. Example:
                // levels 30 and 45 with one null slot give 75 / 3 = 25, not 37.
                if (objUser == null)
                {
                    continue;
                }

                //获取当前场景 玩家的等级
                nAdaptedLvlTotal += objUser.Level;
            }

            // With no users the total stays 0, and 0 is stored without a division.
            if (nCount > 0)
            {
                nAdaptedLvlTotal /= nCount;
            }

            m_nAdaptedLvl = nAdaptedLvlTotal;
        }

        public void CardCSEnd(bool bWin, int FuBenIndex)
        {
            List<Obj_User> objUsers = GetSceneAllUser();
            // A null or empty user list returns before any message is built.
            if (objUsers == null || objUsers.Count <= 0)
            {
                return;
            }

            for (int i = 0; i < objUsers.Count; i++)
            {
                // Each user gets a new message object because the reward lists below are filled
                // per user.
                GC_CopySceneEnd gcCopySceneEnd = new GC_CopySceneEnd();
                gcCopySceneEnd.IsSuccess = bWin;
                gcCopySceneEnd.CopySceneId = this.CopySceneId;
                gcCopySceneEnd.CurTimeCost = this.GetCSParamByIdx(9);

                Obj_User objUser = objUsers[i];

                if (gcCopySceneEnd.IsSuccess)
                {
                    Tab_CopySceneLimit tabCopyScene = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(this.CopySceneId);
                    if (tabCopyScene != null)
                    {
                        // The modulo by SCENE_NON_USER_OBJ_ID_MIN removes the refresh stamp packed
                        // into the upper part, leaving only the count that is compared against
                        // CSBonusTimes.
                        int times = objUser.GetMissionMD((EMissionDataId)tabCopyScene.CSBonusMDID);
                        times = times % SCENE_NON_USER_OBJ_ID_MIN;

                        // The comparison is <=, so a count equal to CSBonusTimes still earns
                        // rewards.
                        if (times <= tabCopyScene.CSBonusTimes)
                        {
                            objUser.Mission_OnCompleteCopy(this.CopySceneId);

                            // The treasure row is looked up by the limit row's MinLvl, not by the
                            // scene id.
                            Tab_XueShiBaoKu tabBaoKu = DataInstance<Tab_XueShiBaoKu>.Instance.GetDataById(tabCopyScene.MinLvl);

                            if (tabBaoKu != null)
                            {
                                // The evaluation grade, cast to int, indexes both DropIDList and
                                // CardScoreList, so both lists need an entry for every grade the
                                // scene can give.
                                List<SimpleItem> simpleItems = DropBoxOperator.GetSimpleItemLstFromDropBox(objUser, tabBaoKu.DropIDList[(int)GetCSEvaluation()]);

                                // The card score goes into the message's Exp field even when
                                // CanAddMoney refuses the currency grant.
                                gcCopySceneEnd.Exp = tabBaoKu.CardScoreList[(int)GetCSEvaluation()];
                                if (objUser.CanAddMoney(MONEYTYPE.MONEY_CARDSCORE, gcCopySceneEnd.Exp))
                                {
                                    objUser.AddMoney(MONEYTYPE.MONEY_CARDSCORE, gcCopySceneEnd.Exp, EMoneySource.EMoney_Activity);
                                }


                                if (simpleItems != null)
                                {
                                    // isbindlist grows only when a new item id is added, so it
                                    // stays index-aligned with RewardItemId, and each merged entry
                                    // keeps the bind flag of its first drop.
                                    List<bool> isbindlist = new List<bool>();
                                    for (int j = 0; j < simpleItems.Count; j++)
                                    {
                                        if (!gcCopySceneEnd.RewardItemId.Contains(simpleItems[j].ItemId))
                                        {
                                            gcCopySceneEnd.RewardItemId.Add(simpleItems[j].ItemId);
                                            gcCopySceneEnd.RewardItemCount.Add(simpleItems[j].Count);
                                            isbindlist.Add(simpleItems[j].IsBind);
                                        }
                                        else
                                        {
                                            // A repeated item id adds its count to the existing
                                            // entry. Example: drops (501, 2) and (501, 3) become
                                            // one entry 501 with count 5.
                                            for (int k = 0; k < gcCopySceneEnd.RewardItemId.Count; k++)
                                            {
                                                if (gcCopySceneEnd.RewardItemId[k] == simpleItems[j].ItemId)
                                                {
                                                    gcCopySceneEnd.RewardItemCount[k] += simpleItems[j].Count;
                                                }
                                            }
                                        }

                                    }

                                    // Items are created from the merged lists, so each distinct id
                                    // is created once with its summed count.
                                    for (int k = 0; k < gcCopySceneEnd.RewardItemId.Count; k++)
                                    {
                                        int nItemId = gcCopySceneEnd.RewardItemId[k];
                                        int nCount = gcCopySceneEnd.RewardItemCount[k];
                                        bool isbind = isbindlist[k];
                                        ItemOperator.CreateItemToBag(objUser, nItemId, nCount, true, EItemSource.EItemSource_DropKillNPC, false, isbind);
                                    }
                                }

                                // Every treasure row whose Id is at or below the current row's Id
                                // triggers its success achievement, which also covers skipped
                                // lower tiers.
                                List<Tab_XueShiBaoKu> datas = Shark.DataInstance<Tab_XueShiBaoKu>.Instance.ListData;
                                foreach (var v in datas)
                                {
                                    if (tabBaoKu.Id >= v.Id)
                                    {
                                        objUser.Achievement_CopySecneSucces(v.Id);
                                    }
                                }
                                //物品掉落需要用到原来的数据，所以函数调用放在下面了
                                //完成副本，开放索引对应功能
                                if (!BitOperator.GetBitFlag(objUser.GetFunctionOpen(), tabCopyScene.PassIndex))
                                {
                                    // The bit is set only when it was clear, and the full
                                    // function-open data is then re-sent so the client sees the
                                    // new state.
                                    objUser.SetFunctionOpenByIndex(tabCopyScene.PassIndex, true);

                                    GC_SyncFunctionOpen msgFunctionOpen = new GC_SyncFunctionOpen();
                                    msgFunctionOpen.FunctionOpenData = objUser.GetFunctionOpen();
                                    objUser.GetPlayer().SendMessage(msgFunctionOpen);
                                }
                            }
                        }
                    }

                    // This runs on every win, including when the limit row is missing or the bonus
                    // count is used up.
                    objUser.AddPaintingMiss(EPaintingMissType.EPM_XingJImGuDi, AchievementUpdateType.INCREASE, 1);
                }

                // The result message is sent after all rewards, so its lists and Exp hold the
                // merged drops and card score.
                objUser.GetPlayer().SendMessage(gcCopySceneEnd);

                if (bWin)
                {
                    // FuBenIndex 1 to 6 each bump their own battle counter; any other value
                    // changes no counter, but the strengthen call below still runs on a win.
                    switch (FuBenIndex)
                    {
                        case 1:
                            objUser.SetMissionMD(EMissionDataId.EMDATA_SWYCBattleCount1, objUser.GetMissionMD(EMissionDataId.EMDATA_SWYCBattleCount1) + 1);
                            break;
                        case 2:
                            objUser.SetMissionMD(EMissionDataId.EMDATA_SWYCBattleCount2, objUser.GetMissionMD(EMissionDataId.EMDATA_SWYCBattleCount2) + 1);
                            break;
                        case 3:
                            objUser.SetMissionMD(EMissionDataId.EMDATA_SWYCBattleCount3, objUser.GetMissionMD(EMissionDataId.EMDATA_SWYCBattleCount3) + 1);
                            break;
                        case 4:
                            objUser.SetMissionMD(EMissionDataId.EMDATA_SWYCBattleCount4, objUser.GetMissionMD(EMissionDataId.EMDATA_SWYCBattleCount4) + 1);
                            break;
                        case 5:
                            objUser.SetMissionMD(EMissionDataId.EMDATA_SWYCBattleCount5, objUser.GetMissionMD(EMissionDataId.EMDATA_SWYCBattleCount5) + 1);
                            break;
                        case 6:
                            objUser.SetMissionMD(EMissionDataId.EMDATA_SWYCBattleCount6, objUser.GetMissionMD(EMissionDataId.EMDATA_SWYCBattleCount6) + 1);
                            break;
                        default:
                            break;
                    }

                    //万象书院副本次数
                    objUser.Strengthen_WanXiangShuYuan();
                }
            }

        }

        /// <summary>
        /// Adds to the scene-wide m_JuHunCSExp; it does not reset it, so repeated calls accumulate.
        /// </summary>
        public void AddJuHunExp(int roleBaseId)
        {
            List<Obj_User> objUsers = m_ScenePlayerManager.GetSceneAllUser();

            for (int i = 0; i < objUsers.Count; i++)
            {
                // The role row is looked up once per user although it depends only on roleBaseId.
                Tab_RoleBaseAttr tabRoleBase = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(roleBaseId);
                if (tabRoleBase != null)
                {
                    // The key is 10000 plus the user's next level. A user with no such row adds
                    // nothing.
                    Tab_LevelExp tabex = DataInstance<Tab_LevelExp>.Instance.GetDataById(10000 + objUsers[i].Level + 1);
                    if (tabex == null)
                    {
                        continue;
                    }
                    // The base exp is scaled by one plus the user's rate and truncated to long.
                    // Example: Exp 100 and rate 0.25 add 125.
                    m_JuHunCSExp += (long)(tabRoleBase.Exp * (1.0f + objUsers[i].GetExpAddRate()));
                }
            }
        }

        /// <summary>
        /// Raises each user's tower-pass counter and confirms tower entry to that user, with a cap
        /// of 10.
        /// </summary>
        public bool SetTowerNum()
        {
            List<Obj_User> objUsers = m_ScenePlayerManager.GetSceneAllUser();
            for (int i = 0; i < objUsers.Count; i++)
            {
                int time = objUsers[i].GetMissionMD(EMissionDataId.EMDATA_JuHunTowerPass);
                // Returns false on the first user already at 10 or more. Users earlier in the list
                // have by then been incremented and messaged, and later users are not visited.
                if (time >= 10)
                {
                    return false;
                }
                else
                {
                    objUsers[i].SetMissionMD(EMissionDataId.EMDATA_JuHunTowerPass, time + 1);
                    GC_JuHunCopyScene_Ret gcJuHunCopySceneRet = new GC_JuHunCopyScene_Ret();
                    gcJuHunCopySceneRet.RetType = (int)EJuHunCopySceneMsgType.EJHCSType_EnterTower;
                    gcJuHunCopySceneRet.IsSuccess = true;
                    objUsers[i].GetPlayer().SendMessage(gcJuHunCopySceneRet);

                }
            }
            // True means every user in the scene was below the cap and has been incremented.
            return true;
        }

        /// <summary>
        /// 通天黄金boss副本
        /// </summary>
        public void JugleAutoHuangJingBoss()
        {
            // Calls OnJuHunAddMonest only for users whose auto flag holds exactly 1; any other
            // value is skipped.
            List<Obj_User> objUsers = m_ScenePlayerManager.GetSceneAllUser();
            for (int i = 0; i < objUsers.Count; i++)
            {
                int nStatus = objUsers[i].GetMissionMD(EMissionDataId.EMDATA_SPDBTHJF_AUTO);
                if (nStatus == 1)
                {
                    objUsers[i].OnJuHunAddMonest();
                }
            }
        }

        /// <summary>
        /// 发送伤害包到所有玩家
        /// </summary>
        /// <param name="vMsg"></param>
        public void BroadCastDamage(GC_DetailHealsAndDamages vMsg)
        {
            // The same message instance is sent to every user in the scene.
            List<Obj_User> objUsers = m_ScenePlayerManager.GetSceneAllUser();
            for (int i = 0; i < objUsers.Count; i++)
            {
                objUsers[i].GetPlayer().SendMessage(vMsg);
            }
        }

        /// <summary>
        /// Sends a damage message to every user except the sender and the receiver, matched by the
        /// raw guid value.
        /// </summary>
        public void BroadCastDamageForChicken(GC_DetailHealsAndDamages vMsg, long sendguid, long receveguid)
        {
            //屏蔽客户端添加伤害飘血
            List<Obj_User> objUsers = m_ScenePlayerManager.GetSceneAllUser();
            for (int i = 0; i < objUsers.Count; i++)
            {
                // Skipping both parties leaves the sender's and receiver's own displays to some
                // other path.
                if (objUsers[i].GetGuid().m_lGuid == sendguid || objUsers[i].GetGuid().m_lGuid == receveguid)
                {
                    continue;
                }
                // A log line is written for each user who receives the message.
                LogSystem.BeHavior.Info("[XueLiang] : diaoxuePlayer = {0}, diaoxuePlayerNowHP = {1},senderPlayer= {2} SamePlayer = {3},", vMsg.m_nReceiverId, vMsg.m_nowHp, sendguid, objUsers[i].GetGuid().m_lGuid);
                objUsers[i].GetPlayer().SendMessage(vMsg);
            }
        }


        /// <summary>
        /// Same filtering as BroadCastDamageForChicken but with an HP-sync message and no logging.
        /// </summary>
        public void BianShenSameForChicken(GC_ChickenLittlePlayHpSame vMsg, long sendguid, long receveguid)
        {
            //屏蔽客户端添加伤害飘血
            List<Obj_User> objUsers = m_ScenePlayerManager.GetSceneAllUser();
            for (int i = 0; i < objUsers.Count; i++)
            {
                if (objUsers[i].GetGuid().m_lGuid == sendguid || objUsers[i].GetGuid().m_lGuid == receveguid)
                {
                    continue;
                }
                objUsers[i].GetPlayer().SendMessage(vMsg);
               
            }
        }

        /// <summary>
        /// Each pass overwrites m_CSRoundInSection, so the last user in the list decides the value;
        /// with no users it keeps its old value.
        /// </summary>
        public void CaluMissionRoundInSection()
        {
            List<Obj_User> objUsers = m_ScenePlayerManager.GetSceneAllUser();
            for (int i = 0; i < objUsers.Count; i++)
            {
                m_CSRoundInSection = objUsers[i].GetMissionRoundInSection();
            }
        }

        /// <summary>
        /// 设置塔防兑换类型的记录
        /// </summary>
        /// <param name="Index"></param>
        public void SetCSTowerType(int Index)
        {
            // Sets bit Index in each user's exchange mask without clearing other bits. Example:
            // mask 5 with Index 1 becomes 7. C# takes an int shift count modulo 32, so Index 33
            // sets the same bit as Index 1.
            List<Obj_User> objUsers = m_ScenePlayerManager.GetSceneAllUser();
            for (int i = 0; i < objUsers.Count; i++)
            {
                int mdvalue = objUsers[i].GetMissionMD(EMissionDataId.EMDATA_JuHunTowerExchange);
                mdvalue = (mdvalue | (1 << Index));
                objUsers[i].SetMissionMD(EMissionDataId.EMDATA_JuHunTowerExchange, mdvalue);
            }
        }

        /// <summary>
        /// Grants the same tower-score amount to every user, with no CanAddMoney check before
        /// AddMoney.
        /// </summary>
        public void AddCopySceneScore(int value)
        {
            List<Obj_User> objUsers = m_ScenePlayerManager.GetSceneAllUser();
            for (int i = 0; i < objUsers.Count; i++)
            {
                objUsers[i].AddMoney(MONEYTYPE.MONEY_TOWERSCORE, value, EMoneySource.EMoney_TowerScore);
            }
        }

        public void SyncJuHunCSData()
        {
            // Builds the sync message per user from scene parameter 0 (stage step), parameters 5
            // and 2, and m_JuHunCSExp.
            List<Obj_User> objUsers = m_ScenePlayerManager.GetSceneAllUser();
            for (int i = 0; i < objUsers.Count; i++)
            {
                GC_SyncJuHunCopySceneDate_Ask gcAsk = new GC_SyncJuHunCopySceneDate_Ask();
                // Two steps make one stage: the stage is the ceiling of the step over 2. Example:
                // step 3 gives stage 2.
                gcAsk.CurStage = Convert.ToInt32(Math.Ceiling(this.GetCSParamByIdx(0) / 2.0));
                // Even steps up to 10 mean not in battle, step 12 means not in battle and stage 6,
                // and all other steps mean in battle. Example: step 4 gives stage 2 out of battle,
                // step 5 gives stage 3 in battle.
                if (((GetCSParamByIdx(0) + 1) % 2 == 1) && (GetCSParamByIdx(0) + 1 <= 12))
                {
                    gcAsk.IsBattle = false;
                }
                else if (GetCSParamByIdx(0) == 12)
                {
                    gcAsk.IsBattle = false;
                    gcAsk.CurStage = 6;
                }
                else
                {
                    gcAsk.IsBattle = true;
                }
                // The monster count is parameter 5 minus parameter 2.
                gcAsk.MonNum = GetCSParamByIdx(5) - GetCSParamByIdx(2);
                gcAsk.Exp = m_JuHunCSExp;
                objUsers[i].GetPlayer().SendMessage(gcAsk);
            }
        }

        public void BindMoneyCSEnd(bool bWin)
        {
            // The limit row is checked before the loop, so a missing row sends nothing to anyone.
            List<Obj_User> objUsers = GetSceneAllUser();

            Tab_CopySceneLimit tabCopyScene = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(this.CopySceneId);
            if (tabCopyScene == null)
            {
                return;
            }

            if (objUsers != null && objUsers.Count > 0)
            {
                for (int i = 0; i < objUsers.Count; i++)
                {
                    //完成副本，开放索引对应功能
                    if (!BitOperator.GetBitFlag(objUsers[i].GetFunctionOpen(), tabCopyScene.PassIndex))
                    {
                        objUsers[i].SetFunctionOpenByIndex(tabCopyScene.PassIndex, true);

                        GC_SyncFunctionOpen msgFunctionOpen = new GC_SyncFunctionOpen();
                        msgFunctionOpen.FunctionOpenData = objUsers[i].GetFunctionOpen();
                        objUsers[i].GetPlayer().SendMessage(msgFunctionOpen);
                    }

                    GC_CopySceneEnd gcCopySceneEnd = new GC_CopySceneEnd();
                    gcCopySceneEnd.IsSuccess = bWin;
                    gcCopySceneEnd.CopySceneId = this.CopySceneId;
                    gcCopySceneEnd.CurTimeCost = this.GetCSParamByIdx(9);

                    Obj_User objUser = objUsers[i];

                    // For this scene type the Exp field carries m_CopySceneBindNum instead of
                    // experience.
                    gcCopySceneEnd.Exp = m_CopySceneBindNum;
                    // The scene's collected drop lists are copied into every user's message
                    // unchanged, with no items created here.
                    gcCopySceneEnd.RewardItemId.AddRange(m_CopySceneDropId);
                    gcCopySceneEnd.RewardItemCount.AddRange(m_CopySceneDropNum);

                    objUser.GetPlayer().SendMessage(gcCopySceneEnd);

                    if (bWin)
                    {
                        // On a win, system message 2010 is broadcast with the user's name and guid
                        // string as its arguments.
                        int value = 2010;
                        ESystemMessageType type = ESystemMessageType.ESMT_COPYSCENE;
      
                        ChatOperator.SendSystemBroadCast(value, type, false,false,new string[] { objUser.GetName(), objUser.GetGuid().m_lGuid.ToString() });
                    }
                }
            }
        }

        public void JuHunCSEnd(bool bWin)
        {
            // Follows the same shape as BindMoneyCSEnd: a missing limit row returns before any
            // user is handled, and the function unlock happens on win or loss.
            List<Obj_User> objUsers = GetSceneAllUser();

            Tab_CopySceneLimit tabCopyScene = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(this.CopySceneId);
            if (tabCopyScene == null)
            {
                return;
            }

            if (objUsers != null && objUsers.Count > 0)
            {
                for (int i = 0; i < objUsers.Count; i++)
                {
                    //完成副本，开放索引对应功能
                    if (!BitOperator.GetBitFlag(objUsers[i].GetFunctionOpen(), tabCopyScene.PassIndex))
                    {
                        objUsers[i].SetFunctionOpenByIndex(tabCopyScene.PassIndex, true);

                        GC_SyncFunctionOpen msgFunctionOpen = new GC_SyncFunctionOpen();
                        msgFunctionOpen.FunctionOpenData = objUsers[i].GetFunctionOpen();
                        objUsers[i].GetPlayer().SendMessage(msgFunctionOpen);
                    }

                    GC_CopySceneEnd gcCopySceneEnd = new GC_CopySceneEnd();
                    gcCopySceneEnd.IsSuccess = bWin;
                    gcCopySceneEnd.CopySceneId = this.CopySceneId;
                    gcCopySceneEnd.CurTimeCost = this.GetCSParamByIdx(9);

                    Obj_User objUser = objUsers[i];

                    // Every user's Exp field shows the scene-wide m_JuHunCSExp total built up by
                    // AddJuHunExp.
                    gcCopySceneEnd.Exp = m_JuHunCSExp;
                    gcCopySceneEnd.RewardItemId.AddRange(m_CopySceneDropId);
                    gcCopySceneEnd.RewardItemCount.AddRange(m_CopySceneDropNum);

                    objUser.GetPlayer().SendMessage(gcCopySceneEnd);

                    // The monster-challenge counter goes up whether the run was won or lost, and
                    // the attribute-change trigger is fired after it.
                    objUser.SetMissionMD(EMissionDataId.EMDATA_MonsterChallenge, objUser.GetMissionMD(EMissionDataId.EMDATA_MonsterChallenge) + 1);
                    //怪物挑战度触发
                    objUser.Mission_OnAttributeChange(EMALogic.EMALogic_GuDiZhiCheng);
                }
            }
        }

        /// <summary>
        /// 魔塔副本结束
        /// </summary>
        public void ModuoCSEnd(bool bWin)
        {
            // On a win, each user gets grade-based drops and level-based experience while the
            // bonus count allows; every user still gets the end message, rewarded or not.
            List<Obj_User> objUsers = GetSceneAllUser();
            if (objUsers != null && objUsers.Count > 0)
            {
                for (int i = 0; i < objUsers.Count; i++)
                {
                    GC_CopySceneEnd gcCopySceneEnd = new GC_CopySceneEnd();
                    gcCopySceneEnd.IsSuccess = bWin;
                    gcCopySceneEnd.CopySceneId = this.CopySceneId;
                    gcCopySceneEnd.CurTimeCost = this.GetCSParamByIdx(9);

                    Obj_User objUser = objUsers[i];

                    if (gcCopySceneEnd.IsSuccess)
                    {
                        Tab_CSEvalueReward tabEvalueReward = DataInstance<Tab_CSEvalueReward>.Instance.GetDataById(this.CopySceneId);

                        Tab_CopySceneLimit tabCopyScene = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(this.CopySceneId);
                        // This return leaves the whole method, so a missing limit row on a win
                        // means this user and all later users get no end message.
                        if (tabCopyScene == null)
                        {
                            return;
                        }
                        int times = 0;
                        //确定副本次数已经刷新
                        int md = objUser.GetMissionMD((EMissionDataId)tabCopyScene.CSBonusMDID);
                        // The stamp in the packed counter is md divided by
                        // SCENE_NON_USER_OBJ_ID_MIN. Only when TimeCheck returns the same stamp is
                        // the stored count used; otherwise times stays 0 and the stale count is
                        // ignored.
                        int value = md / SCENE_NON_USER_OBJ_ID_MIN;
                        int time2 = TimeCheck.CheckRefreshTime(value, (ERefreshType)tabCopyScene.CsBonusRefresh);
                        if (time2 == value)
                        {
                            times = objUser.GetMissionMD((EMissionDataId)tabCopyScene.CSBonusMDID);
                            times = times % SCENE_NON_USER_OBJ_ID_MIN;
                        }

                        if (tabEvalueReward != null)
                        {
                            // An equal count still passes, the same <= rule as the other bonus
                            // checks.
                            if (times <= tabCopyScene.CSBonusTimes)
                            {
                                LogSystem.Default.Debug("掉落包Id = " + tabEvalueReward.DropIDList[(int)GetCSEvaluation()].ToString() + "评分 = " + GetCSEvaluation().ToString());

                                // The items are granted one by one with no merging, so duplicate
                                // ids show up as separate message entries.
                                List<SimpleItem> simpleItems = DropBoxOperator.GetSimpleItemLstFromDropBox(objUser, tabEvalueReward.DropIDList[(int)GetCSEvaluation()]);

                                if (simpleItems != null)
                                {
                                    for (int j = 0; j < simpleItems.Count; j++)
                                    {
                                        gcCopySceneEnd.RewardItemId.Add(simpleItems[j].ItemId);
                                        gcCopySceneEnd.RewardItemCount.Add(simpleItems[j].Count);

                                        //添加直接走追回道具的方式,这样在掉落表中设置的一定是道具Id + num
                                        ItemOperator.CreateItemToBag(objUser, simpleItems[j].ItemId, simpleItems[j].Count, true, EItemSource.EItemSource_DiaoXue, false, simpleItems[j].IsBind);
                                    }
                                }

                                Tab_ActivityBonus tabBonus = DataInstance<Tab_ActivityBonus>.Instance.GetDataById(objUser.Level);
                                if (tabBonus != null)
                                {
                                    // ExpRewardId is bounds-checked against the level row's
                                    // ParamList, so a bad index grants no experience instead of
                                    // throwing.
                                    if (tabEvalueReward.ExpRewardId >= 0 && tabEvalueReward.ExpRewardId < tabBonus.ParamList.Count)
                                    {
                                        // The grade entry in kExpIDList is a ratio out of 10000.
                                        // Example: parameter 50000 with ratio 15000 gives 75000
                                        // exp.
                                        long exp = (long)(tabBonus.ParamList[tabEvalueReward.ExpRewardId] * (tabEvalueReward.kExpIDList[(int)GetCSEvaluation()] / 10000.0f));
                                        objUser.GainExp(exp, EExpType.EExp_CopyScene);
                                        gcCopySceneEnd.Exp = exp;
                                    }
                                }
                            }
                        }
                    }

                    // Sent in all cases, so a loss or an exhausted bonus gives a message with
                    // empty rewards and Exp left at its default.
                    objUser.GetPlayer().SendMessage(gcCopySceneEnd);
                }
            }
        }

        /// <summary>
        /// 吐魄副本结束
        /// </summary>
        public void TuPoCSEnd(bool bWin)
        {
            // Works like ModuoCSEnd, but drops are merged by item id before granting, and Exp
            // reports m_JuHunCSExp instead of computed experience.
            List<Obj_User> objUsers = GetSceneAllUser();
            if (objUsers != null && objUsers.Count > 0)
            {
                for (int i = 0; i < objUsers.Count; i++)
                {
                    GC_CopySceneEnd gcCopySceneEnd = new GC_CopySceneEnd();
                    gcCopySceneEnd.IsSuccess = bWin;
                    gcCopySceneEnd.CopySceneId = this.CopySceneId;
                    gcCopySceneEnd.CurTimeCost = this.GetCSParamByIdx(9);

                    Obj_User objUser = objUsers[i];

                    if (gcCopySceneEnd.IsSuccess)
                    {
                        Tab_CSEvalueReward tabEvalueReward = DataInstance<Tab_CSEvalueReward>.Instance.GetDataById(this.CopySceneId);

                        Tab_CopySceneLimit tabCopyScene = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(this.CopySceneId);
                        if (tabCopyScene == null)
                        {
                            // Returns from the whole method, as in ModuoCSEnd, so later users get
                            // no message if the limit row is missing.
                            return;
                        }
                        int times = 0;
                        //确定副本次数已经刷新
                        int md = objUser.GetMissionMD((EMissionDataId)tabCopyScene.CSBonusMDID);
                        int value = md / SCENE_NON_USER_OBJ_ID_MIN;
                        int time2 = TimeCheck.CheckRefreshTime(value, (ERefreshType)tabCopyScene.CsBonusRefresh);
                        if (time2 == value)
                        {
                            times = objUser.GetMissionMD((EMissionDataId)tabCopyScene.CSBonusMDID);
                            times = times % SCENE_NON_USER_OBJ_ID_MIN;
                        }

                        if (tabEvalueReward != null)
                        {
                            if (times <= tabCopyScene.CSBonusTimes)
                            {
                                LogSystem.Default.Debug("掉落包Id = " + tabEvalueReward.DropIDList[(int)GetCSEvaluation()].ToString() + "评分 = " + GetCSEvaluation().ToString());

                                List<SimpleItem> simpleItems = DropBoxOperator.GetSimpleItemLstFromDropBox(objUser, tabEvalueReward.DropIDList[(int)GetCSEvaluation()]);

                                List<int> Items = new List<int>();
                                List<int> Nums = new List<int>();
                                List<bool> bindList = new List<bool>();

                                //在客户端进行了相同道具的组合，服务器这里也需要吧重复的道具组合到一起发送
                                for (int j = 0; j < simpleItems.Count; j++)
                                {
                                    if (Items.Contains(simpleItems[j].ItemId))
                                    {
                                        for (int k = 0; k < Items.Count; k++)
                                        {
                                            if (Items[k] == simpleItems[j].ItemId)
                                            {
                                                Nums[k] += simpleItems[j].Count;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        Items.Add(simpleItems[j].ItemId);
                                        Nums.Add(simpleItems[j].Count);
                                        bindList.Add(simpleItems[j].IsBind);
                                    }
                                }

                                if (simpleItems != null)
                                {
                                    // Each distinct item is created once with its summed count, in
                                    // first-seen order.
                                    for (int j = 0; j < Items.Count; j++)
                                    {
                                        gcCopySceneEnd.RewardItemId.Add(Items[j]);
                                        gcCopySceneEnd.RewardItemCount.Add(Nums[j]);
                                        ItemOperator.CreateItemToBag(objUser, Items[j], Nums[j], true, EItemSource.EItemSource_TuPo, false, bindList[j]);
                                    }
                                }

                                gcCopySceneEnd.Exp = m_JuHunCSExp;
                            }
                        }
                    }

                    objUser.GetPlayer().SendMessage(gcCopySceneEnd);
                }
            }
        }

        public void TianDaoShengYuanEnd(bool bWin, int vCSEvaluation)
        {
            // Iterates by player slot. The per-user scene index held in the TDSY mission data
            // picks the stage row and the rank list.
            for (int i = 0; i < m_ScenePlayerManager.GetPlayerCount(); i++)
            {
                Player player = m_ScenePlayerManager.GetPlayerByIdx(i);

                if (player != null)
                {
                    Obj_User objUser = player.GetObjUser();
                    if (objUser != null)
                    {
                        // The stage row id is the stored index plus one. A missing row returns
                        // from the whole method, so later players are not handled.
                        Tab_TianDaoShengYuan tabTDSY = DataInstance<Tab_TianDaoShengYuan>.Instance.GetDataById(objUser.GetMissionMD(EMissionDataId.EMDATA_TDSYSceneIndex) + 1);
                        if (tabTDSY == null)
                        {
                            return;
                        }

                        // The rank starts as one past the current size of the global rank list for
                        // this stage.
                        int nRank = GlobalDataService.TianDaoShengYuanRank[(objUser.GetMissionMD(EMissionDataId.EMDATA_TDSYSceneIndex))].PlayerGuid.Count + 1;

                        // A user already in the list is forced to rank 6, and any rank above 6 is
                        // capped at 6, so 6 is the no-new-rank value.
                        for (int j = 0; j < GlobalDataService.TianDaoShengYuanRank[(objUser.GetMissionMD(EMissionDataId.EMDATA_TDSYSceneIndex))].PlayerGuid.Count; j++)
                        {
                            if (GlobalDataService.TianDaoShengYuanRank[(objUser.GetMissionMD(EMissionDataId.EMDATA_TDSYSceneIndex))].PlayerGuid[j] == objUser.GetGuid().m_lGuid)
                            {
                                nRank = 6;
                            }
                        }

                        if (nRank > 6)
                        {
                            nRank = 6;
                        }

                        // Any evaluation other than 0 also forces rank 6. Only a grade-0 run can
                        // earn a placing rank.
                        if(vCSEvaluation != 0)
                        {
                            nRank = 6;
                        }

                        // The reward row id is the rank plus the stage index times 100. Example:
                        // stage index 3 and rank 2 give row 302.
                        Tab_TianDaoShengYuanReward tabTDSYReward = DataInstance<Tab_TianDaoShengYuanReward>.Instance.GetDataById(nRank + (objUser.GetMissionMD(EMissionDataId.EMDATA_TDSYSceneIndex) * 100));

                        Tab_CopySceneLimit tabCopyScene = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(m_nCopySceneId);



                        if (tabCopyScene != null && tabTDSYReward != null)
                        {
                            // The entry counter advances only if the S or A flag was already set
                            // before this run, because the flags are set further down. A
                            // first-time clear does not raise it in this call.
                            if (objUser.GetMissionMF((EMissionFlagId)tabTDSY.MFID_S) || objUser.GetMissionMF((EMissionFlagId)tabTDSY.MFID_A))
                            {
                                //增加次数
                                int md = objUser.GetMissionMD((EMissionDataId)tabCopyScene.MDId);
                                // Same packed-counter rule as above with divisor 100: a new
                                // refresh stamp restarts the count at 1, otherwise it adds 1.
                                int value = md / 100;
                                int time2 = TimeCheck.CheckRefreshTime(value, (ERefreshType)tabCopyScene.CsBonusRefresh);
                                objUser.AddActivityNum(tabCopyScene.ActivityID);

                                if ((md / 100) != time2)
                                {
                                    objUser.SetCopySceneMD(tabCopyScene.MDId, (time2 * 100 + 1));
                                }
                                else
                                {
                                    objUser.SetCopySceneMD(tabCopyScene.MDId, (md + 1));
                                }
                            }

                            if (vCSEvaluation == 0 && bWin)
                            {
                                // The achievement fires only when the flag goes from false to
                                // true, so repeated grade-0 wins do not repeat it.
                                if (objUser.GetMissionMF((EMissionFlagId)tabTDSY.MFID_S) == false)
                                    objUser.Achievement_LiHuoTianGongSucces();
                                objUser.SetMissionMF((EMissionFlagId)tabTDSY.MFID_S, true);
                            }

                            if (vCSEvaluation == 1 && bWin)
                            {
                                if (objUser.GetMissionMF((EMissionFlagId)tabTDSY.MFID_A) == false)
                                    objUser.Achievement_LiHuoTianGongSucces();
                                objUser.SetMissionMF((EMissionFlagId)tabTDSY.MFID_A, true);
                            }

                            List<int> Items = new List<int>();
                            List<int> Nums = new List<int>();
                            List<int> HighItems = new List<int>();
                            List<int> HighNums = new List<int>();
                            List<SMDBenYuanItemUnit> HighBenyuan = new List<SMDBenYuanItemUnit>();
                            List<SMDBenYuanItemUnit> LowBenyuan = new List<SMDBenYuanItemUnit>();

                            int DBoxId1 = tabTDSYReward.LowDropBox;
                            // DBoxId2 stays -1 unless the evaluation is 0, so only a grade-0 run
                            // looks up HighDropBox.
                            int DBoxId2 = -1;
                            if (vCSEvaluation == 0)
                            {
                                DBoxId2 = tabTDSYReward.HighDropBox;
                            }
                            objUser.Achievement_TianDaoShengYuan(objUser.GetMissionMD(EMissionDataId.EMDATA_TDSYSceneIndex), vCSEvaluation);
                            List<SimpleItem> SItem = DropBoxOperator.GetSimpleItemLstFromDropBox(objUser, DBoxId2);
                            List<SimpleItem> SItem1 = DropBoxOperator.GetSimpleItemLstFromDropBox(objUser, DBoxId1);

                            // Drops from DBoxId2 go into Items and Nums, and those from DBoxId1 go
                            // into HighItems and HighNums. Benyuan-class equipment goes through
                            // CreateBenYuanItemByCopyScene and is recorded into HighBenyuan or
                            // LowBenyuan instead of the plain lists.
                            for (int j = 0; j < SItem.Count; j++)
                            {

                                if (ItemTool.GetItemClass(SItem[j].ItemId) == EItemClass.EItemClass_EquipBenyuan)
                                {
                                    objUser.CreateBenYuanItemByCopyScene(SItem[j].ItemId, SItem[j].Count, EItemSource.EItemSource_TianDaoShengYuan, true, false, HighBenyuan);
                                }
                                else
                                {
                                    Items.Add(SItem[j].ItemId);
                                    Nums.Add(SItem[j].Count);
                                    ItemOperator.CreateItemToBag(objUser, SItem[j].ItemId, SItem[j].Count, true, EItemSource.EItemSource_TianDaoShengYuan, false, SItem[j].IsBind);
                                }
                            }

                            for (int j = 0; j < SItem1.Count; j++)
                            {

                                if (ItemTool.GetItemClass(SItem1[j].ItemId) == EItemClass.EItemClass_EquipBenyuan)
                                {
                                    objUser.CreateBenYuanItemByCopyScene(SItem1[j].ItemId, SItem1[j].Count, EItemSource.EItemSource_TianDaoShengYuan, true, false, LowBenyuan);
                                }
                                else
                                {
                                    HighItems.Add(SItem1[j].ItemId);
                                    HighNums.Add(SItem1[j].Count);
                                    ItemOperator.CreateItemToBag(objUser, SItem1[j].ItemId, SItem1[j].Count, true, EItemSource.EItemSource_TianDaoShengYuan, false, SItem1[j].IsBind);
                                }
                            }

                            // Only a new placing (rank below 6) on a grade-0 run is sent to the
                            // rank service and announced. Rank 6 users are neither recorded nor
                            // announced.
                            if (nRank != 6 && vCSEvaluation == 0)
                            {
                                //记录玩家排名所需要的名字和Guid
                                //发送排名通知
                                TianDaoShengYuanRankAdd gc = new TianDaoShengYuanRankAdd();
                                gc.PlayerGuid = objUser.GetGuid().m_lGuid;
                                gc.PlayerName = objUser.GetName();
                                gc.CopySceneId = objUser.GetMissionMD(EMissionDataId.EMDATA_TDSYSceneIndex);
                                // The rank entry is handed to the rank service as a task, so the
                                // global list used above is not updated within this loop.
                                CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.TianDaoShengYuanRank, gc);
                                ChatOperator.SendSystemBroadCast(tabTDSYReward.SystemShoutId, ESystemMessageType.ESMT_LivelyTip, false, false, new string[] { objUser.GetName(), tabTDSY.Name });
                            }
                            // The final per-user call gets both drop lists, both benyuan lists,
                            // the computed rank and the elapsed seconds.
                            objUser.TianDaoShengYuanEnd(bWin, (tabCopyScene.LogicTime - m_nLogicTime) / 1000, Items, Nums, HighItems, HighNums, exp, vCSEvaluation, nRank, HighBenyuan, LowBenyuan);
                        }
                    }
                }
            }
        }

        public void HuanTianShenDianEnd(bool bWin)
        {
            // Passes each present user the elapsed time, the scene's drop lists and the exp field
            // to the user's own end handler. Players without a user or a limit row are skipped.
            for (int i = 0; i < m_ScenePlayerManager.GetPlayerCount(); i++)
            {
                Player player = m_ScenePlayerManager.GetPlayerByIdx(i);

                if (player != null)
                {
                    Obj_User objUser = player.GetObjUser();
                    if (objUser != null)
                    {
                        Tab_CopySceneLimit tabCopyScene = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(m_nCopySceneId);

                        if (tabCopyScene != null)
                        {
                            objUser.HuanTianShenDianEnd(bWin, (tabCopyScene.LogicTime - m_nLogicTime) / 1000, m_CopySceneDropId, m_CopySceneDropNum, exp);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 通知副本玩家神王游乐场进度
        /// </summary>
        /// <param name="nStageId"></param>
        public void UpdateShenWangYouLeChangStage(int nStageId)
        {
            // A single message carries the stage id and is sent to every present player slot.
            GC_UpdateShenWangYouLeChangStage gc = new GC_UpdateShenWangYouLeChangStage();
            gc.TagId = nStageId;
            for (int i = 0; i < m_ScenePlayerManager.GetPlayerCount(); ++i)
            {
                Player player = m_ScenePlayerManager.GetPlayerByIdx(i);
                if (player != null)
                {
                    player.SendMessage(gc);
                }
            }
        }

        /// <summary>
        /// 神王游乐场结束
        /// </summary>
        public void ShenWangYouLeChangEnd(bool bWin)
        {
            // Passes each present user the win flag and the elapsed seconds, with no rewards
            // handled at scene level.
            for (int i = 0; i < m_ScenePlayerManager.GetPlayerCount(); i++)
            {
                Player player = m_ScenePlayerManager.GetPlayerByIdx(i);

                if (player != null)
                {
                    Obj_User objUser = player.GetObjUser();
                    if (objUser != null)
                    {
                        Tab_CopySceneLimit tabCopyScene = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(m_nCopySceneId);

                        if (tabCopyScene != null)
                        {
                            objUser.ShenWangYouLeChang(bWin, (tabCopyScene.LogicTime - m_nLogicTime) / 1000);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 通天秘事结束
        /// </summary>
        public void TongTianMiShiEnd(bool bWin)
        {
            // A missing limit row returns before anyone is notified, even though the row itself is
            // not read afterward.
            List<Obj_User> objUsers = GetSceneAllUser();

            Tab_CopySceneLimit tabCopyScene = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(this.CopySceneId);
            if (tabCopyScene == null)
            {
                return;
            }

            if (objUsers != null && objUsers.Count > 0)
            {
                for (int i = 0; i < objUsers.Count; i++)
                {
                    Obj_User objUser = objUsers[i];
                    GC_CopySceneEnd gcCopySceneEnd = new GC_CopySceneEnd();
                    gcCopySceneEnd.IsSuccess = bWin;
                    gcCopySceneEnd.CopySceneId = this.CopySceneId;
                    gcCopySceneEnd.CurTimeCost = this.GetCSParamByIdx(9);
                    // Exp is fixed at 0 for this scene type, and only the scene's drop lists are
                    // reported.
                    gcCopySceneEnd.Exp = 0;
                    gcCopySceneEnd.RewardItemId.AddRange(m_CopySceneDropId);
                    gcCopySceneEnd.RewardItemCount.AddRange(m_CopySceneDropNum);
                    objUser.GetPlayer().SendMessage(gcCopySceneEnd);

                    if (bWin)
                    {
                        // On a win, system message 2000 is broadcast per user with the user's name
                        // and guid string as its arguments.
                        int value = 2000;
                        ESystemMessageType type = ESystemMessageType.ESMT_COPYSCENE;

                        ChatOperator.SendSystemBroadCast(value, type, false, false, new string[] { objUser.GetName(), objUser.GetGuid().m_lGuid.ToString() });
                    }
                }
            }
        }
    }
}
