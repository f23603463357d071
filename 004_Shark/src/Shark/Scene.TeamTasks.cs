/*
 * Handles tasks sent from other services to players in this scene: card and marriage ranking
 * rewards, copy-scene entry for a team leader and its members, the leader/member copy-scene
 * condition round trip, team state sync, and team monster drops. Every handler first resolves the
 * Player from a guid carried in the task and returns quietly when no player is found, so a task
 * for someone not in this scene has no effect. Copy-scene entry has two steps. The
 * RetRequestCopyScene handler moves the leader, then sends one SendMemToCopyScene per teammate,
 * wrapped in a TransportToUserTask, to the USER service, and each one reaches that member's own
 * handler. In the same way, CheckMemCSCondition is answered back to the leader as RetCheckMemCS,
 * while the remaining team handlers mostly pass the task to an Obj_User callback or build a client
 * message.
 */
using CoreLib;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using UnityEngine;

namespace Shark
{
    public abstract partial class Scene : ServiceCeil
    {

        /// <summary>
        /// Grants card-rank rewards for one ranking entry. It scans the card-rank reward rows and
        /// stops after the first row whose rank window and score goal the entry meets. It then
        /// mails that row's items or creates them in the bag. nIndex is the zero-based rank, so
        /// nIndex 0 is first place and nIndex &lt; 5 means the top five.
        /// </summary>
        public override void HandleTask(Shark.GetRewardCardRetRankTask vTask)
        {
            // The player is looked up by the ranked unit's guid, so rewards only go to someone
            // present in this scene.
            Player vPlayer = GetPlayerByGuid(vTask.vUnit.Guid);
            if (null == vPlayer)
                return;

            Obj_User objUser = vPlayer.GetObjUser();
            if (objUser == null)
                return;

            // CondictionStatu latches true on the first matching row, and the break at the top of
            // the next iteration ends the scan, so at most one row's rewards are granted per call.
            bool CondictionStatu = false;
            // Rows are tried in the order GetData().Values yields them; the first row whose
            // condition holds wins, even if a later row would also match.
            foreach (Shark.Tab_CardRankRewardBase item in DataInstance<Shark.Tab_CardRankRewardBase>.Instance.GetData().Values)
            {
                if (CondictionStatu == true)
                    break;

                // A score in either IntParam1 or LongParam1 meeting GoalList[0] is enough.
                // Example: nIndex 3 cannot match row 1100, which needs nIndex 0, but can match
                // 1101 (nIndex < 5) if its score reaches that row's goal.
                if (item.ID == 1100 && vTask.nIndex == 0 && (vTask.vUnit.IntParam1 >= item.GoalList[0] || vTask.vUnit.LongParam1 >= item.GoalList[0]))
                {
                    CondictionStatu = true;
                }
                else if (item.ID == 1101 && vTask.nIndex < 5 && (vTask.vUnit.IntParam1 >= item.GoalList[0] || vTask.vUnit.LongParam1 >= item.GoalList[0]))
                {
                    CondictionStatu = true;
                }
                else if (item.ID == 1102 && vTask.nIndex < 20 && (vTask.vUnit.IntParam1 >= item.GoalList[0] || vTask.vUnit.LongParam1 >= item.GoalList[0]))
                {
                    CondictionStatu = true;
                }
                else if (item.ID == 1103 && (vTask.vUnit.IntParam1 >= item.GoalList[0] || vTask.vUnit.LongParam1 > item.GoalList[0]))
                {
                    CondictionStatu = true;
                }
                else if (item.ID == 1104 && (vTask.vUnit.IntParam1 >= item.GoalList[1] || vTask.vUnit.LongParam1 > item.GoalList[0]))
                {
                    CondictionStatu = true;
                }


                // When this row did not match, the scan moves on; only the matched row reaches the
                // delivery and logging code below.
                if (CondictionStatu == false)
                    continue;


                // IsSendMail picks mail delivery using mail template 402; otherwise the items go
                // straight into the bag and the card-rank status is updated.
                if (vTask.IsSendMail)
                {
                    Tab_Mail dbTabMail = DataInstance<Tab_Mail>.Instance.GetDataById(402);
                    // A missing mail template ends the whole handler, so no reward is given and
                    // nothing is logged.
                    if (dbTabMail == null)
                        return;

                    List<Int32> nItemIdList = new List<Int32>();
                    List<Int32> nItemNumList = new List<Int32>();
                    List<bool> bIsBind = new List<bool>();

                    // RewardByJobList is indexed by MenPai / 10 - 1, e.g. MenPai 30 gives index 2.
                    // A non-positive entry means this job gets no extra item on the mail path.
                    if (item.RewardByJobList[objUser.MenPai / 10 - 1] > 0)
                    {
                        nItemIdList.Add(item.RewardByJobList[objUser.MenPai / 10 - 1]);
                        nItemNumList.Add(1);
                        bIsBind.Add(item.IsBind);
                    }

                    // RewardList and RewardNumList are parallel by index. An entry is left out
                    // when either its id or its count is not positive, and the row's single IsBind
                    // flag applies to every item.
                    for (int i = 0; i < item.RewardList.Count; i++)
                    {
                        if (item.RewardList[i] <= 0 || item.RewardNumList[i] <= 0)
                            continue;

                        nItemIdList.Add(item.RewardList[i]);
                        nItemNumList.Add(item.RewardNumList[i]);
                        bIsBind.Add(item.IsBind);
                    }

                    // The three lists stay aligned by index: item id, count and bind flag for each
                    // attachment.
                    MailOperator.SendMailByData(vTask.vUnit.Guid, dbTabMail.Title, dbTabMail.Content, nItemIdList, nItemNumList, bIsBind);
                }
                else
                {
                    // The job-specific reward is created in the bag with count 1 and the row's
                    // bind flag, under the CardRank item source.
                    ItemOperator.CreateItemToBag(objUser, item.RewardByJobList[objUser.MenPai / 10 - 1], 1, true
                        , EItemSource.CardRank, false, item.IsBind, false);

                    for (int i = 0; i < item.RewardList.Count; i++)
                    {
                        if (item.RewardList[i] <= 0 || item.RewardNumList[i] <= 0)
                            continue;

                        ItemOperator.CreateItemToBag(objUser, item.RewardList[i], item.RewardNumList[i], true
                        , EItemSource.CardRank, false, item.IsBind, false);
                    }

                    // The status is set to 1 and the card message is pushed only on this bag path;
                    // the mail path changes neither.
                    objUser.SetCardRankStatu(1);
                    objUser.SendCardMsg();
                }


                // One log line per granted row. Rank records the zero-based nIndex, and Param
                // records only LongParam1.
                LogSystem.PlayerDevelopment.Info(
                                "[CardRank]:Account: {0}, GuidId: {1}, Name: {2}, MenPai: {3}, Sex: {4} Level: {5}, VipLvl: {6}, Rank: {7}, Param: {8}, TabId: {9}",
                                vPlayer.GetObjLogin().Account,
                                objUser.GetGuid().m_lGuid,
                                objUser.UserName,
                                objUser.MenPai,
                                objUser.Sex,
                                objUser.Level,
                                objUser.GetVipLvl(),
                                vTask.nIndex,
                                vTask.vUnit.LongParam1,
                                item.ID
                                );
            }
        }

        /// <summary>
        /// Grants marriage-activity rewards in two phases. When IsRankMail is set, the first
        /// matching rank reward row for ActivityType is mailed along with a ten-line ranking table.
        /// After that, the user's love points are compared against the mission reward thresholds of
        /// the same activity, the stage bonuses whose reached flag differs from the stored state
        /// are mailed, and two mission data values are reset.
        /// </summary>
        public override void HandleTask(Shark.GetRewardMarryRetRankTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.UserGuid);
            if (null == vPlayer)
                return;

            Obj_User objUser = vPlayer.GetObjUser();
            if (objUser == null)
                return;

            // A non-positive activity type ends the handler before either phase, so nothing is
            // mailed or reset.
            Int32 nActivityType = vTask.ActivityType;
            if (nActivityType <= 0)
                return;

            bool CondictionStatu = false;
            string strRankUserNames = "";
            if (vTask.IsRankMail)
            {
                foreach (Tab_CharmLoveRankRewardBase item in DataInstance<Tab_CharmLoveRankRewardBase>.Instance.GetData().Values)
                {
                    // Rows of other activities are filtered out before the latch check, so only
                    // rows of this activity can match.
                    if (item.ActivityType != nActivityType)
                        continue;

                    if (CondictionStatu == true)
                        break;

                    // The last two digits of the row ID choose the condition, e.g. ID 1203 gives
                    // 3. Suffix 0 needs first place plus a score meeting GoalList[0]. Suffixes 1
                    // to 5 need nIndex below GoalList[1] and IntParam1 at least GoalList[0]. For
                    // example, with GoalList {500, 10}, nIndex 7 and IntParam1 600 match. Any
                    // other suffix never matches.
                    int nCompareCondiction = item.ID % 100;
                    if (nCompareCondiction == 0)
                    {
                        if (vTask.nIndex == 0 && (vTask.vUnit.IntParam1 >= item.GoalList[0] || vTask.vUnit.LongParam1 >= item.GoalList[0]))
                        {
                            CondictionStatu = true;
                        }
                    }
                    else if (nCompareCondiction == 1)
                    {
                        if (vTask.nIndex < item.GoalList[1] && vTask.vUnit.IntParam1 >= item.GoalList[0])
                        {
                            CondictionStatu = true;
                        }
                    }
                    else if (nCompareCondiction == 2)
                    {
                        if (vTask.nIndex < item.GoalList[1] && vTask.vUnit.IntParam1 >= item.GoalList[0])
                        {
                            CondictionStatu = true;
                        }
                    }
                    else if (nCompareCondiction == 3)
                    {
                        if (vTask.nIndex < item.GoalList[1] && vTask.vUnit.IntParam1 >= item.GoalList[0])
                        {
                            CondictionStatu = true;
                        }
                    }
                    else if (nCompareCondiction == 4)
                    {
                        if (vTask.nIndex < item.GoalList[1] && vTask.vUnit.IntParam1 >= item.GoalList[0])
                        {
                            CondictionStatu = true;
                        }
                    }
                    else if (nCompareCondiction == 5)
                    {
                        if (vTask.nIndex < item.GoalList[1] && vTask.vUnit.IntParam1 >= item.GoalList[0])
                        {
                            CondictionStatu = true;
                        }
                    }

                    if (CondictionStatu == false)
                        continue;


                    // When IsSendMail is false, a matched row grants nothing here but still ends
                    // the row scan.
                    if (vTask.IsSendMail)
                    {
                        Tab_Mail dbTabMail = null;
                        // Sex 1 selects mail template 1450; every other value selects 1451.
                        if (objUser.Sex == 1)
                        {
                            dbTabMail = DataInstance<Tab_Mail>.Instance.GetDataById(1450);
                        }
                        else
                        {
                            dbTabMail = DataInstance<Tab_Mail>.Instance.GetDataById(1451);
                        }

                        // This return also skips the love-point phase below, so a missing rank
                        // template means no stage bonuses and no mission data reset.
                        if (dbTabMail == null)
                            return;

                        List<Int32> nItemIdList = new List<Int32>();
                        List<Int32> nItemNumList = new List<Int32>();
                        List<bool> bIsBind = new List<bool>();

                        if (item.RewardByJobList[objUser.MenPai / 10 - 1] > 0)
                        {
                            nItemIdList.Add(item.RewardByJobList[objUser.MenPai / 10 - 1]);
                            nItemNumList.Add(1);
                            bIsBind.Add(item.IsBind);
                        }

                        for (int i = 0; i < item.RewardList.Count; i++)
                        {
                            if (item.RewardList[i] <= 0 || item.RewardNumList[i] <= 0)
                                continue;

                            nItemIdList.Add(item.RewardList[i]);
                            nItemNumList.Add(item.RewardNumList[i]);
                            bIsBind.Add(item.IsBind);
                        }

                        // Builds the ranking table one line per listed name, numbered from 1. The
                        // recipient's own row (i == nIndex) uses a different colour tag from the
                        // others, and each line ends with #r.
                        for (int i = 0; i < vTask.nUserNameList.Count; i++)
                        {
                            if (i == vTask.nIndex)
                            {
                                strRankUserNames += "[5fffb9]第" + (i + 1).ToString() + "名     [5fffb9]" + vTask.nUserNameList[i] + "#r";
                            }
                            else
                            {
                                // Rank 10 has a two-digit number, so its line uses one fewer
                                // space, which keeps the names lined up with ranks 1 to 9.
                                if (i == 9)
                                {
                                    strRankUserNames += "[53c7ff]第" + (i + 1).ToString() + "名    [53c7ff]" + vTask.nUserNameList[i] + "#r";
                                }
                                else
                                {
                                    strRankUserNames += "[53c7ff]第" + (i + 1).ToString() + "名     [53c7ff]" + vTask.nUserNameList[i] + "#r";
                                }
                            }
                        }

                        // Pads the table to ten lines with unlisted-slot labels. With 7 names,
                        // ranks 8, 9 and 10 are added, and at i = 2 the test i + 7 == 9 gives rank
                        // 10 the narrower spacing. With ten or more names there is no padding.
                        if (vTask.nUserNameList.Count < 10)
                        {
                            for (int i = 0; i < 10 - vTask.nUserNameList.Count; i++)
                            {
                                if (i + vTask.nUserNameList.Count == 9)
                                {
                                    strRankUserNames += "[53c7ff]第" + (i + vTask.nUserNameList.Count + 1).ToString() + "名    [53c7ff]未上榜#r";
                                }
                                else
                                {
                                    strRankUserNames += "[53c7ff]第" + (i + vTask.nUserNameList.Count + 1).ToString() + "名     [53c7ff]未上榜#r";
                                }
                            }
                        }

                        // The mail template gets the one-based rank as its first argument and the
                        // built table as its second.
                        string MailContent = string.Format(dbTabMail.Content, (vTask.nIndex + 1), strRankUserNames);
                        MailOperator.SendMailByData(vTask.vUnit.Guid, dbTabMail.Title, MailContent, nItemIdList, nItemNumList, bIsBind);
                    }

                }
            }


            // This phase runs whether or not IsRankMail was set, as long as mail template 1452 and
            // the user's marriage reward data exist.
            Tab_Mail dbTabMail2 = null;
            dbTabMail2 = DataInstance<Tab_Mail>.Instance.GetDataById(1452);
            if (dbTabMail2 == null)
                return;

            SMDMarryRewardData objMarryReward = objUser.GetMarryRewardData();
            if (objMarryReward == null)
                return;

            List<Int32> ConditionStatus = new List<Int32>();
            List<Int32> MarryBonusIndex = new List<int>();
            List<Int32> nItemIdList2 = new List<Int32>();
            List<Int32> nItemNumList2 = new List<Int32>();
            List<bool> bIsBind2 = new List<bool>();
            List<Tab_MarryActivityMissionReward> tabMarryMissionRewardList = new List<Tab_MarryActivityMissionReward>();
            // Keeps only rows of this activity, in enumeration order, so ConditionStatus[i] and
            // tabMarryMissionRewardList[i] always describe the same row.
            var marryRewardDict = DataInstance<Tab_MarryActivityMissionReward>.Instance.GetData().GetEnumerator();
            while (marryRewardDict.MoveNext())
            {
                if (marryRewardDict.Current.Value.ActivityType != nActivityType)
                {
                    continue;
                }

                tabMarryMissionRewardList.Add(marryRewardDict.Current.Value);
                // The flag is 1 when the user's love points reach the row's ScoreLimit and 0
                // otherwise.
                if (marryRewardDict.Current.Value.ScoreLimit <= objMarryReward.MarryLovePoints)
                {
                    ConditionStatus.Add(1);
                }
                else
                {
                    ConditionStatus.Add(0);
                }
            }

            // A row's bonus is collected when its reached flag differs from MarryRewardState at
            // the same index. This relies on MarryRewardState following the same row order and
            // having at least as many entries. Example: reached [1,1,0] against stored [1,0,0]
            // collects only the second row's BonusIndex.
            for (int i = 0; i < ConditionStatus.Count; i++)
            {
                if (ConditionStatus[i] != objMarryReward.MarryRewardState[i])
                {
                    if (tabMarryMissionRewardList[i] != null)
                    {
                        MarryBonusIndex.Add(tabMarryMissionRewardList[i].BonusIndex);
                    }
                }
            }

            for (Int32 i = 0; i < MarryBonusIndex.Count; i++)
            {
                Tab_SYHBonusByStage tabSyhBonus = null;
                tabSyhBonus = DataInstance<Tab_SYHBonusByStage>.Instance.GetDataById(MarryBonusIndex[i]);
                if (tabSyhBonus != null)
                {
                    // ItemIDList and ItemNumList are parallel. Non-positive ids are left out, and
                    // every bonus item is mailed bound.
                    for (Int32 j = 0; j < tabSyhBonus.ItemIDList.Count; j++)
                    {
                        if (tabSyhBonus.ItemIDList[j] > 0)
                        {
                            nItemIdList2.Add(tabSyhBonus.ItemIDList[j]);
                            nItemNumList2.Add(tabSyhBonus.ItemNumList[j]);
                            bIsBind2.Add(true);
                        }
                    }
                }
            }

            // The mail goes out only when at least one bonus index was collected. It is addressed
            // by UserGuid, the same guid used to find the player.
            if (MarryBonusIndex.Count > 0)
            {
                MailOperator.SendMailByData(vTask.UserGuid, dbTabMail2.Title, dbTabMail2.Content, nItemIdList2, nItemNumList2, bIsBind2);
            }

            // These two mission data values are set whenever the handler gets this far, even when
            // no bonus was mailed; MarryRewardState itself is not updated here.
            objUser.SetMissionMD(EMissionDataId.SYH_REQ_REWARD_TIME, 0);
            objUser.SetMissionMD(EMissionDataId.SYH_REP_TIME, 1);
        }

        /// <summary>
        /// Moves the team leader into an approved copy scene. In order, it resets per-scene state,
        /// picks an entry position, checks any level-seal money cost, deletes the entry item,
        /// charges the seal money and changes scene. After that, it sends each teammate a
        /// SendMemToCopyScene so they follow.
        /// </summary>
        public override void HandleTask(RetRequestCopyScene vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.m_nTeamLeaderGuid);
            if (null == vPlayer)
                return;

            Obj_User objUser = vPlayer.GetObjUser();
            if (objUser == null)
                return;

            // A missing copy-scene limit row ends the handler before any state is touched.
            Tab_CopySceneLimit dbCopySceneLimit = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(vTask.m_nCopySceneId);
            if (dbCopySceneLimit == null)
                return;

            // These resets happen before the cost checks below, so they remain in effect even when
            // entry is later refused for lack of money or items.
            objUser.SetMissionMD(EMissionDataId.MDID_TARGET_COPYSCENE, 0);
            if (vTask.m_nSceneClassId == 53)
                objUser.SetMissionMD(EMissionDataId.MDID_QNXZ_ENTER_COPYSCENE, 1);

            if (vTask.m_nCopySceneId == 702)
            {
                objUser.ExpCSMonsterKill = 0;
                objUser.ExpCSExpGain = 0;
                objUser.ExpCSExpLost = 0;
                objUser.ExpCSGetYuanShenExp = 0;
                // For this copy scene the leader keeps the chosen experience multiple, but never
                // below 1; teammates handled in SendMemToCopyScene are reset to exactly 1.
                objUser.ExpCsMultiple = Mathf.Max(1, objUser.ExpCsMultiple);
                objUser.SetMissionMF(EMissionFlagId.MFID_EXPCOPYSCENE_DAILY, false);
            }

            if (dbCopySceneLimit.CopySceneType == 9)
            {
                objUser.ExpCSExpLost = 0;
                objUser.SetMissionMF(EMissionFlagId.MFID_EXPCOPYSCENE_DAILY, false);
            }

            if (vTask.m_nCopySceneId == 958)
            {
                objUser.SetMissionMD(EMissionDataId.MDID_CE_NOT_AWARD_COUNT, 0);
                objUser.SetMissionMD(EMissionDataId.MDID_CE_ASK_COUNT, 0);
                objUser.SetMissionMD(EMissionDataId.MDID_CE_FIRST_PASS, 0);
                objUser.SetMissionMD(EMissionDataId.MDID_CE_SECOND_PASS, 0);
                objUser.SetMissionMD(EMissionDataId.MDID_CE_ACTIVE_POINT, 0);
            }

            Vector3 vPos = Vector3.zero;
            float fDir = 0;
            Tab_CopySceneLimit dbTabCopyScene = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(vTask.m_nCopySceneId);
            if (null != dbTabCopyScene)
            {
                Tab_SceneClass dbTabSceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(dbTabCopyScene.SceneId);
                if (null != dbTabSceneClass)
                {
                    // Team entries scatter players around the entry point. Range(-30000, 30000) /
                    // 10000 gives an offset within about ±3 units in steps of 0.0001, e.g. 15000
                    // becomes 1.5. Solo entries use the exact entry point. Without a scene class
                    // row, the position stays at the origin and the direction stays 0.
                    if (dbTabCopyScene.MaxMemCount > 1 && objUser.IsInTeam())
                    {
                        float fdltX = RandomHelper.Instance.Range(-3 * 10000, 3 * 10000) / 10000.00f;
                        float fdltZ = RandomHelper.Instance.Range(-3 * 10000, 3 * 10000) / 10000.00f;
                        vPos = new Vector3(dbTabSceneClass.Entry_x + fdltX, 0, dbTabSceneClass.Entry_z + fdltZ);
                    }
                    else
                        vPos = new Vector3(dbTabSceneClass.Entry_x, 0, dbTabSceneClass.Entry_z);
                    fDir = dbTabSceneClass.Entry_Rotation;
                }
            }
            else
            {
                return;
            }

            bool bDelItemResult = true;
            long nSealCost = 0;
            Int32 nSealJoinedCnt = 0;
            // LevelSealId -1 means the copy scene has no seal money cost.
            if (-1 != dbTabCopyScene.LevelSealId)
            {
                // The join record packs two values: record / 100 is the refresh stamp and record %
                // 100 is the join count for that period. Example: 4567802 gives stamp 45678 and
                // count 2. When CheckRefreshTime returns a different stamp, the count starts again
                // at 0.
                Int32 nJoinRecord = objUser.GetMissionMD((Shark.EMissionDataId)dbTabCopyScene.MDId);
                Int32 nReFreshTime = TimeCheck.CheckRefreshTime(nJoinRecord / 100, (ERefreshType)dbTabCopyScene.RefreshType);
                Int32 nJoinedCnt = 0;
                //判断最近一次刷新时间是否与记录是同一个刷新时间
                if (nJoinRecord / 100 == nReFreshTime)
                {
                    nJoinedCnt = nJoinRecord % 100;
                }
                else
                {
                    nJoinedCnt = 0;
                }

                Tab_LevelSealCopyScene dbLevelSealCost = DataInstance<Tab_LevelSealCopyScene>.Instance.GetDataById(dbTabCopyScene.LevelSealId);
                if (dbLevelSealCost == null)
                    return;
                // CostValueList holds one price per join count. Once the count reaches the list
                // length, entry is refused, e.g. three prices and count 3 give 3 < 4 and a return.
                if (dbLevelSealCost.CostValueList.Count < nJoinedCnt + 1)
                    return;

                // Both money checks only test affordability; the money itself is taken further
                // down, after the item cost.
                if (!objUser.CanDelMoneyByPwdStage(MONEYTYPE.CSSealCost, dbLevelSealCost.CostValueList[nJoinedCnt]))
                {
                    return;
                }

                if (!objUser.CanDelMoney(MONEYTYPE.CSSealCost, dbLevelSealCost.CostValueList[nJoinedCnt], false, false))
                {
                    return;
                }
                // The price and count are kept so the charge and log below use the same values
                // that were checked.
                nSealCost = dbLevelSealCost.CostValueList[nJoinedCnt];
                nSealJoinedCnt = nJoinedCnt;
            }
            

            if (-1 != dbTabCopyScene.CostItemID)
            {
                // For copy scene 702 the item cost scales with the leader's multiple, e.g. CostNum
                // 2 with ExpCsMultiple 3 deletes 6 items.
                if (dbTabCopyScene.Id == 702)
                {
                    bDelItemResult = ItemOperator.DeleteItemById(objUser, dbTabCopyScene.CostItemID, EItemDel.ScriptCallDel, dbTabCopyScene.CostNum * objUser.ExpCsMultiple);
                }
                else
                {
                    bDelItemResult = ItemOperator.DeleteItemById(objUser, dbTabCopyScene.CostItemID, EItemDel.ScriptCallDel, dbTabCopyScene.CostNum);
                }
            }

            // The log records the join count as it stood before this entry, not after it.
            if (bDelItemResult && -1 != dbTabCopyScene.LevelSealId)
            {
                objUser.DelMoney(Shark.MONEYTYPE.CSSealCost, nSealCost, Shark.EMoneySource.Manual);
                LogSystem.PlayerDevelopment.Info(
                            "[LeveSealCopyScene]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, CopySceneId: {4}, JoinCount: {5}, CostMoney: {6}",
                            objUser.GetPlayer().GetObjLogin().Account,
                            objUser.GetGuid().m_lGuid,
                            objUser.Level,
                            objUser.GetVipLvl(),
                            vTask.m_nCopySceneId,
                            nSealJoinedCnt,
                            nSealCost);
            }

            // The scene change happens only after the item cost succeeds. The seal money is
            // taken only once the item deletion has succeeded.
            if (bDelItemResult)
                objUser.ChangeScene(new SceneID(vTask.m_nSceneClassId, vTask.m_nSceneInstId), vPos, fDir, false);
            else
            {
                // On a failed item deletion the leader stays put, no seal money is taken and no
                // teammate is sent.
                LogSystem.Default.Error("User : {0} ItemId : {1} Item Not Enogth", objUser.Name, dbTabCopyScene.CostItemID);
                return;
            }

            // When IsPersectJuLingSuccess returns false, DeductCSCost runs, and for copy scene ids
            // 1600 to 1610 the painting progress goes up by 1.
            bool CopyIsSuccess = objUser.IsPersectJuLingSuccess(vTask.m_nCopySceneId, dbTabCopyScene.SceneId);
            if (!CopyIsSuccess)
            {
                objUser.DeductCSCost(vTask.m_nCopySceneId);
                if (vTask.m_nCopySceneId >= 1600 && vTask.m_nCopySceneId <= 1610)
                    objUser.AddPaintingMiss(EPaintingMissType.Instance, AchievementUpdateType.INCREASE, 1);
            }

            // Teammates are sent only after the leader has changed scene. The loop checks member
            // slots 1 and 2 and skips an empty slot (-1) and the leader's own guid.
            if (objUser.IsInTeam() && dbTabCopyScene.MaxMemCount > 1)
            {
                for (int i = 1; i < 3; i++)
                {
                    if (objUser.GetMemGuidByIdx(i) == -1 || objUser.GetMemGuidByIdx(i) == objUser.GetGuid().m_lGuid)
                        continue;

                    Shark.SendMemToCopyScene vCSceneMsg = new SendMemToCopyScene();
                    vCSceneMsg.m_nCopySceneId = vTask.m_nCopySceneId;
                    vCSceneMsg.m_nMemGuid = objUser.GetMemGuidByIdx(i);
                    vCSceneMsg.m_nSceneClassId = vTask.m_nSceneClassId;
                    vCSceneMsg.m_nSceneInstId = vTask.m_nSceneInstId;

                    // The member task is routed through the USER service by guid, so it reaches
                    // whichever scene holds that member and is handled by
                    // HandleTask(SendMemToCopyScene) there.
                    TransportToUserTask vToUserTask = new TransportToUserTask();
                    vToUserTask.m_Guid.m_lGuid = vCSceneMsg.m_nMemGuid;
                    vToUserTask.m_Task = vCSceneMsg;
                    ServiceManager.Instance.ReceiveTask(ServiceType.USER, vToUserTask);
                }
            }
        }

        /// <summary>
        /// Moves one teammate into the leader's copy scene. It repeats the leader's state resets,
        /// places the member at a random point near the entry, deletes the plain item cost, changes
        /// scene and then calls DeductCSCost. No level-seal money is checked or charged on this
        /// side.
        /// </summary>
        public override void HandleTask(Shark.SendMemToCopyScene vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.m_nMemGuid);
            if (null == vPlayer)
                return;

            Obj_User objUser = vPlayer.GetObjUser();
            if (objUser == null)
                return;

            objUser.SetMissionMD(EMissionDataId.MDID_TARGET_COPYSCENE, 0);
            if (vTask.m_nSceneClassId == 53)
                objUser.SetMissionMD(EMissionDataId.MDID_QNXZ_ENTER_COPYSCENE, 1);

            if (vTask.m_nCopySceneId == 702)
            {
                objUser.ExpCSMonsterKill = 0;
                objUser.ExpCSExpGain = 0;
                objUser.ExpCSExpLost = 0;
                objUser.ExpCSGetYuanShenExp = 0;
                // The member's multiple is forced to 1, so the item cost below is the plain
                // CostNum.
                objUser.ExpCsMultiple = 1;

                objUser.SetMissionMF(EMissionFlagId.MFID_EXPCOPYSCENE_DAILY, false);
            }

            Vector3 vPos = Vector3.zero;
            float fDir = 0;
            Tab_CopySceneLimit dbTabCopyScene = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(vTask.m_nCopySceneId);
            if (null != dbTabCopyScene)
            {
                // The type-9 reset happens only inside the row-found branch, since the row is
                // fetched after the copy-scene-702 block.
                if (dbTabCopyScene.CopySceneType == 9)
                {
                    objUser.ExpCSExpLost = 0;
                    objUser.SetMissionMF(EMissionFlagId.MFID_EXPCOPYSCENE_DAILY, false);
                }
                Tab_SceneClass dbTabSceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(dbTabCopyScene.SceneId);
                if (null != dbTabSceneClass)
                {
                    // Members are always scattered within about ±3 units, unlike the leader, who
                    // is scattered only for team copy scenes.
                    float fdltX = RandomHelper.Instance.Range(-3 * 10000, 3 * 10000) / 10000.00f;
                    float fdltZ = RandomHelper.Instance.Range(-3 * 10000, 3 * 10000) / 10000.00f;
                    vPos = new Vector3(dbTabSceneClass.Entry_x + fdltX, 0, dbTabSceneClass.Entry_z + fdltZ);
                    fDir = dbTabSceneClass.Entry_Rotation;
                }
            }
            else
            {
                return;
            }

            bool bDelItemResult = true; 
            if (-1 != dbTabCopyScene.CostItemID)
            {
                bDelItemResult = ItemOperator.DeleteItemById(objUser, dbTabCopyScene.CostItemID, EItemDel.ScriptCallDel, dbTabCopyScene.CostNum);
            }
            if (bDelItemResult)
                objUser.ChangeScene(new SceneID(vTask.m_nSceneClassId, vTask.m_nSceneInstId), vPos, fDir, false);
            else
            {
                LogSystem.Default.Error("User : {0} ItemId : {1} Item Not Enogth", objUser.Name, dbTabCopyScene.CostItemID);
                return;
            }

            // DeductCSCost is reached only when the item deletion succeeded and the scene change
            // was issued.
            objUser.DeductCSCost(vTask.m_nCopySceneId);
        }

        /// <summary>
        /// Runs on the member's side of the condition check: evaluates CheckCSComCnd for the
        /// requested copy scene and returns the result to the team leader as a RetCheckMemCS
        /// through the USER service.
        /// </summary>
        public override void HandleTask(Shark.CheckMemCSCondition vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.m_nMemGuid);
            if (null == vPlayer)
                return;

            Obj_User objUser = vPlayer.GetObjUser();
            if (objUser == null)
                return;


            Shark.RetCheckMemCS vCheckRlst = new Shark.RetCheckMemCS();
            vCheckRlst.m_nCopySceneId = vTask.m_nCopySceneId;
            vCheckRlst.m_nMemGuid = vTask.m_nMemGuid;
            vCheckRlst.m_nTeamLeaderGuid = vTask.m_nTeamLeaderGuid;
            // The condition result is sent as an Int32 so it can travel inside the task; the
            // leader stores it unchanged.
            vCheckRlst.m_nResult = (Int32)(objUser.CheckCSComCnd(vTask.m_nCopySceneId));

            TransportToUserTask vToUserTask = new TransportToUserTask();
            vToUserTask.m_Guid.m_lGuid = vTask.m_nTeamLeaderGuid;
            vToUserTask.m_Task = vCheckRlst;
            ServiceManager.Instance.ReceiveTask(ServiceType.USER, vToUserTask);
        }

        public override void HandleTask(Shark.RetCheckMemCS vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.m_nTeamLeaderGuid);
            if (null == vPlayer)
                return;

            Obj_User objUser = vPlayer.GetObjUser();
            if (objUser == null)
                return;

            //先验证数据是否对得上
            if (objUser.TargetCSId != vTask.m_nCopySceneId)
                return;

            // The TargetCSId check above drops answers that belong to a copy scene other than the
            // leader's current target, so a late reply cannot overwrite the status. The result is
            // stored per member guid.
            objUser.SetMemCSCondition(vTask.m_nResult, vTask.m_nMemGuid);
        }

        /// <summary>
        /// Passes the team info result to OnJoinTeam for the receiving player.
        /// </summary>
        public override void HandleTask(RetTeamInfoTsk vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.GuidReceiver.m_lGuid);
            if (null == vPlayer)
                return;

            vPlayer.GetObjUser().OnJoinTeam(vTask);
            return;
        }

        /// <summary>
        /// Applies a teammate sync to the receiver. When both scene ids are present, the location
        /// and level (or -1) are updated, and ReturnSyncInfo answers that member if
        /// OnEnterSceneSend is set. A level-only update, an online-state update and the forward to
        /// the client follow.
        /// </summary>
        public override void HandleTask(SyncTeamMemInfoTsk vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.GuidReceiver.m_lGuid);
            if (null == vPlayer)
                return;

            Obj_User objUser = vPlayer.GetObjUser();
            if (objUser == null)
                return;

            //场景
            if (vTask.vMsg.SceneClassIdSpecified && vTask.vMsg.SceneInstIdSpecified)
            {
                // -1 tells UpdateTeamMemInfo that no level was supplied in this sync.
                Int32 nLvl = vTask.vMsg.LevelSpecified ? vTask.vMsg.Level : -1;
                objUser.UpdateTeamMemInfo(vTask.vMsg.UserGuid, nLvl, vTask.vMsg.SceneClassId, vTask.vMsg.SceneInstId);
                if (vTask.OnEnterSceneSend)
                {
                    objUser.ReturnSyncInfo(vTask.vMsg.UserGuid);
                }

            }
            //仅等级变化
            else if (vTask.vMsg.LevelSpecified)
            {
                // This branch is entered only when LevelSpecified is true, so nLvl here is always
                // vTask.vMsg.Level.
                Int32 nLvl = vTask.vMsg.LevelSpecified ? vTask.vMsg.Level : -1;
                objUser.UpdateTeamMemInfo(vTask.vMsg.UserGuid, nLvl);
            }

            //仅在线变化
            if (vTask.vMsg.OnLineSpecified)
            {
                // The online flag is handled separately from the scene and level branches, so one
                // message can update both.
                objUser.SetMemberOnLine(vTask.vMsg.UserGuid, vTask.vMsg.OnLine);
            }

            // The sync message goes to the client unchanged whichever fields were present.
            vPlayer.SendMessage(vTask.vMsg);
            return;
        }

        /// <summary>
        /// Handles applicants to the receiver's team and ignores the task when the receiver is not
        /// in a team. With AutoMatch, each applicant is answered through TeamApplicantReturn with
        /// false and the client is not told. Otherwise, friend points are filled in and the list is
        /// sent as GC_TeamApplicant.
        /// </summary>
        public override void HandleTask(SyncTeamApplicantInfoTsk vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.GuidReceiver.m_lGuid);
            if (null == vPlayer)
                return;

            if (false == vPlayer.GetObjUser().IsInTeam())
            {
                return;
            }


            Obj_User objUser = vPlayer.GetObjUser();
            if (objUser == null)
                return;

            if (vTask.AutoMatch)
            {
                for (int i = 0; i < vTask.m_lstApplicant.Count; i++)
                {
                    objUser.TeamApplicantReturn(vTask.m_lstApplicant[i].UserGuid, false);
                }
            }
            else
            {
                for (int i = 0; i < vTask.m_lstApplicant.Count; i++)
                {
                    // Friend points are written into the task's applicant entries in place, before
                    // they are copied into the client message.
                    vTask.m_lstApplicant[i].FriendPoint = vPlayer.GetObjUser().GetFriendPoint(vTask.m_lstApplicant[i].UserGuid);
                }


                GC_TeamApplicant vMsg = new GC_TeamApplicant();
                vMsg.RequestList.AddRange(vTask.m_lstApplicant);
                vPlayer.SendMessage(vMsg);
            }

            return;
        }

        /// <summary>
        /// Passes a new-member notice to OnNewMemberAdd, but only when the receiver is still in a
        /// team.
        /// </summary>
        public override void HandleTask(NewTeamMemTsk vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.GuidReceiver.m_lGuid);
            if (null == vPlayer)
                return;

            if (false == vPlayer.GetObjUser().IsInTeam())
            {
                return;
            }

            vPlayer.GetObjUser().OnNewMemberAdd(vTask);
            return;
        }

        /// <summary>
        /// Passes a member-left notice to OnMemberLeaveTeam, ignoring receivers who are no longer
        /// in a team.
        /// </summary>
        public override void HandleTask(LeaveTeamTsk vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.GuidReceiver.m_lGuid);
            if (null == vPlayer)
                return;


            if (false == vPlayer.GetObjUser().IsInTeam())
            {
                return;
            }
            vPlayer.GetObjUser().OnMemberLeaveTeam(vTask);

            return;
        }

        /// <summary>
        /// Passes a leader-change notice to OnLeaderChange, ignoring receivers who are no longer in
        /// a team.
        /// </summary>
        public override void HandleTask(LeaderChangeTsk vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.GuidReceiver.m_lGuid);
            if (null == vPlayer)
                return;


            if (false == vPlayer.GetObjUser().IsInTeam())
            {
                return;
            }
            vPlayer.GetObjUser().OnLeaderChange(vTask);
            return;
        }

        /// <summary>
        /// Handles a team invite. A receiver in a team is told only if it is the leader, and gets
        /// the invitee's details for approval; other members ignore it. A receiver with no team is
        /// treated as the invitee and gets the inviter's and team's details.
        /// </summary>
        public override void HandleTask(InviteJoinTeamTsk vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.GuidReceiver.m_lGuid);
            if (null == vPlayer)
                return;

            Obj_User objUser = vPlayer.GetObjUser();
            if (objUser == null)
                return;


            if (objUser.IsInTeam())
            {
                if (!objUser.IsTeamLeader())
                {
                    return;
                }


                objUser.OnTeamInviteToLeader(
                     vTask.TeamId,
                     vTask.lGuidInvitee,
                     vTask.NameInvitee,
                     vTask.lGuidInviter,
                     vTask.Sex);
            }
            else
            {
                objUser.OnTeamInviteToInvitee(
                    vTask.TeamId,
                    vTask.lGuidInviter,
                    vTask.NameInviter,
                    vTask.TargetId,
                    vTask.MinLimit,
                    vTask.MaxLimit,
                    vTask.MenPai,
                    vTask.Level,
                    vTask.Sex);
            }
            return;

        }

        /// <summary>
        /// Clears the receiver's team state through OnDismissTeam with the default argument.
        /// </summary>
        public override void HandleTask(DisMissTeamTsk vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.GuidReceiver.m_lGuid);
            if (null == vPlayer)
                return;

            Obj_User objUser = vPlayer.GetObjUser();
            if (objUser == null)
                return;

            objUser.OnDismissTeam();
            return;
        }

        /// <summary>
        /// Moves the given member to the new position in the receiver's team.
        /// </summary>
        public override void HandleTask(ChangeTeamMemberPosTsk vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.GuidReceiver.m_lGuid);
            if (null == vPlayer)
                return;

            Obj_User objUser = vPlayer.GetObjUser();
            if (objUser == null)
                return;

            objUser.ChangeTeamMemPos(vTask.UserGuid, vTask.Postion);
            return;
        }

        /// <summary>
        /// Addressed to the newly appointed leader, who updates their own state through
        /// BecomeLeader.
        /// </summary>
        public override void HandleTask(AppointLeaderTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.lNewLeaderGuid);
            if (null == vPlayer)
                return;

            Obj_User objUser = vPlayer.GetObjUser();
            if (objUser == null)
                return;

            objUser.BecomeLeader();
            return;
        }

        /// <summary>
        /// Asks the member at UserGuid whether NewLeaderGuid may take over as leader; the answer
        /// comes back through ReturnBecomeLeaderTsk.
        /// </summary>
        public override void HandleTask(RequestBecomeLeaderTsk vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.UserGuid);
            if (null == vPlayer)
                return;

            Obj_User objUser = vPlayer.GetObjUser();
            if (objUser == null)
                return;

            objUser.OnMemberReceiveBecomeLeaderRequest(vTask.NewLeaderGuid);
            return;
        }

        /// <summary>
        /// Delivers the member's answer to the player who asked to become leader.
        /// </summary>
        public override void HandleTask(ReturnBecomeLeaderTsk vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.NewLeaderGuid);
            if (null == vPlayer)
                return;

            Obj_User objUser = vPlayer.GetObjUser();
            if (objUser == null)
                return;

            objUser.OnReceiveBecomeUserReturn(vTask.UserGuid, vTask.Result);
            return;
        }

        /// <summary>
        /// Forwards a team operation result and its optional bool, long and string parameters to
        /// the receiver's client.
        /// </summary>
        public override void HandleTask(TeamOptRslt vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.m_lReceiver);
            if (null == vPlayer)
                return;

            Obj_User objUser = vPlayer.GetObjUser();
            if (objUser == null)
                return;

            objUser.SendTeamResultMessage(vTask.m_nOptRlst, vTask.m_oParamBool, vTask.m_oParamlong, vTask.m_oParamString);

            return; ;
        }

        /// <summary>
        /// Creates team monster drops for one awarded player. If the player is more than 100 levels
        /// above the monster and the monster's AI config has IsExpReduce set, nothing drops. For
        /// example, a level 180 player and a level 70 monster give 110 &gt; 100. Otherwise each
        /// non-empty item list becomes its own drop box, and then the monster's drop box table is
        /// rolled.
        /// </summary>
        public override void HandleTask(SendTeamDropboxTsk vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.AwardUsrId);
            if (null == vPlayer)
                return;

            Obj_User objUser = vPlayer.GetObjUser();
            if (objUser == null)
                return;

            Tab_RoleBaseAttr dbRoleBase = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(vTask.MonsterRolebaseId);
            if (null == dbRoleBase)
            {
                return;
            }

            // A missing AI config never blocks drops, because the level-gap test below needs a
            // config with IsExpReduce set.
            Tab_AIConfig dbAiConfig = DataInstance<Tab_AIConfig>.Instance.GetDataById(dbRoleBase.AIType);

            if ((objUser.Level - vTask.MonsterLevel) > 100 && dbAiConfig != null && dbAiConfig.IsExpReduce)
            {
                return;
            }

            // Each item list may be null or empty; only a non-empty list produces a box.
            if (vTask.m_ComItem != null)
            {
                if (vTask.m_ComItem.Count > 0)
                {
                    CreateDropBox(vTask.m_ComItem, true, objUser, vTask.Position, vTask.MonsterName);
                }
            }

            if (vTask.m_FesItem != null)
            {
                if (vTask.m_FesItem.Count > 0)
                {
                    CreateDropBox(vTask.m_FesItem, true, objUser, vTask.Position, vTask.MonsterName);
                }

            }

            if (vTask.m_CollectItem != null)
            {
                if (vTask.m_CollectItem.Count > 0)
                {
                    CreateDropBox(vTask.m_CollectItem, true, objUser, vTask.Position, vTask.MonsterName);
                }
            }

            if (vTask.m_WuZhuanItem != null)
            {
                if (vTask.m_WuZhuanItem.Count > 0)
                {
                    CreateDropBox(vTask.m_WuZhuanItem, true, objUser, vTask.Position, vTask.MonsterName);
                }
            }

            if (vTask.m_SixItem != null)
            {
                if (vTask.m_SixItem.Count > 0)
                {
                    CreateDropBox(vTask.m_SixItem, true, objUser, vTask.Position, vTask.MonsterName);
                }
            }

            if (vTask.m_SevenItem != null)
            {
                if (vTask.m_SevenItem.Count > 0)
                {
                    CreateDropBox(vTask.m_SevenItem, true, objUser, vTask.Position, vTask.MonsterName);
                }
            }



            if (vTask.m_EightItem != null)
            {
                if (vTask.m_EightItem.Count > 0)
                {
                    CreateDropBox(vTask.m_EightItem, true, objUser, vTask.Position, vTask.MonsterName);
                }
            }

            //计算掉落盒概率
            DropBoxOperator.CaculateDropBox(objUser, vTask.DropboxId, vTask.Position, vTask.MonsterName, vTask.nMonObjId, false);
        }

        /// <summary>
        /// Passes the team auto-match target change to OnTeamTargetChange.
        /// </summary>
        public override void HandleTask(JoinTeamAutoMatchTsk vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.GuidReceiver.m_lGuid);
            if (null == vPlayer)
                return;

            Obj_User objUser = vPlayer.GetObjUser();
            if (objUser == null)
                return;

            objUser.OnTeamTargetChange(vTask);
            return;
        }

        /// <summary>
        /// Sends the requested team platform list to the client, tagged with the target id it was
        /// requested for.
        /// </summary>
        public override void HandleTask(ReturnTeamInfoTsk vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.UserGuid);
            if (null == vPlayer)
                return;

            Obj_User objUser = vPlayer.GetObjUser();
            if (objUser == null)
                return;

            GC_RequestTeamPlatformData_Ret vMsg = new GC_RequestTeamPlatformData_Ret();
            vMsg.TargetId = vTask.TargetId;
            vMsg.TeamData.AddRange(vTask.TeamInfoList);

            vPlayer.SendMessage(vMsg);
            return;
        }

        /// <summary>
        /// On login, clears any team state through OnDismissTeam(true).
        /// </summary>
        public override void HandleTask(ReturnTeamMemOnLoginTsk vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.lUserGuid);
            if (null == vPlayer)
                return;

            Obj_User objUser = vPlayer.GetObjUser();
            if (objUser == null)
                return;

            objUser.OnDismissTeam(true);

            return;
        }

        /// <summary>
        /// Sends a join request for the given team on the player's behalf, passing AlreadyAccept
        /// through unchanged.
        /// </summary>
        public override void HandleTask(AutoRequestJoinTeamTsk vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.UserGuid);
            if (null == vPlayer)
                return;

            Obj_User objUser = vPlayer.GetObjUser();
            if (objUser == null)
                return;

            objUser.RequestJoinTeam(vTask.TeamId, false, vTask.AlreadyAccept);

            return;
        }
    }
}
