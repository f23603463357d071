/*
 * Settles periodic rewards and keeps leaderboard state for the global data service. Each
 * HandleTask overload changes m_GlobalData, m_WorldCupData or m_LastActivityData, then sends mail
 * through MailOperator or forwards a task to the GATEWAY service, addressed by player guid. World
 * cup tasks run in a set order: BetWorldCupMatchTask adds stakes to the three outcome lists of
 * CurMatchData; WorldCupBetEndTask settles them once the match row reports IsMatchEnd, pooling the
 * losing stakes through GetCupPoint and moving on to the next match; RequestWorldCupBetDataTask
 * quotes odds with the same 0.9 share and [1.05, 5] clamp. AddWorldCupPoint re-sorts RankList
 * after every change, so a list position plus one is a player's rank.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lidgren.Network;
using CoreLib;
using System.Data;
using MySql.Data.MySqlClient;
using LitJson;
using UnityEngine;

namespace Shark
{
    partial class GlobalDataService : Service
    {
        /// <summary>
        /// Pays every stored 1v1 ladder record: builds its item and currency mail, sends an
        /// artifact task, and sends a separate ZhongShenDian mail when one applies. All records are
        /// then cleared, so a second task with no new records in between rewards no one.
        /// </summary>
        public override void HandleTask(RewardLadderTask vTask)
        {
            List<int> listItemId = new List<int>();
            List<int> listItemCount = new List<int>();
            List<bool> listFor1 = new List<bool>();
            List<MONEYTYPE> listMoneyType = new List<MONEYTYPE>();
            listMoneyType.Add(MONEYTYPE.USERGOLD);
            listMoneyType.Add(MONEYTYPE.CHALLENGEPOINT);
            List<int> extraValueList = new List<int>();

            List<int> IdItemList = null;
            List<int> IdItemCountList = null;
            // Even months read the D columns of Tab_Ladder and odd months the S columns. For
            // example, month 4 gives true and month 3 gives false. The same choice is used for
            // items, bound currencies and the artifact id.
            bool isBDay = DateTime.Now.Month % 2 == 0;
            for (int i = 0; i < m_GlobalData.LadderRecored1v1.Count; i++)
            {
                SMDUserLadderRecord rec = m_GlobalData.LadderRecored1v1[i];
                int rank = -1;
                int xinRuiRank = -1;
                // The id can come back higher than rec.AwardTableId when the player's place in
                // vTask.TopPlayers or vTask.XinRuiRankList earns a higher tier. rank and
                // xinRuiRank return 1-based, or -1 when not used.
                int NewID = GetLadderTabId(rec.AwardTableId, rec.PlayerGuid, vTask.TopPlayers,
                    vTask.XinRuiRankList, out rank, out xinRuiRank);
                // Logged at Error level for every record, whether or not a reward row exists.
                LogSystem.Default.Error("Reward Ladder ID: {0} Guid: {1} Rand: {2} XinRui: {3}",
                NewID,
                rec.PlayerGuid,
                rank,
                xinRuiRank);
                //发奖
                Tab_Ladder ladder = DataInstance<Tab_Ladder>.Instance.GetDataById(NewID);
                // With no table row, the loop skips this player entirely, including the artifact
                // task and the ZhongShenDian mail further down.
                if (ladder == null)
                    continue;
                //发战魂和银币
                listItemId.Clear();
                // These lists are shared across loop passes and refilled for each player, so they
                // must be cleared before the player's own entries are added.
                listItemCount.Clear();
                listFor1.Clear();
                extraValueList.Clear();
                IdItemList = isBDay ? ladder.DIdItemList : ladder.SIdItemList;
                IdItemCountList = isBDay ? ladder.DIdItemCountList : ladder.SIdItemCountList;

                // Ids and counts are paired by index. The loop stops at the end of the shorter
                // list, and an id of -1 marks an empty slot that is skipped without adding a
                // count.
                for (int j = 0; j < IdItemList.Count; j++)
                {
                    if (j >= IdItemCountList.Count)
                        break;
                    if (IdItemList[j] == -1)
                        continue;
                    listItemId.Add(IdItemList[j]);
                    listItemCount.Add(IdItemCountList[j]);
                    listFor1.Add(true);
                }
                // The order matches listMoneyType: the first value (BangYin) goes with USERGOLD
                // and the second (BangYuan) with CHALLENGEPOINT.
                extraValueList.Add(isBDay ? ladder.DBangYin : ladder.SBangYin);
                extraValueList.Add(isBDay ? ladder.DBangYuan : ladder.SBangYuan);

                // Only one mail is sent. Mail 801 shows the overall rank, 803 the XinRui rank, and
                // 800 the ladder tier name. Overall rank wins when both are positive.
                if (rank > 0)
                {
                    Tab_Mail tmail = DataInstance<Tab_Mail>.Instance.GetDataById(801);
                    if (tmail != null)
                    {
                        string content = string.Format(tmail.Content, rank);
                        MailOperator.SendMailByData(rec.PlayerGuid, tmail.Title, content, listItemId, listItemCount, listFor1,
                                                    listMoneyType, extraValueList);
                    }
                }
                else if (xinRuiRank > 0)
                {
                    Tab_Mail tmail = DataInstance<Tab_Mail>.Instance.GetDataById(803);
                    if (tmail != null)
                    {
                        string content = string.Format(tmail.Content, xinRuiRank);
                        MailOperator.SendMailByData(rec.PlayerGuid, tmail.Title, content, listItemId, listItemCount, listFor1,
                                                    listMoneyType, extraValueList);
                    }
                }
                else
                {
                    Tab_Mail tmail = DataInstance<Tab_Mail>.Instance.GetDataById(800);
                    if (tmail != null)
                    {
                        string content = string.Format(tmail.Content, ladder.Name);
                        MailOperator.SendMailByData(rec.PlayerGuid, tmail.Title, content, listItemId, listItemCount, listFor1,
                                                    listMoneyType, extraValueList);
                    }
                }

                //发神器
                ReceiveLadderArtifactTask artifactTask = new ReceiveLadderArtifactTask();
                // Rank falls back to xinRuiRank, so it can be -1 when the player appears in
                // neither list.
                artifactTask.ArtifactId = isBDay ? ladder.DIdShenQi : ladder.SIdShenQi;
                artifactTask.Level = ladder.ShenQiLevel;
                artifactTask.Score = rec.Score;
                artifactTask.Guid = rec.PlayerGuid;
                artifactTask.Rank = (rank > 0) ? rank : xinRuiRank;

                // The artifact reward is not applied here. It goes to the gateway wrapped in
                // TransportToUserNeedOffLineMsgTask, addressed by the player's guid.
                TransportToUserNeedOffLineMsgTask tmptask = new TransportToUserNeedOffLineMsgTask();
                tmptask.m_Guid.m_lGuid = rec.PlayerGuid;
                tmptask.m_Task = artifactTask;
                ServiceManager.Instance.ReceiveTask(ServiceType.GATEWAY, tmptask);
                //发邮件
                int nRank = -1;
                // Returns null unless the player has a positive rank in vTask.ZhongShenDianList.
                // This mail carries one item and passes null for money types, so no currency is
                // attached.
                Tab_ZhongShenDian zhongshen = GetZhongShenDianRank(rec.PlayerGuid, vTask.ZhongShenDianList, out nRank);
                if (zhongshen != null)
                {
                    Tab_Mail tmail = DataInstance<Tab_Mail>.Instance.GetDataById(802);
                    if (tmail != null)
                    {
                        string content = string.Format(tmail.Content, nRank);
                        List<int> mails = new List<int>();
                        List<int> items_n = new List<int>();
                        List<bool> bufor_n3 = new List<bool>();
                        mails.Add(zhongshen.RewardItemId);
                        items_n.Add(zhongshen.RewardItemCount);
                        bufor_n3.Add(true);
                        MailOperator.SendMailByData(rec.PlayerGuid, tmail.Title, content, mails, items_n, bufor_n3, null);
                    }
                }
            }
            // Runs once, after the loop. It empties the ladder records, clears the ladder rank
            // board, and marks the global data for saving.
            m_GlobalData.LadderRecored1v1.Clear();
            RankTool.ClearRank((int)RANKTYPE.LADDERRANK);
            MarkDirty();
        }

        /// <summary>
        /// Collects the Param of every world boss row whose Class divided by 100 is 11. For
        /// example, Class 1105 is included and Class 1203 is not. It appends without clearing
        /// m_ShenShiBossTime first.
        /// </summary>
        void InitShenShiBossTime()
        {
            Dictionary<int, Tab_WorldBoss>.Enumerator it = DataInstance<Tab_WorldBoss>.Instance.GetData().GetEnumerator();
            while (it.MoveNext())
            {
                Tab_WorldBoss worldBossTable = it.Current.Value;
                if (worldBossTable.Class / 100 == 11)
                {
                    m_ShenShiBossTime.Add(worldBossTable.Param);
                }
            }
        }
        //著根据RewardLadderTask来判断是那个荣誉奖励
        int GetLadderTabId(int nId, long guid, List<LadderPlayerUnit> rankList, List<LadderPlayerUnit> xinruiRankList,
            out int nRank, out int nXinRuiRank)
        {
            // Both ranks start at -1, meaning "not listed". rankId and xinruiId start at -1, so an
            // absent list cannot beat nId.
            nRank = -1;
            int rankId = -1;
            nXinRuiRank = -1;
            int xinruiId = -1;
            // rank counts only the players ahead who have no positive ZhongShenDianRank, so
            // players ranked there do not use up ladder places. For example, [A(ZhongShenDian 1),
            // B, C] gives C a 0-based rank of 1.
            int rank = 0;
            for (int i = 0; i < rankList.Count; i++)
            {
                LadderPlayerUnit it = rankList[i];
                if (it.CharGuid == guid)
                {
                    nRank = rank;
                    // These thresholds use the 0-based count: places 0–9 give 35, 10–49 give 34,
                    // and anyone lower gives 32.
                    if (nRank < 10)
                    {
                        rankId = 35;
                    }
                    else if (nRank < 50)
                    {
                        rankId = 34;
                    }
                    else
                    {
                        rankId = 32;
                    }
                    break;
                }
                // This counter moves on only after the guid check, so the matched player's own
                // entry is never counted.
                if (!it.ZhongShenDianRankSpecified || it.ZhongShenDianRank <= 0)
                    rank++;

            }
            rank = 0;
            for (int i = 0; i < xinruiRankList.Count; i++)
            {
                LadderPlayerUnit it = xinruiRankList[i];
                if (it.CharGuid == guid)
                {
                    nXinRuiRank = rank;
                    // XinRui places 0–2 give table 33, and any later place gives 31. Players with
                    // a positive SoloRank are skipped in the count, the same way as above.
                    if (nXinRuiRank < 3)
                    {
                        xinruiId = 33;
                    }
                    else
                    {
                        xinruiId = 31;
                    }
                    break;
                }
                if (!it.SoloRankSpecified || it.SoloRank <= 0)
                    rank++;

            }
            int tid = nId;
            // The larger candidate id replaces nId only if nId is below one of them, and the other
            // rank is then reset to -1. For example, nId 30, rankId 34 and xinruiId 33 give tid
            // 34, nRank + 1 and nXinRuiRank -1.
            if (tid < rankId || tid < xinruiId)
            {
                if (rankId > xinruiId)
                {
                    tid = rankId;
                    nXinRuiRank = -1;
                    nRank = nRank + 1;

                }
                else
                {
                    tid = xinruiId;
                    nRank = -1;
                    nXinRuiRank = nXinRuiRank + 1;

                }

            }
            else
            {
                // When nId is kept, each found rank is made 1-based and both may remain set, so
                // the caller's rank check decides which mail is sent.
                if (nRank >= 0)
                    nRank = nRank + 1;
                if (nXinRuiRank >= 0)
                    nXinRuiRank = nXinRuiRank + 1;
            }
            return tid;
        }

        /// <summary>
        /// Uses the Rank of the first entry for lGuid. A missing entry or a rank of 0 or below
        /// returns null with nRank left at the value it has.
        /// </summary>
        public Tab_ZhongShenDian GetZhongShenDianRank(long lGuid, List<ZhongShenDianPlayerData> list, out int nRank)
        {
            nRank = -1;

            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].CharGuid == lGuid)
                {
                    nRank = list[i].Rank;
                    break;
                }

            }
            if (nRank <= 0)
            {

                return null;
            }
            Tab_ZhongShenDian cur = null;

            Tab_ZhongShenDian last = null;
            // cur ends as the last enumerated row whose ID is at most nRank. For example, rows 1,
            // 4 and 11 with rank 6 pick row 4. If no ID is that small, the last enumerated row is
            // used.
            Dictionary<int, Tab_ZhongShenDian>.Enumerator it = DataInstance<Tab_ZhongShenDian>.Instance.GetData().GetEnumerator();
            while (it.MoveNext())
            {
                last = it.Current.Value;
                if (it.Current.Value.ID <= nRank)
                {
                    cur = it.Current.Value;
                }

            }
            it.Dispose();
            if (cur == null)
            {
                cur = last;
            }
            return cur;
        }

        public override void HandleTask(UpdateChiJiRankTask vTask)
        {
            UpdateChiJiRank(m_GlobalData.ChiJiRankData, vTask.PlayerGuid, vTask.Rank);
        }

        /// <summary>
        /// Keeps each player's best (lowest) ChiJi rank. Ranks of 0 or below are only logged and
        /// change nothing.
        /// </summary>
        private void UpdateChiJiRank(List<SMDChiJiRankData> nChiJiRankList, long playerGuid, int nRank)
        {
            if (nRank <= 0)
            {
                LogSystem.PlayerDevelopment.Info("[UpdateChiJiRankUnexpect] : Account = {0}, Rank = {1}", playerGuid, nRank);
                return;
            }

            bool bExist = false;
            for (int i = 0; i < nChiJiRankList.Count; i++)
            {
                if (nChiJiRankList[i].PlayerGuid == playerGuid)
                {
                    int oldRank = nChiJiRankList[i].Rank;
                    // A worse rank leaves the stored one unchanged, though it is still logged as
                    // CurRank. For example, old 5 and new 7 keeps 5.
                    if (nRank < oldRank)
                    {
                        nChiJiRankList[i].Rank = nRank;
                    }
                    LogSystem.PlayerDevelopment.Info("[UpdateChiJiRank] : Account = {0}, CurRank = {1}, OldRank = {2}", playerGuid, nRank, oldRank);
                    bExist = true;
                    break;
                }
            }
            if (!bExist)
            {
                nChiJiRankList.Add(new SMDChiJiRankData() { PlayerGuid = playerGuid, Rank = nRank });
                LogSystem.PlayerDevelopment.Info("[UpdateChiJiRank] : Account = {0}, Rank = {1}", playerGuid, nRank);
            }
        }

        /// <summary>
        /// Sends each ranked player at most one reward mail, then clears all ChiJi ranks.
        /// </summary>
        public override void HandleTask(RewardChiJiTask vTask)
        {
            List<int> itemIdList = new List<int>();
            List<int> itemCountList = new List<int>();
            List<bool> bufor_n3List = new List<bool>();

            for (int i = 0; i < m_GlobalData.ChiJiRankData.Count; i++)
            {
                SMDChiJiRankData it = m_GlobalData.ChiJiRankData[i];
                if (it == null) continue;

                long playerGuid = it.PlayerGuid;
                int rank = it.Rank;

                itemIdList.Clear();
                itemCountList.Clear();
                bufor_n3List.Clear();
                // Rows are checked in enumeration order. The first row whose [MinRank, MaxRank]
                // covers the rank and that has a real item and an existing mail is used. A row
                // failing either check does not stop the search.
                Dictionary<int, Tab_ChiJiRewardBase>.Enumerator iter = DataInstance<Tab_ChiJiRewardBase>.Instance.GetData().GetEnumerator();
                while (iter.MoveNext())
                {
                    Tab_ChiJiRewardBase tab = iter.Current.Value;
                    if (rank > tab.MaxRank || rank < tab.MinRank) continue;

                    int itemId = tab.RewardItemID;
                    int itemCount = tab.RewardItemCount;
                    if (itemId == -1) continue;

                    Tab_Mail tmail = DataInstance<Tab_Mail>.Instance.GetDataById(tab.MailID);
                    if (tmail == null) continue;

                    itemIdList.Add(itemId);
                    itemCountList.Add(itemCount);
                    bufor_n3List.Add(true);

                    // The mail carries exactly one item, because the lists were just cleared and
                    // then filled once before the break.
                    MailOperator.SendMailByData(playerGuid, tmail.Title, tmail.Content, itemIdList, itemCountList, bufor_n3List, null);

                    LogSystem.PlayerDevelopment.Info("[RewardChiJi] : RewardType = {0}, PlayerGuid = {1}, Rank = {2}, Title = {3}, Content {4}", tab.Type, playerGuid, rank, tmail.Title, tmail.Content);
                    break;
                }
                iter.Dispose();
            }
            m_GlobalData.ChiJiRankData.Clear();
        }

        #region
        /// <summary>
        /// Adds vTask.nWorldCupPoint to the player's stake on one outcome of the current match and
        /// replies with the new total. It does nothing while betting is closed or the match row is
        /// missing.
        /// </summary>
        public override void HandleTask(BetWorldCupMatchTask vTask)
        {
            if (!WorldCupTool.CanWorldCupBet())
            {
                return;
            }
            Tab_WorldCupMatch tabMatch = DataInstance<Tab_WorldCupMatch>.Instance.GetDataById(m_WorldCupData.CurMatchData.MatchId);
            if (tabMatch == null)
            {
                return;
            }
            List<SMDWorldCupBetUnit> list = null;
            switch (vTask.eType)
            {
                case EWorldCupBetType.TEAM1_WIN:
                // Any unrecognized bet type is treated as a Team 1 win.
                default:
                    {
                        list = m_WorldCupData.CurMatchData.Team1WinList;
                    }
                    break;
                case EWorldCupBetType.TEAM2_WIN:
                    {
                        list = m_WorldCupData.CurMatchData.Team2WinList;
                    }
                    break;
                case EWorldCupBetType.DRAW:
                    {
                        // A draw bet is refused when the match cannot end in a draw.
                        if (!tabMatch.IsMatchCanDraw)
                        {
                            return;
                        }
                        list = m_WorldCupData.CurMatchData.DrawList;
                    }
                    break;
            }
            if (list == null)
            {
                return;
            }
            bool isExist = false;
            SMDWorldCupBetUnit betUnit = null;
            // A player has at most one unit per outcome list. Repeated bets add to it, so the
            // reply's nWorldCupPoint is the running total, not the latest bet.
            for (int i = 0; i < list.Count; i++)
            {
                betUnit = list[i];
                if (betUnit.CharGuid == vTask.lUserGuid)
                {
                    betUnit.WorldCupPoint += vTask.nWorldCupPoint;
                    isExist = true;
                    break;
                }
            }
            if (!isExist)
            {
                betUnit = new SMDWorldCupBetUnit();
                betUnit.CharGuid = vTask.lUserGuid;
                betUnit.WorldCupPoint = vTask.nWorldCupPoint;
                list.Add(betUnit);
            }
            BetWorldCupRetTask task = new BetWorldCupRetTask();
            task.lUserGuid = vTask.lUserGuid;
            task.eType = vTask.eType;
            task.nWorldCupPoint = betUnit.WorldCupPoint;
            TransportToUserTask t = new TransportToUserTask();
            t.m_Guid.m_lGuid = vTask.lUserGuid;
            t.m_Task = task;
            ServiceManager.Instance.ReceiveTask(ServiceType.GATEWAY, t);
        }

        /// <summary>
        /// Settles the match in WorldCupMatchId once its row reports IsMatchEnd. Winners split 90%
        /// of the losing pool in proportion to their stakes. Net results go to LastMatchData, and
        /// the current match moves on to the next match id.
        /// </summary>
        public override void HandleTask(WorldCupBetEndTask vTask)
        {
            Tab_WorldCupMatch tab = DataInstance<Tab_WorldCupMatch>.Instance.GetDataById(WorldCupMatchId);
            if (tab == null)
            {
                return;
            }
            if (!tab.IsMatchEnd)
                return;
            List<SMDWorldCupBetUnit> listCurrent = null;
            Dictionary<long, int> listOld = null;
            int winPoint = 0;
            // Goals decide the winning list. GetCupPoint then sums the two losing lists into
            // winPoint, records each player's losing stake in listOld, and clears those two lists.
            if (tab.Team1Goal > tab.Team2Goal)
            {
                listCurrent = m_WorldCupData.CurMatchData.Team1WinList;
                winPoint = GetCupPoint(EWorldCupBetType.TEAM1_WIN, out listOld);
            }
            else if (tab.Team1Goal < tab.Team2Goal)
            {
                listCurrent = m_WorldCupData.CurMatchData.Team2WinList;
                winPoint = GetCupPoint(EWorldCupBetType.TEAM2_WIN, out listOld);
            }
            else
            {
                listCurrent = m_WorldCupData.CurMatchData.DrawList;
                winPoint = GetCupPoint(EWorldCupBetType.DRAW, out listOld);
            }

            if (listOld == null)
            {
                return;
            }
            // totalPoint is the whole winning pool, used below as the denominator of each winner's
            // share.
            int totalPoint = 0;
            for (int i = 0; i < listCurrent.Count; i++)
            {
                totalPoint += listCurrent[i].WorldCupPoint;
            }
            // LastMatchData is set to the finished match before WorldCupMatchId moves on, so
            // requests after this report the right previous match.
            m_WorldCupData.LastMatchData.MatchId = WorldCupMatchId;
            m_WorldCupData.LastMatchData.ResultData.Clear();

            WorldCupMatchId = GetNextWorldCupMatchId();
            m_WorldCupData.CurMatchData.MatchId = WorldCupMatchId;
            for (int i = 0; i < listCurrent.Count; i++)
            {
                SMDWorldCupBetUnit betUnit = listCurrent[i];
                // userNewPoint is everything the player staked on this match: the winning stake
                // plus any stakes on the losing outcomes.
                int userNewPoint = betUnit.WorldCupPoint;
                if (listOld.ContainsKey(betUnit.CharGuid))
                {
                    userNewPoint += listOld[betUnit.CharGuid];
                }

                float rate = (float)betUnit.WorldCupPoint / totalPoint;
                // The payout is the stake returned plus 90% of the stake's share of the losing
                // pool, kept between 1.05× and 5× the stake. For example, stake 100 with winning
                // pool 1000 and losing pool 2000 gives 100 + 180 = 280. An empty losing pool gives
                // 105.
                int rewardPoint = Convert.ToInt32((rate * winPoint) * 0.9f) + betUnit.WorldCupPoint;
                float rate1 = (float)rewardPoint / (float)betUnit.WorldCupPoint;
                if (rate1 < 1.05f || rate1 > 5f)
                {
                    rate1 = Math.Max(Math.Min(5f, rate1), 1.05f);
                    rewardPoint = Convert.ToInt32(betUnit.WorldCupPoint * rate1);
                }
                //添加世界杯积分
                SendWorldCupPointToUserTask sendTask = new SendWorldCupPointToUserTask();
                sendTask.lUserGuid = betUnit.CharGuid;
                sendTask.nPoint = rewardPoint;
                TransportToUserNeedOffLineMsgTask t = new TransportToUserNeedOffLineMsgTask();
                t.m_Guid.m_lGuid = betUnit.CharGuid;
                t.m_Task = sendTask;
                // The full payout, stake included, goes to the player through the gateway, while
                // the rank list below receives only the net gain.
                ServiceManager.Instance.ReceiveTask(ServiceType.GATEWAY, t);

                // Only a net gain is added to the rank list. For example, 100 on the winner, 50 on
                // a loser and a payout of 280 add 130. AddWorldCupPoint does nothing when betting
                // is closed.
                if (userNewPoint < rewardPoint)
                {
                    AddWorldCupPoint(betUnit.CharGuid, rewardPoint - userNewPoint, null);
                }
                m_WorldCupData.LastMatchData.ResultData.Add(new SMDWorldCupBetLastUnit()
                {
                    CharGuid = betUnit.CharGuid,
                    WorldCupPoint = rewardPoint - userNewPoint
                });
                // Winners are removed from listOld, so the loop after this one sees only players
                // who bet solely on losing outcomes.
                if (listOld.ContainsKey(betUnit.CharGuid))
                {
                    listOld.Remove(betUnit.CharGuid);
                }
            }
            //未中奖的用户
            var it = listOld.GetEnumerator();
            while (it.MoveNext())
            {
                // Players who bet only on losing outcomes are recorded with their lost stake as a
                // negative result.
                m_WorldCupData.LastMatchData.ResultData.Add(new SMDWorldCupBetLastUnit()
                {
                    CharGuid = it.Current.Key,
                    WorldCupPoint = -(it.Current.Value)
                });
            }
            it.Dispose();

            // Only the winning list can still hold entries here, since GetCupPoint already cleared
            // the losing ones. All three are cleared so the next match starts empty.
            m_WorldCupData.CurMatchData.Team1WinList.Clear();
            m_WorldCupData.CurMatchData.Team2WinList.Clear();
            m_WorldCupData.CurMatchData.DrawList.Clear();

            //发送广播
            GC_WorldCupMatchChange msg = new GC_WorldCupMatchChange();

            BroadcastMsgToAllUserTsk broadCast = new BroadcastMsgToAllUserTsk();

            broadCast.GCMsg = msg;

            ServiceManager.Instance.ReceiveTask(ServiceType.GATEWAY, broadCast);
        }

        /// <summary>
        /// Returns the key of the first enumerated match that has not ended and begins after now,
        /// or -1 if there is none. The result depends on the table's enumeration order.
        /// </summary>
        int GetNextWorldCupMatchId()
        {
            long currentTime = WorldCupTool.WorldCupDateTimeToLong(DateTime.Now);
            int nextMatchId = -1;
            Dictionary<int, Tab_WorldCupMatch>.Enumerator it = DataInstance<Tab_WorldCupMatch>.Instance.GetData().GetEnumerator();
            while (it.MoveNext())
            {
                Tab_WorldCupMatch tab = it.Current.Value;
                if (tab.IsMatchEnd)
                    continue;
                if (currentTime < tab.MatchBeginTime)
                {
                    nextMatchId = it.Current.Key;
                    break;
                }
            }
            it.Dispose();
            return nextMatchId;
        }

        /// <summary>
        /// Skips the winning type and, for each of the other two lists, adds every stake to the
        /// returned total, sums stakes per guid into the out dictionary, and clears that list. The
        /// dictionary is always created, even when all lists are empty.
        /// </summary>
        int GetCupPoint(EWorldCupBetType type, out Dictionary<long, int> list)
        {
            list = new Dictionary<long, int>();
            int point = 0;
            SMDWorldCupBetUnit betUnit = null;
            if (type != EWorldCupBetType.TEAM1_WIN)
            {
                for (int i = 0; i < m_WorldCupData.CurMatchData.Team1WinList.Count; i++)
                {
                    betUnit = m_WorldCupData.CurMatchData.Team1WinList[i];
                    point += betUnit.WorldCupPoint;
                    if (!list.ContainsKey(betUnit.CharGuid))
                    {
                        list.Add(betUnit.CharGuid, betUnit.WorldCupPoint);
                    }
                    else
                    {
                        list[betUnit.CharGuid] += betUnit.WorldCupPoint;
                    }
                }
                m_WorldCupData.CurMatchData.Team1WinList.Clear();
            }
            if (type != EWorldCupBetType.TEAM2_WIN)
            {
                for (int i = 0; i < m_WorldCupData.CurMatchData.Team2WinList.Count; i++)
                {
                    betUnit = m_WorldCupData.CurMatchData.Team2WinList[i];
                    point += betUnit.WorldCupPoint;
                    if (!list.ContainsKey(betUnit.CharGuid))
                    {
                        list.Add(betUnit.CharGuid, betUnit.WorldCupPoint);
                    }
                    else
                    {
                        list[betUnit.CharGuid] += betUnit.WorldCupPoint;
                    }
                }
                m_WorldCupData.CurMatchData.Team2WinList.Clear();
            }
            if (type != EWorldCupBetType.DRAW)
            {
                for (int i = 0; i < m_WorldCupData.CurMatchData.DrawList.Count; i++)
                {
                    betUnit = m_WorldCupData.CurMatchData.DrawList[i];
                    point += betUnit.WorldCupPoint;
                    if (!list.ContainsKey(betUnit.CharGuid))
                    {
                        list.Add(betUnit.CharGuid, betUnit.WorldCupPoint);
                    }
                    else
                    {
                        list[betUnit.CharGuid] += betUnit.WorldCupPoint;
                    }
                }
                m_WorldCupData.CurMatchData.DrawList.Clear();
            }
            return point;
        }

        public override void HandleTask(AddWorldCupPointTask vTask)
        {
            AddWorldCupPoint(vTask.lUserGuid, vTask.nPoint, vTask.strName);
        }

        /// <summary>
        /// Adds nPoint to an existing entry or creates a new one, then re-sorts the whole list. It
        /// does nothing while betting is closed. A null or empty strName leaves the stored name
        /// unchanged.
        /// </summary>
        void AddWorldCupPoint(long lUserGuid, int nPoint, string strName = null)
        {
            if (!WorldCupTool.CanWorldCupBet())
            {
                return;
            }

            bool bExist = false;
            for (int i = 0; i < m_WorldCupData.RankList.Count; i++)
            {
                SMDWorldCupRankUnit it = m_WorldCupData.RankList[i];
                if (it.CharGuid == lUserGuid)
                {
                    it.WorldCupPoint += nPoint;
                    if (!string.IsNullOrEmpty(strName)) it.CharName = strName;
                    bExist = true;
                    break;
                }
            }
            if (!bExist)
            {
                SMDWorldCupRankUnit nUnit = new SMDWorldCupRankUnit();
                nUnit.CharGuid = lUserGuid;
                nUnit.WorldCupPoint = nPoint;
                if (!string.IsNullOrEmpty(strName)) nUnit.CharName = strName;
                m_WorldCupData.RankList.Add(nUnit);
            }
            m_WorldCupData.RankList.Sort(SortRank);
        }

        //排序
        int SortRank(SMDWorldCupRankUnit vUnit1, SMDWorldCupRankUnit vUnit2)
        {
            // Sorts by points, highest first. Equal points compare as 0, and List.Sort is not
            // stable, so the order among tied players is not guaranteed.
            if (vUnit1.WorldCupPoint != vUnit2.WorldCupPoint)
            {
                return vUnit1.WorldCupPoint > vUnit2.WorldCupPoint ? -1 : 1;
            }
            return 0;
        }

        //排名奖励
        public override void HandleTask(RewardWorldCupRankBoundsTask vTask)
        {
            List<int> itemList = new List<int>();
            List<int> itemCount = new List<int>();
            List<bool> binding = new List<bool>();
            for (int i = 0; i < m_WorldCupData.RankList.Count; i++)
            {
                itemList.Clear();
                itemCount.Clear();
                binding.Clear();
                int rank = i + 1;
                SMDWorldCupRankUnit unit = m_WorldCupData.RankList[i];
                Tab_WorldCupRankBounds tab = null;
                // Bands by 1-based position: 1 uses row 1, 2–5 use row 2, 6–20 use row 3 (5 is
                // caught by the band before), and all lower ranks use row 4.
                if (rank == 1)
                {
                    tab = DataInstance<Tab_WorldCupRankBounds>.Instance.GetDataById(1);
                }
                else if (rank >= 2 && rank <= 5)
                {
                    tab = DataInstance<Tab_WorldCupRankBounds>.Instance.GetDataById(2);
                }
                else if (rank >= 5 && rank <= 20)
                {
                    tab = DataInstance<Tab_WorldCupRankBounds>.Instance.GetDataById(3);
                }
                else
                {
                    tab = DataInstance<Tab_WorldCupRankBounds>.Instance.GetDataById(4);
                }
                if (tab != null)
                {
                    for (int j = 0; j < tab.ItemIdList.Count; j++)
                    {
                        int id = tab.ItemIdList[j];
                        // Negative ids mark empty slots. Counts are read at the same index j as
                        // the ids.
                        if (id < 0)
                            continue;
                        itemList.Add(id);
                        itemCount.Add(tab.ItemCountList[j]);
                        binding.Add(true);
                    }

                    Tab_Mail tmail = DataInstance<Tab_Mail>.Instance.GetDataById(1300);
                    if (tmail != null)
                    {
                        MailOperator.SendMailByData(unit.CharGuid, tmail.Title, tmail.Content, itemList, itemCount, binding, null);
                    }
                }
            }
        }
        /// <summary>
        /// 收到世界杯请求
        /// </summary>
        /// <param name="vTask"></param>
        public override void HandleTask(RequestWorldCupBetDataTask vTask)
        {
            vTask.nMatchId = WorldCupMatchId;
            SMDWorldCupBetUnit betUnit = null;

            // Each rate defaults to 1.05 when nobody has staked on that outcome, so the client
            // never sees a multiplier below the settlement minimum.
            vTask.fTeam1Rate = 1.05f;
            vTask.nTeam1WinPlayerCount = m_WorldCupData.CurMatchData.Team1WinList.Count;
            int team1Total = 0;
            for (int i = 0; i < m_WorldCupData.CurMatchData.Team1WinList.Count; i++)
            {
                betUnit = m_WorldCupData.CurMatchData.Team1WinList[i];
                team1Total += betUnit.WorldCupPoint;
            }

            vTask.fTeam2Rate = 1.05f;
            vTask.nTeam2WinPlayerCount = m_WorldCupData.CurMatchData.Team2WinList.Count;
            int team2Total = 0;
            for (int i = 0; i < m_WorldCupData.CurMatchData.Team2WinList.Count; i++)
            {
                betUnit = m_WorldCupData.CurMatchData.Team2WinList[i];
                team2Total += betUnit.WorldCupPoint;
            }

            vTask.fDrawRate = 1.05f;
            vTask.nDrawWinPlayerCount = m_WorldCupData.CurMatchData.DrawList.Count;
            int drawTotal = 0;
            for (int i = 0; i < m_WorldCupData.CurMatchData.DrawList.Count; i++)
            {
                betUnit = m_WorldCupData.CurMatchData.DrawList[i];
                drawTotal += betUnit.WorldCupPoint;
            }
            int total = team1Total + team2Total + drawTotal;
            if (team1Total > 0)
            {
                // Quoted odds follow the settlement formula: (own + 0.9 × others) / own, kept
                // between 1.05 and 5. For example, team1 1000, team2 500 and draw 500 give (1000 +
                // 900) / 1000 = 1.9.
                vTask.fTeam1Rate = Math.Min(Math.Max(1.05f, ((team1Total + (total - team1Total) * 0.9f) / team1Total)), 5f);
            }
            if (team2Total > 0)
            {
                vTask.fTeam2Rate = Math.Min(Math.Max(1.05f, ((team2Total + (total - team2Total) * 0.9f) / team2Total)), 5f);
            }
            if (drawTotal > 0)
            {
                vTask.fDrawRate = Math.Min(Math.Max(1.05f, ((drawTotal + (total - drawTotal) * 0.9f) / drawTotal)), 5f);
            }

            vTask.nLastMatchId = m_WorldCupData.LastMatchData.MatchId;
            vTask.nLastWorldCupPoint = 0;
            SMDWorldCupBetLastUnit lastUnit = null;
            // The loop does not break, so if a guid appears more than once, its last entry is the
            // one reported. A player absent from the last match gets 0.
            for (int i = 0; i < m_WorldCupData.LastMatchData.ResultData.Count; i++)
            {
                lastUnit = m_WorldCupData.LastMatchData.ResultData[i];
                if (lastUnit.CharGuid == vTask.lUserGuid)
                {
                    vTask.nLastWorldCupPoint = lastUnit.WorldCupPoint;
                }
            }
            TransportToUserTask t = new TransportToUserTask();
            t.m_Guid.m_lGuid = vTask.lUserGuid;
            t.m_Task = vTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.GATEWAY, t);
        }

        /// <summary>
        /// Replies with the player's 1-based rank and points (-1 and 0 when unlisted) and the first
        /// 50 entries of the sorted rank list. The player's own rank is found even when it is below
        /// 50.
        /// </summary>
        public override void HandleTask(RequestWorldCupRankTask vTask)
        {
            vTask.nRank = -1;
            vTask.nPoint = 0;
            for (int i = 0; i < m_WorldCupData.RankList.Count; i++)
            {
                SMDWorldCupRankUnit it = m_WorldCupData.RankList[i];
                if (it.CharGuid == vTask.lUserGuid)
                {
                    vTask.nRank = i + 1;
                    vTask.nPoint = it.WorldCupPoint;
                }
            }
            if (m_WorldCupData.RankList.Count > 50)
            {
                vTask.RankList.AddRange(m_WorldCupData.RankList.GetRange(0, 50));
            }
            else
            {
                vTask.RankList.AddRange(m_WorldCupData.RankList);
            }
            TransportToUserTask t = new TransportToUserTask();
            t.m_Guid.m_lGuid = vTask.lUserGuid;
            t.m_Task = vTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.GATEWAY, t);
        }
        #endregion

        //---世界杯赌博-----------------------------------------------------------------------

        void InitLastActivityData(SMDLastActivityData vData)
        {
            // Replaces the in-memory list with the loaded one, then re-applies each entry using
            // its own stored world level and timestamp.
            List<SMDLastActivity> list = vData.LastActivityList;
            m_LastActivityData.LastActivityList.Clear();
            m_LastActivityData.LastActivityList.AddRange(list);
            if (m_LastActivityData.LastActivityList.Count > 0)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    SMDLastActivity vUnit = list[i];
                    ResetLastActivityData(vUnit.ActivityId, vUnit.WorldLevel, vUnit.TimeStamp, vUnit);
                }
            }
        }

        /// <summary>
        /// Returns the first entry with a matching ActivityId. The out value is null whenever the
        /// result is false.
        /// </summary>
        bool TryGetLastActivty(int nActivityId, out SMDLastActivity vActivity)
        {
            vActivity = null;
            if (m_LastActivityData.LastActivityList.Count > 0)
            {
                for (int i = 0; i < m_LastActivityData.LastActivityList.Count; i++)
                {
                    if (m_LastActivityData.LastActivityList[i].ActivityId == nActivityId)
                    {
                        vActivity = m_LastActivityData.LastActivityList[i];
                        return true;
                    }
                }
            }
            return false;
        }

        bool CheckLastActivityTimeStamp(DateTime vStart, DateTime vEnd, long lTimeStamp)
        {
            // Both ends are inclusive. lTimeStamp is compared against DateTime.Ticks, so it must
            // be stored in ticks.
            if (vStart.Ticks <= lTimeStamp && vEnd.Ticks >= lTimeStamp)
            {
                return true;
            }
            return false;
        }

        void ResetLastActivityData(int nActivityId, int nWorldLevel, long lTimeStamp, SMDLastActivity vActivity)
        {
            Tab_TriggerActivity TriggerActivityTable = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(nActivityId);
            if (TriggerActivityTable == null) return;

            // Only activities whose first parameter is ET_TREASUREPLACE have any effect. All
            // others return without changing anything.
            if (TriggerActivityTable.ParamList[0] == (int)TriggerActivityType.ET_TREASUREPLACE)
            {
                // While the stored timestamp falls inside the configured window, the world level
                // stored earlier stays in force. Once it falls outside, the entry takes the new
                // timestamp and the new level is applied.
                if (CheckLastActivityTimeStamp(ServerConfig.Instance.TreasurePlaceStartTime, ServerConfig.Instance.TreasurePlaceEndTime, vActivity.TimeStamp))
                {
                    ServerConfig.Instance.SetTreasurePlaceWorldLvl(vActivity.WorldLevel);
                }
                else
                {
                    vActivity.TimeStamp = lTimeStamp;
                    ServerConfig.Instance.SetTreasurePlaceWorldLvl(nWorldLevel);
                }
            }
        }

        /// <summary>
        /// Creates an entry for an activity seen for the first time. For an existing entry,
        /// ResetLastActivityData decides whether the new world level replaces the stored one.
        /// </summary>
        public override void HandleTask(RecordLastActivityDataTask vTask)
        {
            int nActivityId = vTask.ActivityId;
            int nWorldLevel = vTask.WorldLevel;
            long lTimeStamp = vTask.TimeStamp;

            SMDLastActivity lastActivity = null;
            if (TryGetLastActivty(nActivityId, out lastActivity))
            {
                if (lastActivity != null)
                {
                    ResetLastActivityData(nActivityId, nWorldLevel, lTimeStamp, lastActivity);
                }
            }
            else
            {
                SMDLastActivity vUnit = new SMDLastActivity();
                vUnit.ActivityId = nActivityId;
                vUnit.WorldLevel = nWorldLevel;
                vUnit.TimeStamp = lTimeStamp;

                m_LastActivityData.LastActivityList.Add(vUnit);
                ResetLastActivityData(nActivityId, nWorldLevel, lTimeStamp, vUnit);
            }
        }

        /// <summary>
        /// Empties each existing list but keeps the keys. A notice with no WorldServerType is given
        /// 0, changing the input object. Notices whose type has no existing key are dropped.
        /// </summary>
        void InitTopNotice_World(List<DropItemNotice> vTop)
        {
            foreach (List<DropItemNotice> list in m_TopNoticeDic_World.Values)
            {
                list.Clear();

            }

            for (int i = 0; i < vTop.Count; i++)
            {
                if (!vTop[i].WorldServerTypeSpecified)
                {
                    vTop[i].WorldServerType = 0;
                }

                List<DropItemNotice> result;
                if (m_TopNoticeDic_World.TryGetValue(vTop[i].WorldServerType, out result))
                {
                    result.Add(vTop[i]);
                }
            }

        }

        /// <summary>
        /// Same bucketing as the top notices: lists are emptied, an unset WorldServerType becomes
        /// 0, and notices with unknown types are discarded.
        /// </summary>
        void InitCommonNotice_World(List<DropItemNotice> vCommon)
        {
            foreach (List<DropItemNotice> list in m_CommonNoticeDic_World.Values)
            {
                list.Clear();

            }

            for (int i = 0; i < vCommon.Count; i++)
            {

                if (!vCommon[i].WorldServerTypeSpecified)
                {
                    vCommon[i].WorldServerType = 0;
                }
                List<DropItemNotice> result;
                if (m_CommonNoticeDic_World.TryGetValue(vCommon[i].WorldServerType, out result))
                {
                    result.Add(vCommon[i]);
                }
            }
        }

        /// <summary>
        /// Rebuilds the equipment cache from only the entries whose FindID is set, keeping their
        /// order.
        /// </summary>
        void InitCacheEquip_World(List<ChatShowEquip> vList)
        {
            m_ListEquipCacheData_World.Clear();
            List<ChatShowEquip> tmp = new List<ChatShowEquip>();
            for (int i = 0; i < vList.Count; i++)
            {
                if (vList[i].FindIDSpecified)
                {
                    tmp.Add(vList[i]);
                }
            }
            m_ListEquipCacheData_World.AddRange(tmp);
        }

    }
}
