/*
 * Keeps server-wide state for a two-camp battlefield and several activity features, and answers
 * task objects through HandleTask overloads by queuing new tasks on the SERVER service, most often
 * wrapped in a TransportToUserTask addressed to one player guid. Battlefield state in
 * m_BattlefieldPlayerData holds camp membership lists, camp level with build points, and per-camp
 * NPC role lists whose positions line up with the columns of the level-buff table, so
 * GetCampNpcBuff and GetCampNpcAddition rely on the order in which OnRefreshCampNpcTask recorded
 * the NPCs. The lucky-bag flow runs RefreshJuBaoPenDaily to reset, UpdateJuBaoFuDaiTask to
 * accumulate players and the pool, and DrawJuBaoFuDaiTask to close it and mail the top eight.
 * Record queues and lists for the other activities are capped by dropping their oldest entry, and
 * static getters read all this state through m_sInstance.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Net.Http;
using System.Web;
using Newtonsoft.Json;
using CoreLib;
using NLog;

namespace Shark
{
    partial class GlobalDataService : Service
    {
        /// <summary>
        /// Resolves the player's camp from the membership lists and sends the same task back to
        /// that player with BattleCamp filled in.
        /// </summary>
        public override void HandleTask(SetBattlefieldBattleTask vTask)
        {
            // Zero means no camp: it stays zero when no battlefield data exists or the guid is in
            // neither list.
            int battleCamp = 0;
            if (m_BattlefieldPlayerData == null)
            {
                battleCamp = 0;
            }
            else
            {
                // The red list is checked first, so a guid present in both lists resolves to red.
                if (m_BattlefieldPlayerData.RedPlayerGuidList.Contains(vTask.PlayerGuid))
                {
                    battleCamp = (int)BATTLE_CAMP.BC_RED;
                }
                else
                {
                    if (m_BattlefieldPlayerData.BluePlayerGuidList.Contains(vTask.PlayerGuid))
                        battleCamp = (int)BATTLE_CAMP.BC_BLUE;
                }
            }
            vTask.BattleCamp = battleCamp;
            // Only a non-login request from a player in a camp gets the buff list; on login
            // BufList is left as the task carried it.
            if (!vTask.bIsLogin && battleCamp>0)
            {
                SMDBattlefieldCampData campData = battleCamp == (int)BATTLE_CAMP.BC_RED ? m_BattlefieldPlayerData.RedBattlefieldCampData : m_BattlefieldPlayerData.BlueBattlefieldCampData;
                vTask.BufList = new List<int>();
                GetCampNpcBuff(campData, vTask.BufList);
            }
            TransportToUserTask tk = new TransportToUserTask();
            tk.m_Guid.m_lGuid = vTask.PlayerGuid;
            tk.m_Task = vTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.SERVER, tk);
        }

        /// <summary>
        /// Periodic check that wipes battlefield data once the stored clear time is reached, then
        /// schedules the next clear.
        /// </summary>
        void ClearBattlefieldBattleDataTick()
        {
            // Packs the current local time as year*10^8 + month*10^6 + day*10^4 + hour*100 +
            // minute, so the digits read year, month, day, hour, minute and comparing the numbers
            // compares the times.
            long battleTime = System.DateTime.Now.Year * 100000000L + System.DateTime.Now.Month * 1000000 + System.DateTime.Now.Day * 10000 + System.DateTime.Now.Hour * 100 + System.DateTime.Now.Minute;
            // Until m_ClearBattlefieldBattleTime is reached nothing happens; a stored value of
            // zero makes the very first tick clear at once.
            if (battleTime<m_ClearBattlefieldBattleTime)
            {
                return;
            }
            InitSMDBattlefieldPlayerData(null);
            // Tells the server side to drop camp assignments, matching the reset of the shared
            // data above.
            BroadCastClearBattleCampTask tk1 = new BroadCastClearBattleCampTask();
            ServiceManager.Instance.ReceiveTask(ServiceType.SERVER, tk1);
            // Starts from today at 03:10 and adds a day before each test, so today is never
            // chosen; a clear that runs on a Wednesday schedules the Wednesday one week later.
            System.DateTime d = new System.DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day,3,10, 0);
            // Eight iterations are enough, since any seven consecutive days contain a Wednesday.
            for (int i = 0; i <= 7; i++)
            {
                d = d.AddDays(1);
                if (d.DayOfWeek == System.DayOfWeek.Wednesday)
                {
                    // Stores the next clear time in the same packed minute format used for the
                    // comparison above.
                    m_ClearBattlefieldBattleTime = d.Year * 100000000L + d.Month * 1000000 + d.Day * 10000 + d.Hour * 100 + d.Minute;
                    break;
                }
            }
        }

        /// <summary>
        /// Scales a money reward by camp balance and the camp's money NPC bonus, then sends the
        /// adjusted task back to the player.
        /// </summary>
        public override void HandleTask(AddBattlefieldBattleMoneyTask vTask)
        {
            List<long> playerGuidList = vTask.BattleCamp == (int)BATTLE_CAMP.BC_RED ? m_BattlefieldPlayerData.RedPlayerGuidList : m_BattlefieldPlayerData.BluePlayerGuidList;
            List<long> otherGuidList = vTask.BattleCamp == (int)BATTLE_CAMP.BC_RED ? m_BattlefieldPlayerData.BluePlayerGuidList : m_BattlefieldPlayerData.RedPlayerGuidList;
            float NpcAddtion = GetCampNpcAddition(vTask.BattleCamp);

            // A camp that is equal or larger gets a flat 10% plus the NPC bonus.
            if (playerGuidList.Count >= otherGuidList.Count)
            {
                vTask.MoneyNum += (int)(vTask.MoneyNum * (NpcAddtion + 0.1f));
            }
            else
            {
                // A smaller camp gets 5% per missing player on top of 10%, capped at 50%; for
                // example 3 players against 7 gives 4*0.05+0.1 = 0.3, and with an NPC bonus of 0.2
                // a MoneyNum of 100 becomes 100 + (int)(100*0.5) = 150.
                float per = (float)Math.Min((otherGuidList.Count - playerGuidList.Count) * 0.05f + 0.1f, 0.5f);
                // In this branch per is at least 0.15, so the check always passes.
                if (per>0)
                {
                    vTask.MoneyNum += (int)(vTask.MoneyNum * (per + NpcAddtion));
                }
            }
            TransportToUserTask tk = new TransportToUserTask();
            tk.m_Guid.m_lGuid = vTask.PlayerGuid;
            tk.m_Task = vTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.SERVER, tk);
        }

        /// <summary>
        /// Returns the money bonus fraction for a camp, or 0 when the money NPC is missing or
        /// destroyed or the level has no table row.
        /// </summary>
        float GetCampNpcAddition(int nCamp)
        {
            float per = 0.0f;
            SMDBattlefieldCampData campData = nCamp == (int)BATTLE_CAMP.BC_RED ? m_BattlefieldPlayerData.RedBattlefieldCampData : m_BattlefieldPlayerData.BlueBattlefieldCampData;
            // The bonus needs the role list to have a slot for every NPC type and the slot at
            // index CNT_MONEY_UP to be anything other than invalid; the index works only because
            // roles are stored in creation order.
            if (campData.BattlefieldCampRoleDataList.Count >= (int)CAMP_NPC_TYPE.CNT_MAX && campData.BattlefieldCampRoleDataList[(int)CAMP_NPC_TYPE.CNT_MONEY_UP].Status != (int)CAMP_NPC_STATUS.CNS_INVALID)
            {
                Tab_BattlefieldCampLevelBuff data = DataInstance<Tab_BattlefieldCampLevelBuff>.Instance.GetDataById(campData.CampLevel);
                if (data != null)
                {
                    // Table percentages are stored in parts of 10000, so a value of 1500 yields
                    // 0.15.
                    per = data.IncPercentBufList[(int)CAMP_NPC_TYPE.CNT_MONEY_UP] / 10000f;
                }
            }
            return per;
        }

        /// <summary>
        /// Adds donated money to a camp's build points and levels the camp up as many times as the
        /// points allow, announcing new buffs after each level.
        /// </summary>
        public override void HandleTask(AddBuildNumTask vTask)
        {
            if (vTask.BattleCamp > 0)
            {
                if (vTask.MoneyNum>0)
                {
                    SMDBattlefieldCampData campData = vTask.BattleCamp == (int)BATTLE_CAMP.BC_RED ? m_BattlefieldPlayerData.RedBattlefieldCampData : m_BattlefieldPlayerData.BlueBattlefieldCampData;
                    if (campData == null)
                    {
                        return;
                    }
                    campData.BuildNum += vTask.MoneyNum;
                    // Caps a single donation at ten level-ups; any points left over stay in
                    // BuildNum for later donations.
                    for(int i=0; i<10; i++)
                    {
                        // The row for the next level holds the points it costs, and a missing row
                        // means the camp is at its highest level.
                        Tab_BattlefieldCampLevelBuff levelData = DataInstance<Tab_BattlefieldCampLevelBuff>.Instance.GetDataById(campData.CampLevel + 1);
                        if (levelData == null)
                            return;
                        if (campData.BuildNum < levelData.BuildNum)
                            return;
                        // Each level consumes its cost: with 500 points and a next level costing
                        // 300, the camp gains one level and keeps 200, which stops the loop if the
                        // following level costs more than 200.
                        campData.BuildNum -= levelData.BuildNum;
                        campData.CampLevel++;
                        UpdateSceneCampNpcBuffTask tk1 = new UpdateSceneCampNpcBuffTask();
                        tk1.SceneId = 1650;
                        // Only the donating camp's buff list is filled, so the update carries the
                        // new buffs for that camp alone.
                        List<int> BuffList = vTask.BattleCamp == (int)BATTLE_CAMP.BC_RED ? tk1.RedBuffIdList : tk1.BlueBuffIdList;
                        GetCampNpcBuff(campData, BuffList);
                        ServiceManager.Instance.ReceiveTask(ServiceType.SERVER, tk1);
                    }
                }
            }
        }

        /// <summary>
        /// Applies an NPC lifecycle event to the camp role lists: create appends, destroy marks
        /// invalid, reset empties both camps.
        /// </summary>
        public override void HandleTask(OnRefreshCampNpcTask vTask)
        {
            if (vTask.Type == (int)BATTLE_NPC_OPT_TYPE.BNO_CREATE)
            {
                // New roles start as existing and are appended, so a role's list index is its
                // creation order within the camp.
                SMDBattlefieldCampRoleData roleData = new SMDBattlefieldCampRoleData();
                roleData.RoleBaseId = vTask.RoleBaseId;
                roleData.ObjId = vTask.ObjId;
                roleData.Status = (int)CAMP_NPC_STATUS.CNS_EXIST;
                List<SMDBattlefieldCampRoleData> redCampRoleData = m_BattlefieldPlayerData.RedBattlefieldCampData.BattlefieldCampRoleDataList;
                List<SMDBattlefieldCampRoleData> blueCampRoleData = m_BattlefieldPlayerData.BlueBattlefieldCampData.BattlefieldCampRoleDataList;
                // Any camp value other than red lands in the blue list.
                if (vTask.BattleCamp == (int)BATTLE_CAMP.BC_RED)
                {
                    redCampRoleData.Add(roleData);
                }
                else
                {
                    blueCampRoleData.Add(roleData);
                }
                // The combined buff update goes out once both camps hold a full set of NPCs, and
                // again on every later create.
                if (redCampRoleData.Count >= (int)CAMP_NPC_TYPE.CNT_MAX && blueCampRoleData.Count >= (int)CAMP_NPC_TYPE.CNT_MAX)
                {
                    UpdateSceneCampNpcBuffTask tk = new UpdateSceneCampNpcBuffTask();
                    tk.SceneId = 1650;
                    GetCampNpcBuff(m_BattlefieldPlayerData.RedBattlefieldCampData, tk.RedBuffIdList);
                    GetCampNpcBuff(m_BattlefieldPlayerData.BlueBattlefieldCampData, tk.BlueBuffIdList);
                    ServiceManager.Instance.ReceiveTask(ServiceType.SERVER, tk);
                }
            }
            else if (vTask.Type == (int)BATTLE_NPC_OPT_TYPE.BNO_DESTROY)
            {
                // Destroyed NPCs are only marked invalid and never removed, so the indices of the
                // remaining roles do not shift.
                SMDBattlefieldCampData campData = vTask.BattleCamp == (int)BATTLE_CAMP.BC_RED ? m_BattlefieldPlayerData.RedBattlefieldCampData : m_BattlefieldPlayerData.BlueBattlefieldCampData;
                for (int i = 0; i < campData.BattlefieldCampRoleDataList.Count; i++)
                {
                    // Only the first role with a matching base id is affected.
                    if (campData.BattlefieldCampRoleDataList[i].RoleBaseId == vTask.RoleBaseId)
                    {
                        campData.BattlefieldCampRoleDataList[i].Status = (int)CAMP_NPC_STATUS.CNS_INVALID;
                        Tab_BattlefieldCampLevelBuff levelData = DataInstance<Tab_BattlefieldCampLevelBuff>.Instance.GetDataById(campData.CampLevel);
                        // A buff is reported only when the current level has a table row and the
                        // role's index is below DelBufList.Count - 1.
                        if (levelData != null && i < levelData.DelBufList.Count - 1)
                        {
                            UpdateSceneCampNpcBuffTask tk = new UpdateSceneCampNpcBuffTask();
                            tk.SceneId = 1650;
                            List<int> BuffList = vTask.BattleCamp == (int)BATTLE_CAMP.BC_RED ? tk.RedBuffIdList : tk.BlueBuffIdList;
                            // The buff id sent with the destroy type is read from
                            // IncPercentBufList at the role's index.
                            BuffList.Add(levelData.IncPercentBufList[i]);
                            tk.Type = (int)BATTLE_NPC_OPT_TYPE.BNO_DESTROY;
                            ServiceManager.Instance.ReceiveTask(ServiceType.SERVER, tk);
                        }
                        break;
                    }
                }

            }
            else if (vTask.Type == (int)BATTLE_NPC_OPT_TYPE.BNO_RESET)
            {
                // Reset empties both role lists, so later creates start again from index 0.
                m_BattlefieldPlayerData.RedBattlefieldCampData.BattlefieldCampRoleDataList.Clear();
                m_BattlefieldPlayerData.BlueBattlefieldCampData.BattlefieldCampRoleDataList.Clear();
            }
        }

        /// <summary>
        /// Appends to bufList, and returns it, each active buff for the camp's current level whose
        /// table column has a live NPC at the same index.
        /// </summary>
        List<int> GetCampNpcBuff(SMDBattlefieldCampData campData, List<int> bufList)
        {
            // With no camp data or no row for the level, the caller's list comes back untouched.
            if (campData == null)
                return bufList;
            Tab_BattlefieldCampLevelBuff data = DataInstance<Tab_BattlefieldCampLevelBuff>.Instance.GetDataById(campData.CampLevel);
            if (data == null)
                return bufList;
            // The loop stops before the last entry of IncPercentBufList, so that column never adds
            // a buff here.
            for (int i = 0; i < data.IncPercentBufList.Count-1; i++)
            {
                // A negative buff id in the table means no buff for that column.
                if (data.IncPercentBufList[i] < 0)
                    continue;
                // Columns whose NPC was never created are skipped, and so are columns whose NPC
                // was destroyed.
                if (i >= campData.BattlefieldCampRoleDataList.Count)
                    continue;
                if (campData.BattlefieldCampRoleDataList[i].Status == (int)CAMP_NPC_STATUS.CNS_INVALID)
                    continue;
                bufList.Add(data.IncPercentBufList[i]);
            }
            return bufList;
        }

        /// <summary>
        /// Replies to one player with the result of ServerHelper.CloneData on the chosen camp's
        /// data; any camp value other than red selects blue.
        /// </summary>
        public override void HandleTask(GetBattlefieldCampDataTask vTask)
        {
            vTask.BattlefieldCampData = vTask.BattleCamp == (int)BATTLE_CAMP.BC_RED ? 
                ServerHelper.CloneData(typeof(SMDBattlefieldCampData), m_BattlefieldPlayerData.RedBattlefieldCampData) as SMDBattlefieldCampData :
                ServerHelper.CloneData(typeof(SMDBattlefieldCampData), m_BattlefieldPlayerData.BlueBattlefieldCampData) as SMDBattlefieldCampData;

            TransportToUserTask tk = new TransportToUserTask();
            tk.m_Guid.m_lGuid = vTask.PlayerGuid;
            tk.m_Task = vTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.SERVER, tk);
        }

        /// <summary>
        /// Forwards a bless event for one object to the server as an add task carrying the same
        /// object and event ids.
        /// </summary>
        public override void HandleTask(RefreshUserXingYunBlessEventTask vTask)
        {
            AddUserXingYunBlessEventTask tk = new AddUserXingYunBlessEventTask();
            tk.ObjId = vTask.ObjId;
            tk.BlessEventId = vTask.BlessEventId;
            ServiceManager.Instance.ReceiveTask(ServiceType.SERVER, tk);
        }

        /// <summary>
        /// Replaces the notice queue with the given list, keeping list order as queue order.
        /// </summary>
        private void InitGlobalBaoLunNoticeList(List<BaoLunDrawNotice> vGlobal)
        {
            m_GlobalBaoLunNoticeList.Clear();
            for (int i = 0; i < vGlobal.Count; ++i)
            {
                m_GlobalBaoLunNoticeList.Enqueue(vGlobal[i]);
            }
        }

        /// <summary>
        /// Replies to a positive user guid with the current notice queue, oldest first.
        /// </summary>
        public override void HandleTask(GetZhuTianBaoLunDataTask vTask)
        {
            if (vTask.UserGuid > 0.0)
            {
                List<BaoLunDrawNotice> list_GlobalDraw = new List<BaoLunDrawNotice>();
                // The reply gets its own list, so later queue changes do not alter the list held
                // by the reply.
                list_GlobalDraw.AddRange(m_GlobalBaoLunNoticeList);

                GetZhuTianBaoLunDataRetTask tsk = new GetZhuTianBaoLunDataRetTask();
                tsk.UserGuid = vTask.UserGuid;
                tsk.vList = list_GlobalDraw;
                TransportToUserTask tk = new TransportToUserTask();
                tk.m_Guid.m_lGuid = tsk.UserGuid;
                tk.m_Task = tsk;
                ServiceManager.Instance.ReceiveTask(ServiceType.SERVER, tk);
            }
        }
        /// <summary>
        /// Either clears the notice queue or appends the given notices, keeping at most five.
        /// </summary>
        public override void HandleTask(RefreshTianZhuBaoLunNoticeListTask vTask)
        {
            // A clear request wins over any notices sent with it.
            if (vTask.bClear)
            {
                m_GlobalBaoLunNoticeList.Clear();
            }
            else if (vTask.UserGuid > 0.0)
            {
                for (int i = 0; i < vTask.addList.Count; ++i)
                {
                    BaoLunDrawNotice bldn = vTask.addList[i];

                    // Drops the oldest notice before each append once five are held, so adding
                    // seven notices to an empty queue leaves the last five.
                    if (m_GlobalBaoLunNoticeList.Count >= 5)
                    {
                        m_GlobalBaoLunNoticeList.Dequeue();
                    }
                        m_GlobalBaoLunNoticeList.Enqueue(bldn);

                }
            }
        }

        /// <summary>
        /// Mails season ranking rewards to ranked players who meet the level requirement, then
        /// sends a consolation mail to every other player who meets it.
        /// </summary>
        public override void HandleTask(SendMainXingZhouRankRewardTask vTask)
        {
            List<int> itemIdList = new List<int>();
            List<int> itemNumList = new List<int>();
            List<bool> isBindList = new List<bool>();
            Tab_Mail tab_mail = DataInstance<Tab_Mail>.Instance.GetDataById(820);

            var tmpFunc = DataInstance<Tab_FunctionBase>.Instance.GetDataById(552);
            // Eligible guids come from GetGuidByLevelList with the UnlockParam of function row
            // 552, or level 500 when that row is absent.
            var charlist = GetGuidByLevelList(tmpFunc != null ? tmpFunc.UnlockParam : 500);
            // If mail row 820 is missing, the ranking pass is skipped and every eligible player
            // falls through to the consolation mail.
            if (tab_mail != null)
            {
                // Rewards are for the season before m_CcurSeasonId.
                int tmpSeasonId = m_CcurSeasonId - 1;
                //给排名奖励
                foreach (var cur_reward in DataInstance<Tab_ShenWangZhanJiaCsReward>.Instance.GetData())
                {
                    var reward = cur_reward.Value;
                    // Rows starting at rank 1000 or beyond are skipped in this pass.
                    if (reward == null || reward.RankMin >= 1000)
                    {
                        continue;
                    }

                    // A reward row's season is its ID divided by 100, so row 1203 belongs to
                    // season 12.
                    if (reward.ID / 100 != tmpSeasonId)
                    {
                        continue;
                    }

                    // Makes the rank range end exclusive; when RankMax + 1 equals -1, the range
                    // instead runs through the whole RankList.
                    int new_end = reward.RankMax + 1;
                    if (new_end == -1)
                    {
                        new_end = vTask.RankList.Count + 1;
                    }
                    //排名转化为下标id

                    itemIdList.Clear();
                    itemNumList.Clear();
                    isBindList.Clear();
                    for (int n = 0; n < reward.ItemIdList.Count; ++n)
                    {
                        if (reward.ItemIdList[n] > 0)
                        {
                            itemIdList.Add(reward.ItemIdList[n]);
                            itemNumList.Add(reward.ItemNumList[n]);
                            isBindList.Add(true);
                        }
                    }

                    // Ranks are 1-based and RankList is 0-based, so ranks 4 to 10 map to indices 3
                    // through 9, and indices outside the list are skipped.
                    for (int j = reward.RankMin - 1; j < new_end - 1; ++j)
                    {
                        if (j < 0 || j >= vTask.RankList.Count)
                        {
                            continue;
                        }

                        long pg = vTask.RankList[j].charguid;
                        LogSystem.PlayerBase.Info("ZhanJiaRewardRank: PlayerGuid:{0}, Name:{1}, RankId: {2}, TowerLevel: {3}", pg,
                             vTask.RankList[j].char_name, j + 1, vTask.RankList[j].TowerLevel);
                        // Ranked players below the level requirement are logged and get no mail.
                        if (!charlist.Contains(pg))
                        {
                            continue;
                        }

                        // Removing the guid gives each player at most one ranking mail and keeps
                        // them out of the consolation mailing below.
                        charlist.Remove(pg);

                        LogSystem.PlayerBase.Info("ZhanJiaServerReward: PlayerGuid:{0}, Name:{1}, RankId: {2}, TowerLevel: {3}", pg,
                        vTask.RankList[j].char_name, j + 1, vTask.RankList[j].TowerLevel);

                        // The mail body is formatted with the player's 1-based rank.
                        MailOperator.SendMailByData(vTask.RankList[j].charguid, tab_mail.Title, string.Format(tab_mail.Content, j + 1),
                             itemIdList, itemNumList, isBindList);
                    }
                }
            }//给排名奖励

            // Players left in charlist are eligible but got no ranking mail; they receive reward
            // row 210 through mail 821, and if either row is missing nobody gets the consolation.
            if (charlist.Count > 0)
            {
                Tab_ShenWangZhanJiaCsReward last_reward = DataInstance<Tab_ShenWangZhanJiaCsReward>.Instance.GetDataById(210);
                tab_mail = DataInstance<Tab_Mail>.Instance.GetDataById(821);
                if (last_reward == null || tab_mail == null)
                {
                    return;
                }


                itemIdList.Clear();
                itemNumList.Clear();
                isBindList.Clear();
                for (int n = 0; n < last_reward.ItemIdList.Count; ++n)
                {
                    if (last_reward.ItemIdList[n] > 0)
                    {
                        itemIdList.Add(last_reward.ItemIdList[n]);
                        itemNumList.Add(last_reward.ItemNumList[n]);
                        isBindList.Add(true);
                    }
                }
                for (int k = 0; k < charlist.Count; ++k)
                {
                    MailOperator.SendMailByData(charlist[k], tab_mail.Title, tab_mail.Content,
                       itemIdList, itemNumList, isBindList);
                    LogSystem.PlayerBase.Info("ZhanJiaServerReward1000: PlayerGuid:{0}", charlist[k]);
                }
            }
        }

        /// <summary>
        /// Daily reset of the lucky-bag activity: reopens the draw, empties participants and bonus
        /// history, and seeds the pool from the table by days since server open.
        /// </summary>
        void RefreshJuBaoPenDaily()
        {
            if (null == m_JuBaoFuDaiData)
            {
                m_JuBaoFuDaiData = new SMDJuBaoFuDaiData();
            }
            m_JuBaoFuDaiData.Draw = false;
            m_JuBaoFuDaiData.UserList.Clear();
            m_JuBaoFuDaiData.BonusList.Clear();

            //普天同庆奖池根据开服天数设置
            int nOpenServerDays = Obj_User.GetOpenServerDays();
            // The first prize row whose day range contains the open-day count sets the pool; with
            // no matching row the pool keeps its previous value.
            foreach (var item in DataInstance<Tab_SYHJuBaoPenPrize>.Instance.ListData)
            {
                if (nOpenServerDays >= item.DayLeast && nOpenServerDays <= item.DayMax)
                {
                    m_JuBaoFuDaiData.YuanBaoPool = item.Prize;
                    break;
                }
            }
        }

        /// <summary>
        /// Records one recharge for a player in the current round and sends that player the updated
        /// global and personal data.
        /// </summary>
        public override void HandleTask(UpdateJuBaoFuDaiTask vTask)
        {
            // Once the draw has run, recharges are ignored until the next daily reset.
            if (m_JuBaoFuDaiData.Draw)
            {
                return;
            }

            SMDJuBaoFuDaiUnit bundle = GetJuBaoFuDaiUserData(vTask.UserGuid);
            // A player's first recharge of the round creates their entry, found again later by
            // guid.
            if (null == bundle)
            {
                bundle = new SMDJuBaoFuDaiUnit {UserGuid = vTask.UserGuid, UserName = vTask.UserName };
                m_JuBaoFuDaiData.UserList.Add(bundle);
            }
            bundle.RechargeList.Add(vTask.RmbId);
            bundle.YuanBao += vTask.YuanBao;
            bundle.Bonus += vTask.BonusYuanBao;

            // Each recharge adds 10% of its bonus to the pool, truncated, so a bonus of 95 adds 9.
            m_JuBaoFuDaiData.YuanBaoPool += (int)(vTask.BonusYuanBao * 0.1f);
            // The bonus history keeps the latest 30 entries, dropping the oldest first.
            if (m_JuBaoFuDaiData.BonusList.Count >= 30)
            {
                m_JuBaoFuDaiData.BonusList.RemoveAt(0);
            }
            m_JuBaoFuDaiData.BonusList.Add(new SMDJuBaoFuDaiBonus { UserName = vTask.UserName, Bonus = vTask.BonusYuanBao });

            TransportToUserTask tk = new TransportToUserTask();
            tk.m_Guid.m_lGuid = vTask.UserGuid;
            // The reply holds the live global and user objects rather than copies made here.
            tk.m_Task = new SendPlayerCharMsgForUpdateJuBaoFuDai
            {
                TargetGuid = vTask.UserGuid,
                Msg = new GC_JuBaoFuDai_Ret()
                {
                    Action = 0,
                    ActivityId = m_JuBaoFuDaiData.ActivityId,
                    GlobalData = m_JuBaoFuDaiData,
                    UserData = bundle
                }
            };
            ServiceManager.Instance.ReceiveTask(ServiceType.SERVER, tk);
        }

        /// <summary>
        /// Runs the draw once per round: closes the round, then mails prizes to up to eight
        /// qualifying players ranked by recharged YuanBao.
        /// </summary>
        public override void HandleTask(DrawJuBaoFuDaiTask vTask)
        {
            if (m_JuBaoFuDaiData.Draw)
            {
                return;
            }

            // Setting Draw first makes any later draw or update task in this round return at once.
            m_JuBaoFuDaiData.Draw = true;
            // The qualifying recharge id comes from client config, and is 0 when that row is
            // missing.
            int autoRmbId = DataInstance<Tab_ClientConfig>.Instance.
                GetDataById((int)ConfigParamType.CONFIG_PRAM_JU_BAO_FU_DAI_AUTO_RMB)?.Param ?? 0;
            // A player qualifies with three or more recharges or with the configured recharge id,
            // and players are ranked by total YuanBao, highest first.
            var topEight = (from t in m_JuBaoFuDaiData.UserList
                           where t.RechargeList.Count >= 3 || t.RechargeList.Contains(autoRmbId)
                           orderby t.YuanBao descending
                           select t).Take(8);
            var topList = topEight.ToList();
            for (int rank = 0; rank < topList.Count; ++rank)
            {
                int showRank = rank + 1;
                // Ranks passed on are 1-based, and each award is a share of the full pool; the
                // pool itself is not reduced here.
                AwardJuBaoFuDaiLuckyUser(topList[rank], showRank, m_JuBaoFuDaiData.YuanBaoPool);
            }
        }

        /// <summary>
        /// Adds a claimed reward id to a known player's entry and sends them the updated data;
        /// unknown guids are ignored.
        /// </summary>
        public override void HandleTask(RecordJuBaoFuDaiTask vTask)
        {
            SMDJuBaoFuDaiUnit bundle = GetJuBaoFuDaiUserData(vTask.UserGuid);
            if (null == bundle)
            {
                return;
            }

            bundle.RewardList.Add(vTask.RmbId);
            TransportToUserTask tk = new TransportToUserTask();
            tk.m_Guid.m_lGuid = vTask.UserGuid;
            tk.m_Task = new SendPlayerCharMsg
            {
                TargetGuid = vTask.UserGuid,
                Msg = new GC_JuBaoFuDai_Ret()
                {
                    Action = 1,
                    Param = vTask.RmbId,
                    GlobalData = m_JuBaoFuDaiData,
                    UserData = bundle
                }
            };
            ServiceManager.Instance.ReceiveTask(ServiceType.SERVER, tk);
        }

        /// <summary>
        /// Awards one ranked player their share of the pool by mail and stores the rank and prize
        /// on their entry.
        /// </summary>
        void AwardJuBaoFuDaiLuckyUser(SMDJuBaoFuDaiUnit unit, int rank, int allBonus)
        {
            if (null == unit)
            {
                return;
            }

            Tab_SYHJuBaoPenRanking tabRanking = null;
            // Uses the first ranking row whose inclusive range RankingList[0] to RankingList[1]
            // contains the rank.
            foreach (var ranking in DataInstance<Tab_SYHJuBaoPenRanking>.Instance.ListData)
            {
                if (rank < ranking.RankingList[0] || rank > ranking.RankingList[1])
                {
                    continue;
                }
                tabRanking = ranking;
                break;
            }
            // With no matching row, only a warning is logged and the entry's rank and prize stay
            // as they were.
            if (null == tabRanking)
            {
                LogSystem.Default.Warn("AwardJuBaoFuDaiLuckyUser rank Error, CharId:{0}, rank:{1}", unit.UserGuid, rank);
                return;
            }
            unit.Rank = rank;
            // Integer share of the pool: a pool of 10000 at 15 percent gives 1500.
            unit.Prize = allBonus * tabRanking.Percent / 100;
            // Rank and Prize are already stored before this lookup, so they stay recorded even if
            // mail row 24000 is missing and nothing is sent.
            var tabMail = DataInstance<Tab_Mail>.Instance.GetDataById(24000);
            if (null == tabMail)
            {
                LogSystem.Default.Warn("AwardJuBaoFuDaiLuckyUser Mail Error, CharId:{0}, mail:{1}", unit.UserGuid, 24000);
                return;
            }
            var moneyType = new List<MONEYTYPE> { MONEYTYPE.MONEYTYPE_YUANBAO };
            var prize = new List<int> { unit.Prize };
            MailOperator.SendMailByData(unit.UserGuid, tabMail.Title, tabMail.Content, null, null, null,
                    moneyType, prize);
            LogSystem.Default.Info("AwardJuBaoFuDaiLuckyUser mail send, CharId:{0}, YuanBao:{1}", unit.UserGuid, unit.Prize);
        }

        /// <summary>
        /// Linear search of the current round's participants by guid, returning the first match or
        /// null.
        /// </summary>
        public static SMDJuBaoFuDaiUnit GetJuBaoFuDaiUserData(long userGuid)
        {
            foreach (var userData in m_sInstance.m_JuBaoFuDaiData.UserList)
            {
                if (userData.UserGuid == userGuid)
                {
                    return userData;
                }
            }

            return null;
        }

        public static SMDJuBaoFuDaiData GetJuBaoFuDaiData()
        {
            return m_sInstance.m_JuBaoFuDaiData;
        }

        public static Queue<SMDJuBaoFuDaiLotteryRecord> GetJuBaoFuDaiLotteryRecords()
        {
            return m_sInstance.m_JuBaoFuDaiLotteryRecords;
        }

        /// <summary>
        /// Appends a lottery record, keeping at most the configured count, which defaults to 5 when
        /// the config row is missing.
        /// </summary>
        public override void HandleTask(JuBaoFuDaiRecordTask vTask)
        {
            if (null == vTask.Record)
            {
                return;
            }

            int maxRecord = DataInstance<Tab_ClientConfig>.Instance.
                GetDataById((int)ConfigParamType.CONFIG_PRAM_JU_BAO_FU_DAI_MAX_RECORD)?.Param ?? 5;
            // Only one record is dropped per call, so once full the queue stays at its current
            // length rather than shrinking to a lower limit.
            if (m_JuBaoFuDaiLotteryRecords.Count >= maxRecord)
            {
                m_JuBaoFuDaiLotteryRecords.Dequeue();
            }
            m_JuBaoFuDaiLotteryRecords.Enqueue(vTask.Record);
        }

        /// <summary>
        /// Appends a grand-prize record and broadcasts the full list to all users, resetting the
        /// list whenever the configured activity id changes.
        /// </summary>
        public override void HandleTask(JuBaoPenRecordTask vTask)
        {
            // The reset runs before the null check, so even an empty task clears records from a
            // previous activity.
            if (m_JuBaoPenActivityId != ServerConfig.Instance.JuBaoPenActivityId)
            {
                m_JuBaoPenRecords.Clear();
                m_JuBaoPenActivityId = ServerConfig.Instance.JuBaoPenActivityId;
            }

            if (null == vTask.Record)
            {
                return;
            }
            int maxRecord = 5;
            var data = DataInstance<Tab_ClientConfig>.Instance.GetDataById((int)ConfigParamType.CONFIG_PRAM_JUBAOPEN_MAX_RECORD);
            // A missing row or a config value of zero or less keeps the default of 5.
            if (data != null && data.Param > 0)
            {
                maxRecord = data.Param;
            }
            if (m_JuBaoPenRecords.Count >= maxRecord)
            {
                m_JuBaoPenRecords.Dequeue();
            }
            m_JuBaoPenRecords.Enqueue(vTask.Record);

            GC_JuBaoPenGrandPrize_Ret Message = new GC_JuBaoPenGrandPrize_Ret();
            // The broadcast carries every held record, oldest first.
            Message.Records.AddRange(m_JuBaoPenRecords.ToArray());
            ServiceManager.Instance.ReceiveTask(ServiceType.SERVER, new BroadcastMsgToAllUserTsk() { GCMsg = Message });
        }

        /// <summary>
        /// Switching to a new activity id clears the pray records; reopening the same id keeps
        /// them.
        /// </summary>
        public override void HandleTask(OpenActivityPrayTask vTask)
        {
            if (m_PrayRecord.ActivityId != vTask.ActivityId)
            {
                m_PrayRecord.RecordList.Clear();
                m_PrayRecord.ActivityId = vTask.ActivityId;
            }
        }
        /// <summary>
        /// Appends a pray record capped at GLOBAL_STARWISH_NOTICE_MAX and sends the whole record
        /// set to the recording player.
        /// </summary>
        public override void HandleTask(RecordActivityPrayTask vTask)
        {
            // Same reset as on open, so a record that arrives for a new activity id starts a fresh
            // list.
            if (m_PrayRecord.ActivityId != vTask.ActivityId)
            {
                m_PrayRecord.RecordList.Clear();
                m_PrayRecord.ActivityId = vTask.ActivityId;
            }
            
            if (null == vTask.Record)
            {
                return;
            }
            // Drops the oldest record once the cap is reached.
            if (m_PrayRecord.RecordList.Count >= GLOBAL_STARWISH_NOTICE_MAX)
            {
                m_PrayRecord.RecordList.RemoveAt(0);
            }
            m_PrayRecord.RecordList.Add(vTask.Record);

            TransportToUserTask tk = new TransportToUserTask();
            tk.m_Guid.m_lGuid = vTask.Record.UserGuid;
            tk.m_Task = new SendPlayerCharMsg
            {
                TargetGuid = vTask.Record.UserGuid,
                Msg = new GC_ActivityPray_Ret()
                {
                    Action = 0,
                    ActivityId = ServerConfig.Instance.ActivityPray.ActivityId,
                    RecordData = m_PrayRecord
                }
            };
            ServiceManager.Instance.ReceiveTask(ServiceType.SERVER, tk);
        }
        public static SMDPrayRecordData GetActivityPrayRecord()
        {
            return m_sInstance.m_PrayRecord;
        }

        /// <summary>
        /// Stores a rebate activity, replacing any stored entry with the same activity id; the new
        /// entry goes to the end of the list.
        /// </summary>
        public override void HandleTask(OpenRebateTask vTask)
        {
            SMDRebateActivityData removeData = null;
            foreach (var item in m_RebateActivity)
            {
                if (item.Trigger.ActivityId == vTask.Data.Trigger.ActivityId)
                {
                    removeData = item;
                    break;
                }
            }
            if (removeData != null)
            {
                m_RebateActivity.Remove(removeData);
            }
            m_RebateActivity.Add(vTask.Data);
        }

        /// <summary>
        /// Collects kind-0 rebate activities whose trigger window contains the current time and
        /// returns whether any were found.
        /// </summary>
        public static bool GetOpenRebateDayActivity(List<SMDRebateActivityData> list)
        {
            list.Clear();
            // Times are compared as DateTime ticks, and both window ends are inclusive.
            long now = System.DateTime.Now.Ticks;
            foreach (var item in m_sInstance.m_RebateActivity)
            {
                if (item.Trigger.Kind != 0)
                {
                    continue;
                }
                if (now > item.Trigger.EndTime || now < item.Trigger.StartTime)
                {
                    continue;
                }
                list.Add(item);
            }
            return list.Count > 0;
        }
        /// <summary>
        /// Same window test as above, but for kinds 1 and 2.
        /// </summary>
        public static bool GetOpenRebateActivity(List<SMDRebateActivityData> list)
        {
            list.Clear();
            long now = System.DateTime.Now.Ticks;
            foreach (var item in m_sInstance.m_RebateActivity)
            {
                if (item.Trigger.Kind != 1 &&
                    item.Trigger.Kind != 2)
                {
                    continue;
                }
                if (now > item.Trigger.EndTime || now < item.Trigger.StartTime)
                {
                    continue;
                }
                list.Add(item);
            }
            return list.Count > 0;
        }

        /// <summary>
        /// Covers kinds 3 and 4, so kind-4 activities are also returned by
        /// GetRebateOnceDayActivity.
        /// </summary>
        public static bool GetRebateOnceActivity(List<SMDRebateActivityData> list)
        {
            list.Clear();
            long now = System.DateTime.Now.Ticks;
            foreach (var item in m_sInstance.m_RebateActivity)
            {
                if (item.Trigger.Kind != 3 &&
                    item.Trigger.Kind != 4)
                {
                    continue;
                }
                if (now > item.Trigger.EndTime || now < item.Trigger.StartTime)
                {
                    continue;
                }
                list.Add(item);
            }
            return list.Count > 0;
        }

        public static bool GetRebateOnceDayActivity(List<SMDRebateActivityData> list)
        {
            list.Clear();
            long now = System.DateTime.Now.Ticks;
            foreach (var item in m_sInstance.m_RebateActivity)
            {
                if (item.Trigger.Kind != 4)
                {
                    continue;
                }
                if (now > item.Trigger.EndTime || now < item.Trigger.StartTime)
                {
                    continue;
                }
                list.Add(item);
            }
            return list.Count > 0;
        }

        /// <summary>
        /// Same window test for kind 5 only.
        /// </summary>
        public static bool GetRebateTimelyDayActivity(List<SMDRebateActivityData> list)
        {
            list.Clear();
            long now = System.DateTime.Now.Ticks;
            foreach (var item in m_sInstance.m_RebateActivity)
            {
                if (item.Trigger.Kind != 5)
                {
                    continue;
                }
                if (now > item.Trigger.EndTime || now < item.Trigger.StartTime)
                {
                    continue;
                }
                list.Add(item);
            }
            return list.Count > 0;
        }

        /// <summary>
        /// Selects kind-6 activities in the week after they end: EndTime up to EndTime plus
        /// WEEK_TICK, both inclusive, with StartTime ignored.
        /// </summary>
        public static bool GetRebateMultiDayActivity(List<SMDRebateActivityData> list)
        {
            list.Clear();
            long now = System.DateTime.Now.Ticks;
            foreach (var item in m_sInstance.m_RebateActivity)
            {
                if (item.Trigger.Kind != 6)
                {
                    continue;
                }
                if (now < item.Trigger.EndTime
                    || now > item.Trigger.EndTime + ClientConfigDefine.WEEK_TICK)
                {
                    continue;
                }
                list.Add(item);
            }
            return list.Count > 0;
        }

        /// <summary>
        /// Kind 6 again, but tested against the running window StartTime to EndTime instead of the
        /// week after it.
        /// </summary>
        public static bool GetOpendRebateMultiDayActivity(List<SMDRebateActivityData> list)
        {
            list.Clear();
            long now = System.DateTime.Now.Ticks;
            foreach (var item in m_sInstance.m_RebateActivity)
            {
                if (item.Trigger.Kind != 6)
                {
                    continue;
                }
                if (now > item.Trigger.EndTime || now < item.Trigger.StartTime)
                {
                    continue;
                }
                list.Add(item);
            }
            return list.Count > 0;
        }

        /// <summary>
        /// Kind 0 in the week after EndTime, the counterpart of GetOpenRebateDayActivity, which
        /// tests the running window.
        /// </summary>
        public static bool GetDailyRebateActivity(List<SMDRebateActivityData> list)
        {
            list.Clear();
            long now = System.DateTime.Now.Ticks;
            foreach (var item in m_sInstance.m_RebateActivity)
            {
                if (item.Trigger.Kind != 0)
                {
                    continue;
                }
                if (now < item.Trigger.EndTime
                    || now > item.Trigger.EndTime + ClientConfigDefine.WEEK_TICK)
                {
                    continue;
                }
                list.Add(item);
            }
            return list.Count > 0;
        }

        /// <summary>
        /// Opening an egg activity always starts a fresh, empty record, replacing any held under
        /// the same id.
        /// </summary>
        public override void HandleTask(OpenZaDanTask vTask)
        {
            if (m_ZaDanRecord.ContainsKey(vTask.ActivityId))
            {
                m_ZaDanRecord.Remove(vTask.ActivityId);
            }

            SMDZaDanRecordData data = new SMDZaDanRecordData();
            data.ActivityId = vTask.ActivityId;
            m_ZaDanRecord.Add(vTask.ActivityId, data);
        }

        /// <summary>
        /// Appends a record to an opened egg activity, keeping the latest 30, and asks the server
        /// to sync that activity's records to the recording player.
        /// </summary>
        public override void HandleTask(RecordZaDanTask vTask)
        {
            // Records for activities that were never opened are dropped.
            if (!m_ZaDanRecord.ContainsKey(vTask.ActivityId))
            {
                return;
            }

            SMDZaDanRecordData data = m_ZaDanRecord[vTask.ActivityId];
            if (data == null || vTask.Record == null)
            {
                return;
            }

            if (data.RecordList.Count >= 30)
            {
                data.RecordList.RemoveAt(0);
            }
            data.RecordList.Add(vTask.Record);

            TransportToUserTask tk = new TransportToUserTask();
            tk.m_Guid.m_lGuid = vTask.Record.UserGuid;
            tk.m_Task = new SyncZaDanRecordTask
            {
                UserGuid = vTask.Record.UserGuid,
                ActivityId = vTask.ActivityId
            };
            ServiceManager.Instance.ReceiveTask(ServiceType.SERVER, tk);
        }
    }
}
