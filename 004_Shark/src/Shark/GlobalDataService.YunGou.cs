/*
 * Runs the server-wide 云购 draw, plus pending recharge and ban queues and ladder score records, all
 * on the shared state of GlobalDataService. YunGou state is restored from an SMDYunGouData
 * snapshot. Each buy task then takes the next numbered position and draws a colour egg from a
 * shared pool. When positions run out, or a settlement task arrives, ResetOnceYunGouData fills six
 * reward slots, mails the rewards, notifies every participant, and either opens the next period or
 * ends the day. m_ResettingYunGouData blocks pre-buy requests while that happens, and the egg pool
 * must be refilled only after the position count has been set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CoreLib;
using ProtoBuf;

namespace Shark
{
	// 公共数据服务
	// 服务于大家
	partial class GlobalDataService : Service
    {
        #region 云购数据
        /// <summary>
        /// Restores YunGou state from the saved snapshot. When a merge activity time is configured,
        /// it may instead set the activity window and wipe the data, in which case the snapshot
        /// fields are never loaded.
        /// </summary>
        void InitYunGouData(SMDYunGouData vYunGouData)
        {

            m_IsYunGouMergetRef = vYunGouData.IsYunGouMergetRef;
            if (ServerConfig.MergetServerActTime > 0)
            {
                // MergetServerActTime above zero turns on the merge window logic; at zero or below
                // the method goes straight to loading the snapshot.
                DateTime mActStartDate = TimeCheck.StartTimeForFixTrigerTypeByYerr(ServerConfig.MergetServerActTime);
                if (m_IsYunGouMergetRef)
                {
                    ServerConfig.Instance.SetYunGouStartTime(mActStartDate);
                    // The window ends one minute short of six days after the start, e.g. a start
                    // at 10:00 on day 1 gives an end of 09:59 on day 7.
                    ServerConfig.Instance.SetYunGouEndTime(mActStartDate.AddDays(6).AddMinutes(-1));//活动时间只有六天
                }
                else
                {
                    DateTime nowDateTime = DateTime.Now;
                    // Comparing year, month and day separately is a calendar-date match that
                    // ignores the time of day.
                    if (mActStartDate.Year==nowDateTime.Year&& mActStartDate.Month == nowDateTime.Month&& mActStartDate.Day == nowDateTime.Day)
                    {
                        // Raising the flag means a later load that reads it as true only sets the
                        // window and keeps the saved data instead of wiping it again.
                        m_IsYunGouMergetRef = true;
                        // ClearYunGouData resets every list and refills the egg pool, and the
                        // early return skips loading the snapshot over that fresh state.
                        ClearYunGouData();
                        ServerConfig.Instance.SetYunGouStartTime(mActStartDate);
                        ServerConfig.Instance.SetYunGouEndTime(mActStartDate.AddDays(6).AddMinutes(-1));//活动时间只有六天
                        return;
                    }

                }

            }

            // Loads the current period first, then the previous period's results; the lists are
            // cleared before AddRange so a repeated load does not append duplicates.
            m_YunGouTotalCount = vYunGouData.TotalCount;
            m_YunGouCurPeriod = vYunGouData.CurPeriod;
            m_CurDayYunGouEnd = vYunGouData.CurDayIsEnd;

            m_YunGouPlayerDataList.Clear();
            m_YunGouPlayerDataList.AddRange(vYunGouData.YunGouPlayerData);

            m_YunGouTotalColorEggList.Clear();
            m_YunGouTotalColorEggList.AddRange(vYunGouData.TotalColorEggList);

            // The position-to-name map is not stored directly but rebuilt from each player's
            // BuyIndex list, so GetYunGouBaseData can list recent buyers after a restart.
            m_YunGouIndexDict.Clear();
            for (int i = 0; i < m_YunGouPlayerDataList.Count; i++)
            {
                SMDYunGouPlayerData playerData = m_YunGouPlayerDataList[i];
                List<int> buyIndexList = playerData.BuyIndex;
                for (int j = 0; j < buyIndexList.Count; j++)
                {
                    if (!m_YunGouIndexDict.ContainsKey(buyIndexList[j]))
                    {
                        m_YunGouIndexDict.Add(buyIndexList[j], playerData.UserName);
                    }
                    else
                    {
                        // If two saved players claim the same position, the player later in the
                        // list wins the map entry.
                        m_YunGouIndexDict[buyIndexList[j]] = playerData.UserName;
                    }
                }

            }

            m_LastYunGouPlayerDataList.Clear();
            m_LastYunGouPlayerDataList.AddRange(vYunGouData.LastYunGouPlayerData);

            m_LastBigGiftWinner.Clear();
            m_LastBigGiftWinner.AddRange(vYunGouData.LastBigGiftWinner);

            m_LastYunGouTotalCount = vYunGouData.LastTotalCount;
            m_LastYunGouRefreshTime = vYunGouData.LastYunGouRefreshTime;

            m_CcurBuySuperList.Clear();
            m_CcurBuySuperList.AddRange(vYunGouData.CcurBuySuperList);

            m_LastBuySuperList.Clear();
            m_LastBuySuperList.AddRange(vYunGouData.LastBuySuperList);

            m_YunGouWinColorEggList.Clear();
            m_YunGouWinColorEggList.AddRange(vYunGouData.WinColorEggList);

            m_BigGiftWinnerList.Clear();
            m_BigGiftWinnerList.AddRange(vYunGouData.BigGiftWinner);

            m_YunGouIsSuccess = vYunGouData.IsSuccess;
        }

        /// <summary>
        /// Closes the current period. It draws the rewards, snapshots the players into the "last"
        /// lists, mails the rewards and pushes a result to each participant. isOpenNext chooses
        /// between starting the next period and marking the day finished.
        /// </summary>
        void ResetOnceYunGouData(bool isOpenNext)
        {
            // While this flag is set, PreBuyYunGouTask returns without replying, so no new
            // purchase is started mid-settlement.
            m_ResettingYunGouData = true;
            // Copies this period's super buyers into the last list; the current list itself is
            // emptied only when a next period opens.
            ClearCcurAndLastBuySuperList();

            // The draw must run before the loop below, because it writes the prize item ids into
            // CurItemId, which the loop reads to find winners.
            YunGouOncePeriodGift();

            m_LastYunGouPlayerDataList.Clear();
            m_LastBigGiftWinner.Clear();

            List<SMDYunGouPlayerData> joinuserList = new List<SMDYunGouPlayerData>();

            for (int i = 0; i < m_YunGouPlayerDataList.Count; i++)
            {
                SMDYunGouPlayerData player = m_YunGouPlayerDataList[i];
                // Each player is cloned so the last-period list and the mail task keep this
                // period's data after m_YunGouPlayerDataList is cleared further down.
                SMDYunGouPlayerData player_clone = ServerHelper.CloneData(typeof(SMDYunGouPlayerData), player) as SMDYunGouPlayerData;
                joinuserList.Add(player_clone);
                m_LastYunGouPlayerDataList.Add(player_clone);
                List<int> curIdList = player.CurItemId;

                bool winBigGift = false;
                // A positive id in any of the three item slots counts as a win, so winners of any
                // tier, not only the big prize, go into m_LastBigGiftWinner.
                for (int j = 0; j < curIdList.Count; j++)
                {
                    if (curIdList[j] > 0)
                    {
                        winBigGift = true;
                        break;
                    }
                }

                if (winBigGift)
                {
                    m_LastBigGiftWinner.Add(player);
                }



            }
            // Packs the time as MMDDhhmm in one int, e.g. March 5 at 14:07 gives 3*1000000 +
            // 5*10000 + 14*100 + 7 = 3051407; the year is not kept.
            m_LastYunGouRefreshTime = DateTime.Now.Month * 1000000 + DateTime.Now.Day * 10000 + DateTime.Now.Hour * 100 + DateTime.Now.Minute;

            m_LastYunGouTotalCount = m_YunGouTotalCount;
            //----------------------------------------------------------------------------------------------------------
            YunGouOncePeriodGiftTask task = new YunGouOncePeriodGiftTask();
            task.JoinUserList = new List<SMDYunGouPlayerData>();
            task.JoinUserList.AddRange(joinuserList);
            // Hands over the raw reward names, not the display-formatted copy made for the
            // broadcast, together with the period that just closed.
            task.RewardList = m_YunGouRewardList;
            task.CurPeriod = m_YunGouCurPeriod;
            ServiceManager.Instance.ReceiveTask(ServiceType.PERSIST_MAIL_SERVICE, task);


            // With isOpenNext false the day is over. The remaining count, period and player list
            // are left as they are, so buyers can still be seen until the daily reset.
            if (isOpenNext == false)
            {
                //说明今天已经是最后一期了
                m_CurDayYunGouEnd = true;

            }
            else
            {
                // The next period starts with the full configured position count; the count has to
                // be set before SetYunGouColorEgg, which sizes the egg pool from it.
                m_YunGouTotalCount = ServerConfig.Instance.YunGouTotalCount;
                m_YunGouCurPeriod++;

                m_YunGouIndexDict.Clear();

                SetYunGouColorEgg();

                m_CcurBuySuperList.Clear();
            }

            // At this point the list still holds the closing period's players, so exactly those
            // players are notified, even when a next period has just opened.
            for (int i = 0; i < m_YunGouPlayerDataList.Count; i++)
            {
                ResetOncePeriodYunGouDataRetTask ret = new ResetOncePeriodYunGouDataRetTask();
                ret.UserGuid = m_YunGouPlayerDataList[i].UserGuid;
                if (isOpenNext == false)
                {
                    // Participants are reported only when the day ends; after a period rollover
                    // the new period has no players yet, hence zero.
                    ret.JoinUserCount = m_YunGouPlayerDataList.Count;
                }
                else
                {
                    ret.JoinUserCount = 0;
                }
                ret.OpenNext = isOpenNext;
                ret.CurPeriod = m_YunGouCurPeriod;
                ret.YunGouTotalCount = m_YunGouTotalCount;
                ret.CurDayIsEnd = m_CurDayYunGouEnd;
                ret.LastRefreshTime = m_LastYunGouRefreshTime;
                ret.BigGiftWinners = m_LastBigGiftWinner;
                // The egg list is sent empty because the pool belongs to the new period or the
                // finished day, while WinEggIndex carries the eggs drawn in this settlement.
                ret.ColorEggIndex = new List<int>();
                ret.WinEggIndex = new List<int>(m_YunGouWinColorEggList);
                ret.CcurBuySuperList = new List<SMDYunGouPlayerData>(m_CcurBuySuperList);
                ret.LastBuySuperList = new List<SMDYunGouPlayerData>(m_LastBuySuperList);

                TransportToUserTask sendTask = new TransportToUserTask();
                sendTask.m_Guid.m_lGuid = ret.UserGuid;
                sendTask.m_Task = ret;
                ServiceManager.Instance.ReceiveTask(ServiceType.PERSIST_BASE_SERVICE, sendTask);
            }
            //如果已经是开新服第三天，则将玩家云购数据清空，否则应该进行排名
            if (isOpenNext == true)
            {
                m_YunGouPlayerDataList.Clear();
            }



            m_ResettingYunGouData = false;
        }

        /// <summary>
        /// Starts a fresh day at period 1 with the configured position count. It leaves the
        /// last-period results and last super list in place for GetLastYunGouGiftDataTask.
        /// </summary>
        override public void HandleTask(ResetYunGouDataTask vTask)
        {
            this.MarkDirty();

            m_CurDayYunGouEnd = false;

            // The count is set before SetYunGouColorEgg so the refilled pool holds one egg per
            // position.
            m_YunGouTotalCount = ServerConfig.Instance.YunGouTotalCount;
            m_YunGouCurPeriod = 1;

            m_YunGouRewardList.Clear();
            m_YunGouPlayerDataList.Clear();

            m_YunGouIndexDict.Clear();

            SetYunGouColorEgg();

            m_CcurBuySuperList.Clear();

        }

        /// <summary>
        /// Forces settlement of the running period as the final one of the day; a second request
        /// after the day has ended does nothing.
        /// </summary>
        override public void HandleTask(JieSuanYunGouTask vTask)
        {
            if (m_CurDayYunGouEnd)
            {
                return;
            }
            this.MarkDirty();
            ResetOnceYunGouData(false);


        }
        #region 结算奖励
        /// <summary>
        /// Clears and refills the last-period super list from the current one; an empty or null
        /// current list leaves it empty.
        /// </summary>
        public void ClearCcurAndLastBuySuperList()
        {
            m_LastBuySuperList.Clear();
            if (m_CcurBuySuperList != null && m_CcurBuySuperList.Count > 0)
            {
                m_LastBuySuperList.AddRange(m_CcurBuySuperList);
            }
        }
        /// <summary>
        /// Fills six reward slots. Slot 0 is the big prize, slots 1-2 the first tier and slots 3-5
        /// the second tier. It gives each slot a colour egg, writes prize item ids into the
        /// winners' CurItemId and CurItemCount, and broadcasts the result. If the reward table
        /// lookup fails it returns before touching the reward or won-egg lists.
        /// </summary>
        void YunGouOncePeriodGift()
        {
            int level;
            Tab_YunGou tab_YunGou = ServerHelper.GetBaoDiYunGouGift(out level);
            if (tab_YunGou == null)
            {
                LogSystem.Default.Error("Tab_YunGou Data Is Null");
                return;
            }

            List<int> playerCountList = new List<int>();

            // Each slot holds an index into m_YunGouPlayerDataList, or -1 when nobody won it.
            List<int> indexList = new List<int>();
            for (int i = 0; i < 6; i++)
            {
                indexList.Add(-1);
            }


            m_YunGouRewardList.Clear();
            m_YunGouWinColorEggList.Clear();

            int curindex = -1;
            int indexfor200Copunt = -1;
            // If several players hold 200 or more positions, only the last one in the list is
            // remembered.
            for (int i = 0; i < m_YunGouPlayerDataList.Count; i++)
            {
                playerCountList.Add(m_YunGouPlayerDataList[i].BuyIndex.Count);
                if (m_YunGouPlayerDataList[i].BuyIndex.Count >= 200)
                {
                    indexfor200Copunt = i;
                }
            }

            // For example, weights [250, 40] with player 0 as the 200+ holder become [50, 40] on a
            // range of 100. A roll of 1-50 picks player 0, 51-90 picks player 1, and 91-100 leaves
            // the big prize unawarded.
            int maxRange = -1;
            if (indexfor200Copunt != -1)
            {
                maxRange = 100;
                playerCountList[indexfor200Copunt] -= 200;
            }
            else
            {
                maxRange = 300;
            }


            // Without a 200+ holder, the weights are the raw purchase counts on a range of 300, so
            // the chance of no winner grows as fewer positions are sold.
            curindex = YunGouRandom(playerCountList, maxRange);


            if (indexfor200Copunt != -1)
            {
                // Restores the true count so the list matches the players again; it is not used
                // after this point.
                playerCountList[indexfor200Copunt] += 200;

            }


            if (curindex != -1)
            {
                indexList[0] = curindex;
            }


            // The two first-tier numbers are one random position and that position plus 150.
            int first_random = RandomHelper.Instance.Range(0, 149);
            int first_random2 = first_random + 150;

            // The three second-tier numbers are one random position plus 0, 100 and 200.
            int second_random = RandomHelper.Instance.Range(0, 99);
            int second_random2 = second_random + 100;
            int second_random3 = second_random + 200;

            int firstCount = 0;
            int secondCount = 0;


            // Players are scanned in list order, and each drawn number a player holds fills the
            // next free slot of its tier. Slots are therefore ordered by player, not by number,
            // and one player can take several slots. Numbers nobody bought leave their slot at -1.
            for (int i = 0; i < m_YunGouPlayerDataList.Count; i++)
            {
                // Stops early once both tiers are full: two first-tier and three second-tier
                // slots.
                if (firstCount >= 2 && secondCount >= 3)
                {
                    break;
                }
                List<int> tmpList = m_YunGouPlayerDataList[i].BuyIndex;
                if (firstCount < 2)
                {
                    if (tmpList.Contains(first_random))
                    {
                        indexList[firstCount + 1] = i;
                        firstCount++;
                    }
                    if (tmpList.Contains(first_random2))
                    {
                        indexList[firstCount + 1] = i;
                        firstCount++;
                    }
                }

                if (secondCount < 3)
                {
                    if (tmpList.Contains(second_random))
                    {
                        indexList[secondCount + 3] = i;
                        secondCount++;
                    }
                    if (tmpList.Contains(second_random2))
                    {
                        indexList[secondCount + 3] = i;
                        secondCount++;
                    }
                    if (tmpList.Contains(second_random3))
                    {
                        indexList[secondCount + 3] = i;
                        secondCount++;
                    }
                }

            }

            // Slots are handled in order 0-5, so the reward list always has six names, with ""
            // marking an empty slot.
            for (int i = 0; i < indexList.Count; i++)
            {

                if (indexList[i] == -1)
                {
                    m_YunGouRewardList.Add("");

                    // An empty slot still consumes an egg from the pool; GetYunGouEgg returns -1
                    // once the pool is empty, and that value is recorded too.
                    int newegg = GetYunGouEgg();
                    AddEgg(newegg);
                }
                else
                {
                    int pIndex = indexList[i];
                    SMDYunGouPlayerData vDataItem = m_YunGouPlayerDataList[pIndex];
                    m_YunGouRewardList.Add(vDataItem.UserName);
                    int egg = -1;
                    // Tries up to 100 random picks from the winner's own eggs to find one not
                    // already won in this draw; if every pick collides, the slot gets no egg.
                    for (int j = 0; j < 100; j++)
                    {
                        egg = vDataItem.ColorEggIndex[RandomHelper.Instance.Range(0, vDataItem.ColorEggIndex.Count)];
                        if (m_YunGouWinColorEggList.Contains(egg))
                        {
                            continue;
                        }
                        else
                        {
                            AddEgg(egg);
                            break;
                        }
                    }
                    List<int> curIdList = vDataItem.CurItemId;
                    List<int> curCountList = vDataItem.CurItemCount;

                    string wupinID = "";
                    string wupinCount = "";

                    // New players are created with three item slots, so this guard only skips
                    // records with shorter lists; slot 0 of the items belongs to the big prize, 1
                    // to the first tier and 2 to the second tier.
                    if (curIdList.Count >= 3 && curCountList.Count >= 3)
                    {

                        if (i == 0)
                        {
                            // MenPai is used as a 1-based index into the per-job reward list, so a
                            // MenPai of 1 reads element 0.
                            curIdList[0] = tab_YunGou.RewardByJobList[vDataItem.MenPai - 1];
                            curCountList[0] = curCountList[0] + 1;
                        }
                        else if (i == 1 || i == 2)
                        {
                            curIdList[1] = tab_YunGou.FirstRewardByJobList[vDataItem.MenPai - 1];
                            curCountList[1] = curCountList[1] + 1;

                        }
                        else
                        {
                            curIdList[2] = tab_YunGou.SecRewardByJobList[vDataItem.MenPai - 1];
                            curCountList[2] = curCountList[2] + 1;
                        }

                        // Builds comma-terminated id and count strings for the behaviour log, e.g.
                        // ids [5, -1, -1] give "5,-1,-1,".
                        for (int j = 0; j < curIdList.Count(); j++)
                        {
                            wupinID += curIdList[j] + ",";
                            wupinCount += curCountList[j] + ",";
                        }
                        LogSystem.BeHavior.Info("[YunGouKaiJiang]: time ={0}, Account = {1}, Name = {2}, MenPai = {3}, Sex = {4} , Level = {5}, VIP = {6}, itemIds={7},  itemNums ={8} ",
                            System.DateTime.Now.ToString(), vDataItem.UserGuid, vDataItem.UserName, vDataItem.MenPai, vDataItem.Sex, vDataItem.level, vDataItem.vip, wupinID, wupinCount);
                    }

                }
            }


            // A copy is formatted for display so m_YunGouRewardList keeps the plain names that are
            // later mailed.
            List<string> tmpTouppList = new List<string>();
            tmpTouppList.AddRange(m_YunGouRewardList) ;

            GetStr(tmpTouppList);
            // The period number goes in front, giving the broadcast seven arguments: the period
            // followed by the six formatted slots.
            tmpTouppList.Insert(0, m_YunGouCurPeriod.ToString());

            // Sends system message 13108 as a shout, with the period and slot texts as its
            // arguments.
            ChatOperator.SendSystemShoutChat(13108, ESystemMessageType.ESYSTEMMESSAGETYPE_YUNGOUNOTIFY, false, false, tmpTouppList.ToArray());
        }

        /// <summary>
        /// Formats the six-slot name list in place for the broadcast. Empty tiers get the no-winner
        /// text and names within a tier are joined with "、". The list must have exactly six entries
        /// in the slot order used by YunGouOncePeriodGift.
        /// </summary>
        void GetStr(List<string> RewardList)
        {
            int bigCount = 0;
            int smallCount = 0;
            List<string> littleList = new List<string>();

            for (int i = 0; i < RewardList.Count; i++)
            {

                // index stays -1 for empty slots, so only filled slots are counted below.
                int index = -1;
                if (RewardList[i] != "")
                {
                    index = i;
                }

                if (index == 0)
                {
                    bigCount++;
                }
                else if (index == 1 || index == 2)
                {
                    //结束时判断信件另处理
                    smallCount++;
                }
                else
                {
                    if (index == -1)
                    {
                        continue;
                    }
                    littleList.Add(RewardList[index]);
                }
            }


            if (bigCount == 0)
            {
                // An empty big-prize slot shows the no-winner text in slot 0.
                RewardList[0] = "无人获奖";
            }

            // With no first-tier winners slot 1 shows the no-winner text; with both filled a
            // separator goes after slot 1. With one winner in slot 2 only, slot 1 stays "".
            if (smallCount == 0)
            {
                RewardList[1] = "无人获奖";
            }
            else if (smallCount == 2)
            {
                RewardList[1] = RewardList[1] + "、";
            }

            // Second-tier names are packed to the front when two exist. For example, slots 3-5 of
            // ["", "Bob", "Ann"] become ["Bob、", "Ann", ""]. A single name is left in its own
            // slot.
            if (littleList.Count == 0)
            {
                RewardList[3] = "无人获奖";
            }
            else if (littleList.Count == 2)
            {
                RewardList[3] = littleList[0] + "、";
                RewardList[4] = littleList[1];
                RewardList[5] = "";
            }
            else if (littleList.Count == 3)
            {
                // With all three filled, separators go after slots 3 and 4.
                RewardList[3] = RewardList[3] + "、";
                RewardList[4] = RewardList[4] + "、";
            }
        }

        #endregion

        #region 云购彩蛋控制
        /// <summary>
        /// Refills the egg pool with 1 through m_YunGouTotalCount, e.g. a total of 300 gives eggs
        /// 1-300. Every caller sets the total first, so the pool holds one egg per position.
        /// </summary>
        void SetYunGouColorEgg()
        {
            if (m_YunGouTotalColorEggList == null)
            {
                m_YunGouTotalColorEggList = new List<int>(m_YunGouTotalCount);
            }
            else
            {
                m_YunGouTotalColorEggList.Clear();
            }

            for (int i = 0; i < m_YunGouTotalCount; i++)
            {
                m_YunGouTotalColorEggList.Add(i + 1);
            }

        }

        /// <summary>
        /// Records a won egg; duplicate checks are left to the caller, as in the retry loop of the
        /// draw.
        /// </summary>
        void AddEgg(int egg)
        {
            m_YunGouWinColorEggList.Add(egg);
        }

        /// <summary>
        /// Takes a random egg out of the pool so each egg is handed out at most once per refill; it
        /// returns -1 when the pool is empty.
        /// </summary>
        int GetYunGouEgg()
        {
            int egg = -1;
            if (m_YunGouTotalColorEggList.Count > 0)
            {
                int index = RandomHelper.Instance.Range(0, m_YunGouTotalColorEggList.Count);
                egg = m_YunGouTotalColorEggList[index];
                m_YunGouTotalColorEggList.RemoveAt(index);
            }

            return egg;
        }
        #endregion

        #region 云购概率公式
        /// <summary>
        /// Weighted pick by cumulative sum: returns the first index whose running total reaches the
        /// roll, or -1 when the roll exceeds the sum of all weights. For example, weights [50, 30]
        /// with a roll of 70 give index 1, and a roll of 120 gives -1.
        /// </summary>
        int YunGouRandom(List<int> lst, int nMax)
        {
            int val = -1;
            // The upper bound is nMax + 1 so a roll of nMax is possible, given the exclusive upper
            // bound that the index use of Range elsewhere in this file relies on.
            int rd = RandomHelper.Instance.Range(1, nMax + 1);

            int cur = 0;
            for (int i = 0; i < lst.Count; i++)
            {
                int tmp = lst[i];
                cur += tmp;
                if (cur >= rd)
                {
                    val = i;
                    break;

                }
            }

            return val;
        }
        #endregion

        /// <summary>
        /// Checks whether a purchase may proceed and replies with the current counts; it reserves
        /// nothing. The actual purchase comes later as a BuyYunGouTask.
        /// </summary>
        override public void HandleTask(PreBuyYunGouTask vTask)
        {
            // During settlement the request is dropped without any reply.
            if (m_ResettingYunGouData)
            {
                return;
            }
            if (vTask.IsSuper)
            {
                // A super purchase is refused once the day has ended or the current super list has
                // reached the configured cap, and the tip key tells the user which case applied.
                if (m_CurDayYunGouEnd || m_CcurBuySuperList.Count >= ServerConfig.Instance.BuySuperCount)
                {
                    SendServerTipsTask tiptask = new SendServerTipsTask();
                    tiptask.m_lGuid = vTask.UserGuid;
                    tiptask.m_tips = m_CurDayYunGouEnd ? "#{13123}" : "#{13121}";
                    TransportToUserTask retTask = new TransportToUserTask();
                    retTask.m_Guid.m_lGuid = vTask.UserGuid;
                    retTask.m_Task = tiptask;
                    ServiceManager.Instance.ReceiveTask(ServiceType.PERSIST_BASE_SERVICE, retTask);
                    return;
                }

            }
            // Normal purchases are not checked here; BuyYunGouTask only tests whether positions
            // remain.
            PreBuyYunGouRetTask ret = new PreBuyYunGouRetTask();
            ret.UserGuid = vTask.UserGuid;
            ret.YunGouTotalCount = m_YunGouTotalCount;
            ret.JoinUserCount = m_YunGouPlayerDataList.Count;
            ret.IsSuper = vTask.IsSuper;

            TransportToUserTask sendTask = new TransportToUserTask();
            sendTask.m_Guid.m_lGuid = ret.UserGuid;
            sendTask.m_Task = ret;
            ServiceManager.Instance.ReceiveTask(ServiceType.PERSIST_BASE_SERVICE, sendTask);
        }

        /// <summary>
        /// Appends the buyer to this period's super list and sends the buyer a copy of the whole
        /// list. The cap and day-end checks are in the pre-buy handler; a null task is ignored.
        /// </summary>
        void BuySuper(BuyYunGouTask vTask)
        {
            if (vTask == null)
                return;

            if (m_CcurBuySuperList == null)
            {
                m_CcurBuySuperList = new List<SMDYunGouPlayerData>();
            }
            SMDYunGouPlayerData player = new SMDYunGouPlayerData();
            player.UserGuid = vTask.UserGuid;
            player.UserName = vTask.UserName;
            player.level = vTask.level;
            player.MenPai = vTask.MenPai;
            player.Sex = vTask.Sex;
            player.vip = vTask.vip;


            m_CcurBuySuperList.Add(player);


            BuySuperTask retTask = new BuySuperTask();
            retTask.UserGuid = vTask.UserGuid;
            retTask.CcurBuySuperList = new List<SMDYunGouPlayerData>(m_CcurBuySuperList);

            TransportToUserTask sendTask = new TransportToUserTask();
            sendTask.m_Guid.m_lGuid = retTask.UserGuid;
            sendTask.m_Task = retTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.PERSIST_BASE_SERVICE, sendTask);
            return;
        }

        /// <summary>
        /// Handles one purchase. A super buy only joins the super list. A normal buy takes the next
        /// position and gives the buyer one egg; when it takes the last position, settlement runs
        /// immediately.
        /// </summary>
        override public void HandleTask(BuyYunGouTask vTask)
        {
            this.MarkDirty();
            if (vTask.IsBuySuper)
            {
                BuySuper(vTask);
            }
            else
            {
                if (m_YunGouTotalCount > 0)
                {
                    // Positions are numbered from 0 by how many have been taken, e.g. with 300
                    // configured and 300 remaining the buyer gets position 0 and 299 remain; the
                    // final buyer gets 299.
                    int buyIndex = ServerConfig.Instance.YunGouTotalCount - m_YunGouTotalCount;
                    m_YunGouTotalCount--;
                    // The map stores which name owns each position, for the recent-buyer list in
                    // GetYunGouBaseData.
                    if (!m_YunGouIndexDict.ContainsKey(buyIndex))
                    {
                        m_YunGouIndexDict.Add(buyIndex, vTask.UserName);
                    }
                    else
                    {
                        m_YunGouIndexDict[buyIndex] = vTask.UserName;
                    }

                    int nIndex = 0;
                    SMDYunGouPlayerData player = null;
                    // A returning buyer reuses their record, so BuyIndex and ColorEggIndex grow by
                    // one entry for each purchase.
                    if (CheckYunGouPlayerData(vTask.UserGuid, out nIndex))
                    {
                        player = m_YunGouPlayerDataList[nIndex];
                    }
                    else
                    {
                        player = new SMDYunGouPlayerData();
                        player.UserGuid = 0;
                        player.UserName = string.Empty;
                        player.IsGet = false;
                        player.MenPai = 0;
                        // New records get three item slots with id -1 and count 0, matching the
                        // three reward tiers the draw writes into.
                        player.CurItemId.AddRange(new int[] { -1, -1, -1 });
                        player.CurItemCount.AddRange(new int[] { 0, 0, 0 });
                        m_YunGouPlayerDataList.Add(player);

                    }

                    if (player != null)
                    {
                        player.MenPai = vTask.MenPai;
                        player.UserGuid = vTask.UserGuid;
                        player.UserName = vTask.UserName;
                        player.Sex = vTask.Sex;
                        player.vip = vTask.vip;
                        player.level = vTask.level;
                        player.BuyIndex.Add(buyIndex);
                        // One egg is drawn per purchase; once the pool is empty, -1 is stored.
                        player.ColorEggIndex.Add(GetYunGouEgg());

                        BuyYunGouRetTask retTask = new BuyYunGouRetTask();
                        retTask.UserGuid = vTask.UserGuid;
                        retTask.JoinUserCount = m_YunGouPlayerDataList.Count;
                        retTask.YunGouTotalCount = m_YunGouTotalCount;
                        retTask.BuyCount = player.BuyIndex.Count;
                        retTask.CurPeriod = m_YunGouCurPeriod;

                        retTask.OwnColorEggList = new List<int>(player.ColorEggIndex);
                        TransportToUserTask sendTask = new TransportToUserTask();
                        sendTask.m_Guid.m_lGuid = retTask.UserGuid;
                        sendTask.m_Task = retTask;
                        ServiceManager.Instance.ReceiveTask(ServiceType.PERSIST_BASE_SERVICE, sendTask);

                    }

                    // Selling the last position settles at once. Periods 1 and 2 roll over to the
                    // next, and settling period 3 ends the day.
                    if (m_YunGouTotalCount == 0)
                    {
                        ResetOnceYunGouData(m_YunGouCurPeriod < 3);
                    }
                }
            }
        }

        /// <summary>
        /// Linear search for the first record with the given guid. nIndex is 0 when nothing is
        /// found, so callers must check the return value before using it.
        /// </summary>
        bool CheckYunGouPlayerData(long lGuid, out int nIndex)
        {
            nIndex = 0;
            for (int i = 0; i < m_YunGouPlayerDataList.Count; i++)
            {
                SMDYunGouPlayerData player = m_YunGouPlayerDataList[i];
                if (player.UserGuid == lGuid)
                {
                    nIndex = i;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Sends the requesting user a snapshot of the running period: counts, period, day-end
        /// flag, their own eggs, recent buyer names and both super lists.
        /// </summary>
        override public void HandleTask(GetYunGouBaseDataTask vTask)
        {
            GetYunGouBaseDataRetTask retTask = new GetYunGouBaseDataRetTask();
            retTask.UserGuid = vTask.UserGuid;
            retTask.JoinUserCount = m_YunGouPlayerDataList.Count;
            retTask.YunGouTotalCount = m_YunGouTotalCount;
            retTask.CurPeriod = m_YunGouCurPeriod;
            retTask.BigGiftWinner = new List<SMDYunGouPlayerData>();
            retTask.BigGiftWinner.AddRange(m_BigGiftWinnerList);

            retTask.NameList = new List<string>();
            retTask.CurDayIsEnd = m_CurDayYunGouEnd;
            retTask.OwnColorEggList = new List<int>();

            // Only the first record matching the user supplies eggs; a user with no purchase gets
            // an empty list.
            if (m_YunGouPlayerDataList != null && m_YunGouPlayerDataList.Count > 0)
            {
                for (int i = 0; i < m_YunGouPlayerDataList.Count; i++)
                {
                    if (m_YunGouPlayerDataList[i].UserGuid == vTask.UserGuid)
                    {
                        retTask.OwnColorEggList.AddRange(m_YunGouPlayerDataList[i].ColorEggIndex);
                        break;
                    }
                }

            }

            // Walks the position map's values backwards and stops after ten, so at most ten names
            // are sent, one per position; a buyer of several positions can appear more than once.
            List<string> buylists = new List<string>();
            buylists.AddRange(m_YunGouIndexDict.Values);
            if (buylists.Count > 0)
            {
                int count = 0;
                for (int i = buylists.Count - 1; i >= 0; i--)
                {
                    count++;
                    if (count > 10)
                    {
                        break;
                    }
                    string name = buylists[i];
                    retTask.NameList.Add(name);
                }
            }

            retTask.CcurBuySuperList = new List<SMDYunGouPlayerData>(m_CcurBuySuperList);
            retTask.LastBuySuperList = new List<SMDYunGouPlayerData>(m_LastBuySuperList);
            TransportToUserTask sendTask = new TransportToUserTask();
            sendTask.m_Guid.m_lGuid = retTask.UserGuid;
            sendTask.m_Task = retTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.PERSIST_BASE_SERVICE, sendTask);
        }

        /// <summary>
        /// Sends the previous period's results and the eggs won in the most recent draw, all as
        /// copies except that the winner list is filled by AddRange.
        /// </summary>
        override public void HandleTask(GetLastYunGouGiftDataTask vTask)
        {
            GetLastYunGouGfitDataRetTask retTask = new GetLastYunGouGfitDataRetTask();
            retTask.UserGuid = vTask.UserGuid;
            retTask.BigGiftWinners = new List<SMDYunGouPlayerData>();
            retTask.BigGiftWinners.AddRange(m_LastBigGiftWinner);
            retTask.LastTotalCount = m_LastYunGouTotalCount;
            retTask.LastRefreshTime = m_LastYunGouRefreshTime;
            retTask.WinColorEggList = new List<int>(m_YunGouWinColorEggList);
            retTask.m_LastBuySuperList = new List<SMDYunGouPlayerData>(m_LastBuySuperList);
            TransportToUserTask sendTask = new TransportToUserTask();
            sendTask.m_Guid.m_lGuid = retTask.UserGuid;
            sendTask.m_Task = retTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.PERSIST_BASE_SERVICE, sendTask);
        }

        /// <summary>
        /// Wipes all YunGou state and acknowledges the requesting user.
        /// </summary>
        override public void HandleTask(ClearYunGouDataTask vTask)
        {
            ClearYunGouData();//清除云购数据。
            ClearYunGouDataRetTask retTask = new ClearYunGouDataRetTask();
            retTask.UserGuid = vTask.UserGuid;

            TransportToUserTask sendTask = new TransportToUserTask();
            sendTask.m_Guid.m_lGuid = retTask.UserGuid;
            sendTask.m_Task = retTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.PERSIST_BASE_SERVICE, sendTask);
        }

        /// <summary>
        /// Full wipe: current and last-period data, rewards, won eggs and both super lists. The
        /// position count is reset before the egg pool is refilled, and the state is marked dirty.
        /// m_IsYunGouMergetRef is left as it is.
        /// </summary>
        void ClearYunGouData()
        {
            m_YunGouIndexDict.Clear();
            m_YunGouTotalCount = ServerConfig.Instance.YunGouTotalCount;
            m_YunGouCurPeriod = 1;
            m_YunGouPlayerDataList.Clear();


            m_LastYunGouPlayerDataList.Clear();
            m_LastBigGiftWinner.Clear();
            m_BigGiftWinnerList.Clear();

            m_YunGouIsSuccess = false;

            m_YunGouRewardList.Clear();
            m_CurDayYunGouEnd = false;
            m_LastYunGouRefreshTime = 0;
            m_YunGouWinColorEggList.Clear();
            SetYunGouColorEgg();
            m_CcurBuySuperList.Clear();
            m_LastBuySuperList.Clear();
            this.MarkDirty();

        }

        #endregion

        /// <summary>
        /// Delivers every queued recharge for the character as a SendRMBItemTask routed to that
        /// user, logs each one, and then drops them from the queue.
        /// </summary>
        override public void HandleTask(PullUncompletedRechargeTask vTask)
        {
            MarkDirty();

            foreach (var task in _uncompletedRechargeList)
            {
                if (task.Charguid != vTask.Charguid)
                {
                    continue;
                }

                SendRMBItemTask sendItemTask = new SendRMBItemTask()
                {
                    price = task.Price,
                    rmbId = task.RmbId,
                    charGuid = task.Charguid,
                    account = task.Account,
                    channelId = task.ChannelId,
                    IsYuanBao = task.IsYuanBao,
                    nCoin = task.nCoin,
                    nExtraCoin = task.nExtraCoin,
                    bingo_orderId = task.BingoOrderId,
                    orderId = task.ChannelOrderId
                };

                Guid64 guid = new Guid64()
                {
                    m_lGuid = sendItemTask.charGuid
                };
                ServiceManager.Instance.ReceiveTask(ServiceType.PERSIST_BASE_SERVICE, new TransportToUserTask()
                {
                    m_Guid = guid,
                    m_Task = sendItemTask
                });

                LogSystem.RMB.Info("charid: {0}, recharged {1} RmbId {2} from PullUncompletedRechargeTask", sendItemTask.charGuid, sendItemTask.price, sendItemTask.rmbId);
            }

            // Entries are removed after the loop, because removing them from the list while the
            // foreach walks it would throw InvalidOperationException.
            _uncompletedRechargeList.RemoveAll(x => x.Charguid == vTask.Charguid);
        }

        /// <summary>
        /// Queues a recharge that could not be completed, to be delivered by
        /// PullUncompletedRechargeTask; several entries per character are allowed.
        /// </summary>
        override public void HandleTask(PushUncompletedRechargeTask vTask)
        {
            MarkDirty();

            _uncompletedRechargeList.Add(new SMDRechargeTask()
            {
                Charguid = vTask.Charguid,
                RmbId = vTask.RmbId,
                Price = vTask.Price,
                Account = vTask.Account,
                ChannelId = vTask.ChannelId,
                BingoOrderId = vTask.BingoOrderId,
                ChannelOrderId = vTask.ChannelOrderId
            });

            LogSystem.RMB.Info("charid: {0}, recharge {1} RmbId {2} uncompleted, push to _uncompletedRechargeList", vTask.Charguid, vTask.Price, vTask.RmbId);
        }




        /// <summary>
        /// Queues a ban or lift-ban change for a character, to be delivered by
        /// PullUncompletedBanAuctionHouseTask.
        /// </summary>
        override public void HandleTask(PushUncompletedBanTask vTask)
        {
            MarkDirty();

            _uncompletedBanUserList.Add(new SMDBossBanUser()
            {
                Charguid = vTask.Charguid,
                BanType = vTask.BanType

            });
            LogSystem.BeHavior.Info("[BanOrLiftBanUser]: GuidId: {0} BanType: {1}  push to _uncompletedBanUserList", vTask.Charguid, vTask.BanType);
        }




        /// <summary>
        /// Sends each queued ban entry for the character as a SetFuncForbNoUseSceneTask routed to
        /// that user, then removes them after the loop for the same reason as the recharge queue.
        /// </summary>
        override public void HandleTask(PullUncompletedBanAuctionHouseTask vTask)
        {
            MarkDirty();


            foreach (var task in _uncompletedBanUserList)
            {
                if (task.Charguid != vTask.Charguid)
                {
                    continue;
                }

                SetFuncForbNoUseSceneTask banTask = new SetFuncForbNoUseSceneTask()
                {
                    Guid = task.Charguid,
                    value = task.BanType
                };

                Guid64 guid = new Guid64()
                {
                    m_lGuid = banTask.Guid
                };
                LogSystem.BeHavior.Info("[BanOrLiftBanUser]: GuidId: {0}   push to PullUncompletedBanAuction", vTask.Charguid);
                ServiceManager.Instance.ReceiveTask(ServiceType.PERSIST_BASE_SERVICE, new TransportToUserTask()
                {
                    m_Guid = guid,
                    m_Task = banTask
                });
            }

            _uncompletedBanUserList.RemoveAll(x => x.Charguid == vTask.Charguid);
        }

        /// <summary>
        /// Only 1v1 ladder updates are recorded; any other ladder type is ignored.
        /// </summary>
        override public void HandleTask(UpdateLadderScoreTask vTask)
        {
            switch (vTask.LadderType)
            {
                case ELadderType.ELD_1V1:
                    UpdateLadderRecord(m_GlobalData.LadderRecored1v1, vTask.PlayerGuid, vTask.nAwardTableId, vTask.nScore);
                    break;
                default:
                    break;
            }
          
        }

        /// <summary>
        /// Upserts a player's ladder record: it overwrites the award table id and score of every
        /// record with that guid, and appends a new record only when none matched.
        /// </summary>
        void UpdateLadderRecord(List<SMDUserLadderRecord> lstRecords, long playerGuid, int nAwardTableId, int nScore)
        {
            bool bFind = false;
            // The loop does not stop at the first match, so duplicate records for one player all
            // receive the same values.
            for (int i = 0; i < lstRecords.Count; ++i)
            {
                if (lstRecords[i].PlayerGuid == playerGuid)
                {
                    lstRecords[i].AwardTableId = nAwardTableId;
                    lstRecords[i].Score = nScore;
                    bFind = true;
                }
            }
            
            if (!bFind)
                lstRecords.Add(new SMDUserLadderRecord()
                {
                    PlayerGuid = playerGuid,
                    AwardTableId = nAwardTableId,
                    Score = nScore
                });
        }
    }
}
