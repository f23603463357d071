/*
 * Per-player handlers for several timed activities: an end-of-event reward mail for the ancient
 * seal, limited-activity broadcasts, a red-packet event, a star-wish draw with bottles that are
 * exchanged for items, experience globes, and a spokesman daily reward. Most handlers first check
 * an open window built from ServerConfig start and end times, read config rows through
 * DataInstance, and then update per-player state. That state is held either as mission data
 * (GetMissionMD/SetMissionMD) or as SMD lists, and the result goes to the client through
 * GetPlayer().SendMessage. In the star-wish flow, StarWishTreasure pays through
 * CanGetStarWishTreasureItem, AddStarWishItem draws once per paid count via GetStarWishItem and
 * fills bottle rates, and StarWishBottle spends bottle rate on items. Per-item exchange counters
 * live in mission data ids 2058 to 2113, which StarWishBottle, IsCountLimit and EndStarWishMail
 * all share.
 */
using CoreLib;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {

        /// <summary>
        /// Runs the one-time settlement after the relics event ends, guarded by
        /// MD_End_Ancient_Seal_Mail being 0. It mails every progress reward whose computed state
        /// differs from the stored claim state, then clears the seal data and sets the flag so
        /// later calls skip this block. The second block is independent: while the event is open,
        /// it stores the configured activity id and wipes seal data when that id changes.
        /// </summary>
        public void EndAncientSealMail()
        {
            if (this.IsArcheanRelicsEnd() && GetMissionMD(EMissionDataId.MD_End_Ancient_Seal_Mail) == 0)
            {
                Tab_Mail mailTab = null;
                // If the mail template, the user level or the seal data is missing, the method
                // returns before the flag is set, so the whole check runs again on the next call.
                mailTab = DataInstance<Tab_Mail>.Instance.GetDataById(1701);
                if (mailTab == null)
                {
                    return;
                }
                int ancientSealUserLevel = GetAncientSealUserLevel();
                if (ancientSealUserLevel < 0) return;
                SMDAncientSealData ancientSealData = GetAncientSealData(ancientSealUserLevel);
                if (ancientSealData == null)
                {
                    return;
                }
                // These three lists stay parallel: entry n of each describes one mailed item
                // stack.
                List<int> itemid = new List<int>();
                List<int> count = new List<int>();
                List<bool> bind = new List<bool>();
                for (int i = 0; i < ancientSealData.AncientSealUnits.Count; i++)
                {
                    SMDAncientSealUnit sealUnit = ancientSealData.AncientSealUnits[i];
                    List<int> rewardStates = new List<int>();
                    List<int> bonusIndexLst = new List<int>();
                    // Reward row ids pack the unit, level and index as (unit + 1) * 10000 + level
                    // * TEN_TIMES_PRATISE_COUNT + index, the same formula used to fetch rows
                    // below. Only the number of matching rows matters, because each match just
                    // adds a 1.
                    foreach (KeyValuePair<int, Tab_ActivityAncientSealProessReward> rewardEntry in DataInstance<Tab_ActivityAncientSealProessReward>.Instance.GetData())
                    {
                        // A row counts when its score limit is reached by this unit's
                        // TreasureProgress and its id decodes to this unit and the player's seal
                        // level.
                        if (rewardEntry.Value.ScoreLimit <= sealUnit.TreasureProgress && rewardEntry.Key / 10000 == i + 1 && rewardEntry.Key / TEN_TIMES_PRATISE_COUNT % Level_Max == ancientSealUserLevel)
                        {
                            rewardStates.Add(1);
                        }
                    }
                    int reachedCount = rewardStates.Count;
                    // Zeros are appended to reach the length of TreasureRewardState, and the ones
                    // stay at the front, so the first reachedCount indices are treated as reached.
                    // Example: 2 reached rows and a stored state of [1,0,0,0] give [1,1,0,0]. Only
                    // index 1 differs, so reward 1 is mailed.
                    if (rewardStates.Count < sealUnit.TreasureRewardState.Count)
                    {
                        for (int j = 0; j < sealUnit.TreasureRewardState.Count - reachedCount; j++)
                        {
                            rewardStates.Add(0);
                        }
                    }
                    for (int j = 0; j < rewardStates.Count; j++)
                    {
                        // Any index where the computed and stored states disagree is mailed. A
                        // reached but unclaimed slot (1 vs 0) is one such case.
                        if (rewardStates[j] != sealUnit.TreasureRewardState[j])
                        {
                            Tab_ActivityAncientSealProessReward progressReward = DataInstance<Tab_ActivityAncientSealProessReward>.Instance.GetDataById((i + 1) * 10000 + ancientSealUserLevel * TEN_TIMES_PRATISE_COUNT + j);
                            if (progressReward != null)
                            {
                                bonusIndexLst.Add(progressReward.BonusIndex);
                            }
                        }
                    }
                    for (int k = 0; k < bonusIndexLst.Count; k++)
                    {
                        Tab_SYHBonusByStage bonusByStage = DataInstance<Tab_SYHBonusByStage>.Instance.GetDataById(bonusIndexLst[k]);
                        if (bonusByStage != null)
                        {
                            for (int l = 0; l < bonusByStage.ItemIDList.Count; l++)
                            {
                                // Item ids of 0 or less are padding in the bonus row and are
                                // skipped. Every mailed item is sent unbound.
                                if (bonusByStage.ItemIDList[l] > 0)
                                {
                                    itemid.Add(bonusByStage.ItemIDList[l]);
                                    count.Add(bonusByStage.ItemNumList[l]);
                                    bind.Add(false);
                                }
                            }
                        }
                    }
                }
                // The mail goes out only when there is at least one item, but the data is cleared
                // and the flag is set even when nothing was sent.
                if (itemid.Count > 0)
                {
                    MailOperator.SendMailByData(m_guid.m_lGuid, mailTab.Title, mailTab.Content, itemid, count, bind, null, null, 0, -1, 0L);
                }
                ClearAncientSealData();
                SetMissionMD(EMissionDataId.MD_End_Ancient_Seal_Mail, 1);
            }
            // The stored activity id marks which event round the saved seal data belongs to. A new
            // round id resets the data, while the first sighting (stored 0) only records the id.
            if (this.IsArcheanRelicsOpen(false))
            {
                int openActId = GetMissionMD(EMissionDataId.MD_Open_Archean_Relics);
                if (openActId == 0)
                {
                    SetMissionMD(EMissionDataId.MD_Open_Archean_Relics, ServerConfig.Instance.ArcheanRelicsActId);
                }
                else if (openActId != ServerConfig.Instance.ArcheanRelicsActId)
                {
                    SetMissionMD(EMissionDataId.MD_Open_Archean_Relics, ServerConfig.Instance.ArcheanRelicsActId);
                    ClearAncientSealData();
                }
            }
        }


        /// <summary>
        /// Runs on each tick for every broadcast row whose activity exists. It sends system
        /// broadcast type 12 carrying the row id whenever the trigger window matches and
        /// CanJoinAfterSomeDayOpen allows the activity.
        /// </summary>
        private void TickTriggerActivity()
        {
            foreach (KeyValuePair<int, Tab_LimitActivityBroadcast> entry in DataInstance<Tab_LimitActivityBroadcast>.Instance.GetData())
            {
                Tab_LimitActivityBroadcast broadcast = entry.Value;
                Tab_ActivityBase activity = DataInstance<Tab_ActivityBase>.Instance.GetDataById(broadcast.ActivityID);
                if (activity != null)
                {
                    long triggerTime = broadcast.TriggerTime;
                    long triggerEndTime = broadcast.TriggerEndTime;
                    // For trigger type 6, TriggerTime and TriggerEndTime are minute offsets from
                    // server open. They are converted into the packed year*100000000 +
                    // month*1000000 + day*10000 + hour*100 + minute form. Example: month 3, day 5,
                    // 14:30 contributes 3000000 + 50000 + 1400 + 30 = 3051430 on top of the year
                    // term.
                    if (broadcast.TriggerType == 6)
                    {
                        DateTime startTime = DBConfig.ServerOpenTime.AddMinutes(broadcast.TriggerTime);
                        triggerTime = startTime.Year * 100000000L + startTime.Month * 1000000L + startTime.Day * 10000L + startTime.Hour * 100L + startTime.Minute;
                        DateTime endTime = DBConfig.ServerOpenTime.AddMinutes(broadcast.TriggerEndTime);
                        triggerEndTime = endTime.Year * 100000000L + endTime.Month * 1000000L + endTime.Day * 10000L + endTime.Hour * 100L + endTime.Minute;
                    }
                    if (TimeCheck.IsTriggerLimitActivity((ETriggerType)broadcast.TriggerType, triggerTime, triggerEndTime) && CanJoinAfterSomeDayOpen(activity))
                    {
                        var msg = new GC_SystemBroadcastMsg();
                        msg.SystemType = 12;
                        msg.ParamList.Add(broadcast.ID.ToString());
                        GetPlayer().SendMessage(msg);
                    }
                }
            }
        }


        /// <summary>
        /// Sends the full list of the player's stored red packets, but only while the event window
        /// is open.
        /// </summary>
        public void TianCiHongFuLogin()
        {
            if (!IsTianCiHongFuOpen())
                return;

            GC_TianCiHongFuLogin loginMsg = new GC_TianCiHongFuLogin();
            loginMsg.TianCiHongFuDataList.AddRange(GetSMDTianCiHongFuDataList());
            GetPlayer().SendMessage(loginMsg);
        }

        /// <summary>
        /// A daily reset that does anything only when packets exist. It clears them and then pushes
        /// the now-empty list, and that push is itself skipped if the event is closed.
        /// </summary>
        public void TianCiHongFuDay()
        {
            if (GetSMDTianCiHongFuDataList().Count > 0)
            {
                ClearTianCiHongFuDataList();
                TianCiHongFuLogin();
            }
        }

        /// <summary>
        /// Grants one red packet for a time slot. The event must be open, the slot index must be
        /// valid, the MaxNum cap must not be reached, the slot must not be held already, and the
        /// current time must fall inside the slot's display window. On success the packet is stored
        /// and echoed to the client with Status 1.
        /// </summary>
        public void AddRedPackage(int nRedPackageIndex)
        {
            if (!IsTianCiHongFuOpen()) return;

            Tab_TianCiHongFuBase tianCiHongFuBase = GetTianCiHongFuBase();
            if (tianCiHongFuBase == null) return;

            // The index is checked against ShowTimeList; ContinueTimeList is read with the same
            // index below.
            if (nRedPackageIndex < 0 || nRedPackageIndex >= tianCiHongFuBase.ShowTimeList.Count)
                return;

            List<SMDTianCiHongFuData> tianCiHongFuDataList = GetSMDTianCiHongFuDataList();
            if (tianCiHongFuDataList.Count >= tianCiHongFuBase.MaxNum)
                return;

            // Each slot index can be held only once, so repeated requests for the same slot return
            // silently.
            for (int i = 0; i < tianCiHongFuDataList.Count; i++)
            {
                if (tianCiHongFuDataList[i].GetRedPackageIndex == nRedPackageIndex)
                    return;
            }

            int showTime = tianCiHongFuBase.ShowTimeList[nRedPackageIndex];
            if (showTime < 0)
                return;
            // ShowTimeList entries are HHMM values for today. Example: 2030 becomes 20:30, and
            // with a ContinueTimeList entry of 15 the packet can be taken from 20:30 through
            // 20:45, both ends included.
            DateTime showStart = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, showTime / 100, showTime % 100, 0);
            if (DateTime.Now < showStart || DateTime.Now > showStart.AddMinutes(tianCiHongFuBase.ContinueTimeList[nRedPackageIndex]))
                return;

            // The new packet keeps its default RedPackageStatu; GetRedPackage sets it to 1 when
            // opened.
            SMDTianCiHongFuData redPackage = new SMDTianCiHongFuData();
            redPackage.GetRedPackageIndex = nRedPackageIndex;
            AddTianCiHongFuData(redPackage);

            GC_AddRedPackage ret = new GC_AddRedPackage();
            ret.Status = 1;
            ret.TianCiHongFuData = redPackage;
            GetPlayer().SendMessage(ret);
        }

        /// <summary>
        /// Picks today's base row by id actType * TEN_TIMES_PRATISE_COUNT + the GetDifferDays value
        /// measured from one minute before the configured start. GetTianCiHongFuDropId and the
        /// spokesman methods subtract 1 from the same value to get a zero-based index, while this
        /// lookup uses it unadjusted.
        /// </summary>
        private Tab_TianCiHongFuBase GetTianCiHongFuBase()
        {
            int dayIndex = GetDifferDays(ServerConfig.Instance.GetTianCiHongFuStartTime().AddMinutes(-1));
            int id = ServerConfig.Instance.GetTianCiHongFuactType() * TEN_TIMES_PRATISE_COUNT + dayIndex;
            return DataInstance<Tab_TianCiHongFuBase>.Instance.GetDataById(id);
        }

        /// <summary>
        /// Opens a stored red packet once. It refuses while IsLeaveToLadder is set, when the packet
        /// is unknown or already opened (status 1), when no drop id applies, or when the bag has no
        /// free slot. The drop box result is granted directly to the player. The reply carries only
        /// the first dropped item.
        /// </summary>
        public void GetRedPackage(int nRedPackageIndex)
        {
            if (!IsTianCiHongFuOpen()) return;

            if (IsLeaveToLadder)
                return;


            var redPackage = GetSMDTianCiHongFuData(nRedPackageIndex);
            if (redPackage == null)
                return;

            if (redPackage.RedPackageStatu == 1)
                return;

            int tianCiHongFuDropId = GetTianCiHongFuDropId();
            if (tianCiHongFuDropId < 0)
                return;

            // Only one free slot is required, regardless of how many items the drop box may yield.
            if (this.AvailableBagSize < 1)
            {
                this.SendServerTips("#{11325}", ETipsType.COMMON);
                return;
            }
            // The packet is marked opened before the drop is created, so a second request sees
            // status 1 and returns.
            redPackage.RedPackageStatu = 1;
            List<SimpleItem> drops = DropBoxOperator.CreateItemToUserByDropBox(this, tianCiHongFuDropId, false);
            GC_GetRedPackage ret = new GC_GetRedPackage();
            ret.RedPackageIndex = nRedPackageIndex;
            if (drops.Count > 0)
            {
                Tab_CommonItem commonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(drops[0].ItemId);
                // Only the first dropped item is judged: quality above 3 triggers a server-wide
                // shout with an item link and the player's name.
                if (commonItem != null && commonItem.Quality > 3)
                {
                    List<UrlData> urldataList = new List<UrlData>
                {
                    ChatOperator.CreateUrlData(commonItem.Name, EChatUrlType.ItemId, null, new string[] { commonItem.Id.ToString() })
                };
                    ChatOperator.SendSystemShoutChat(30004006, ESystemMessageType.TICKET_RESULT, false, false, UserName, GetGuid().m_lGuid, urldataList, new string[]
                    {
                    commonItem.Quality.ToString(),
                    commonItem.Name
                    });
                }
                ret.ItemId = drops[0].ItemId;
                ret.ItemNum = drops[0].Count;
            }
            ret.Status = 1;
            GetPlayer().SendMessage(ret);
        }

        /// <summary>
        /// Two filters apply to reward rows: the current actType, and a LevelLimit no higher than
        /// the world level. The last row the enumeration yields that passes both filters wins. The
        /// day index is zero-based, so a GetDifferDays result of 1 maps to DropIdList[0]. A missing
        /// row or an index outside the list returns -1, which callers treat as no reward.
        /// </summary>
        private int GetTianCiHongFuDropId()
        {
            Tab_TianCiHongFuReward reward = null;
            foreach (KeyValuePair<int, Tab_TianCiHongFuReward> entry in DataInstance<Tab_TianCiHongFuReward>.Instance.GetData())
            {
                if (entry.Value.actType != ServerConfig.Instance.GetTianCiHongFuactType())
                {
                    continue;
                }
                if (entry.Value.LevelLimit > ServerConfig.Instance.GetTianCiHongFuWordLevel())
                {
                    continue;
                }
                reward = entry.Value;
            }

            if (reward == null) return -1;

            int dayIndex = GetDifferDays(ServerConfig.Instance.GetTianCiHongFuStartTime().AddMinutes(-1)) - 1;
            if (dayIndex < 0 || dayIndex >= reward.DropIdList.Count)
                return -1;
            return reward.DropIdList[dayIndex];
        }

        /// <summary>
        /// Both window ends are exclusive, so the event is closed at exactly the start or end
        /// instant.
        /// </summary>
        public bool IsTianCiHongFuOpen()
        {
            if (DateTime.Now > ServerConfig.Instance.GetTianCiHongFuStartTime() && DateTime.Now < ServerConfig.Instance.GetTianCiHongFuEndTime())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Calling IsStarWishOpen here re-arms MD_End_StarWish_Mail when the event is open, through
        /// that method's side effect.
        /// </summary>
        public void StarWishOnLogin()
        {
            if (!IsStarWishOpen())
            {
            }
        }

        /// <summary>
        /// Besides the open check, this clears MD_End_StarWish_Mail whenever the event is open, so
        /// the next ending runs EndStarWishMail's reset again.
        /// </summary>
        public bool IsStarWishOpen()
        {
            if (DateTime.Now > ServerConfig.Instance.GetStarWishStartTime() && DateTime.Now < ServerConfig.Instance.GetStarWishEndTime())
            {
                if (GetMissionMD(EMissionDataId.MD_End_StarWish_Mail) != 0)
                {
                    SetMissionMD(EMissionDataId.MD_End_StarWish_Mail, 0);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// The event counts as ended only one full day after the configured end time, which leaves
        /// a day between closing and the reset.
        /// </summary>
        public bool IsStarWishEnd()
        {
            if (DateTime.Now > ServerConfig.Instance.GetStarWishEndTime().AddDays(1))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Runs once per ending, guarded by MD_End_StarWish_Mail. It clears all bottle data and
        /// zeroes mission data 2058 through 2113 (56 ids), the per-item exchange counters, so a
        /// later event starts with full limits.
        /// </summary>
        public void EndStarWishMail()
        {
            if (IsStarWishEnd() && GetMissionMD(EMissionDataId.MD_End_StarWish_Mail) == 0)
            {
                ClearStarWishBottleData();
                SetMissionMD(EMissionDataId.MD_End_StarWish_Mail, 1);
                for (int i = 2058; i <= 2113; i++)
                {
                    SetMissionMD((EMissionDataId)i, 0);
                }
            }
        }

        /// <summary>
        /// Exchanges bottle rate for items at 100 rate per item. RetType outcomes are 4 (no bottle,
        /// non-positive count or not enough rate), 2 (bag too small), 3 (per-item limit reached)
        /// and 0 (success). Example: a bottle rate of 350 allows 3 items (300), leaving 50; a
        /// request for 4 needs 400 and fails with 4.
        /// </summary>
        public void StarWishBottle(int nItemId, int nItemCount, int nBottleId)
        {
            GC_StarWishGetBottleReward_Ret ret = new GC_StarWishGetBottleReward_Ret();
            Tab_StarWishItem wishItem = FindStarWishItem(nItemId, nBottleId);
            // An unknown item and bottle pair returns without any reply to the client.
            if (wishItem == null)
                return;

            var smdstarwishotlleData = GetStarWishBottleData(wishItem.RewardType);
            if (smdstarwishotlleData == null)
            {
                ret.RetType = 4;
            }
            else if (nItemCount <= 0)
            {
                ret.RetType = 4;
            }
            else if (smdstarwishotlleData.StarWishBottleRate < nItemCount * 100)
            {
                ret.RetType = 4;
            }            
            else if (AvailableBagSize < nItemCount / 999 + 1)
            {
                ret.RetType = 2;
            }
            else
            {
                // Items with a CountLimit other than -1 and an MDId inside 2058 to 2113 track
                // exchanges in that mission data. Example: CountLimit 5 with 3 used leaves 2, so a
                // request for 3 gets RetType 3 and a request for 2 succeeds and stores 5.
                if (wishItem.CountLimit != -1 && wishItem.MDId >= 2058 && wishItem.MDId <= 2113)
                {
                    int remainCount = wishItem.CountLimit - GetMissionMD((EMissionDataId)wishItem.MDId);
                    if (remainCount < nItemCount)
                    {
                        ret.RetType = 3;
                    }
                    else
                    {
                        ret.RetType = 0;
                        SetMissionMD((EMissionDataId)wishItem.MDId, GetMissionMD((EMissionDataId)wishItem.MDId) + nItemCount);
                    }
                }
                else
                {
                    ret.RetType = 0;
                }
            }
            if (ret.RetType == 0)
            {
                // The rate is deducted and the counter has already been raised before the item row
                // is looked up below.
                smdstarwishotlleData.StarWishBottleRate -= 100 * nItemCount;
                string itemIds = "";
                string itemCounts = "";

                Tab_CommonItem commonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(nItemId);

                SMDEquipItem equipItem = new SMDEquipItem();
                if (commonItem == null)
                {
                    return;
                }

                // ClassID 4 items get equipment data built from Tab_EquipAttr for the reply. Other
                // items send an empty SMDEquipItem.
                if (commonItem.ClassID == 4)
                {
                    equipItem = ItemOperator.CreateEquip(this, commonItem, DataInstance<Tab_EquipAttr>.Instance.GetDataById(nItemId), false, -1, -1L);
                }
                // The quantity granted is the row's ItemCount per exchange multiplied by the
                // requested count.
                ItemOperator.CreateItemToBag(this, nItemId, wishItem.ItemCount * nItemCount, true, EItemSource.Chuangjianjiaoyi, true, false, false, -1, -1, 0, false);
                // Big rewards are announced twice: as a notice queued to the Inform service, and
                // as a system shout.
                if (wishItem.IsBigReward)
                {
                    SendOurWorldStarWishNotice(this.GetGuid().m_lGuid, this.GetName(), wishItem.ItemCount * nItemCount, nItemId, wishItem.RewardType);
                    SendSystemShoutMessage(commonItem, EItemSource.Chuangjianjiaoyi, wishItem.ItemCount * nItemCount, null, -1, null, false);
                }
                ret.ItemId = nItemId;
                ret.ItemCount = wishItem.ItemCount * nItemCount;
                ret.EquipItem = equipItem;
                ret.SingleStarWishBottleData = smdstarwishotlleData;
                itemIds = itemIds + nItemId.ToString() + ",";
                itemCounts = itemCounts + (wishItem.ItemCount * nItemCount).ToString() + ",";
                int starCount = -1;
                if (equipItem != null)
                {
                    starCount = equipItem.StarCount;
                }
                // Only items whose LogType is 1 are written to the item-money log.
                if (commonItem.LogType == 1)
                {
                    LogSystem.ItemMoney.Info("[getItem]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowItemCount: {5}, ClassID: {6}, Name: {7}, Source: {8}, Level: {9}, ItemId: {10}, Star: {11}, Quality: {12}", new object[]
                    {
                        GetPlayer().GetObjLogin().Account,
                        GetGuid().m_lGuid,
                        GetName(),
                        DBConfig.WorldId,
                        1,
                        1,
                        commonItem.ClassID,
                        commonItem.Name,
                        EItemSource.Chuangjianjiaoyi,
                        Level,
                        commonItem.Id,
                        starCount,
                        commonItem.Quality
                    });
                }
                LogSystem.BeHavior.Info("[StarWishBottle]: Account = {0}, Name = {1}, MenPai = {2}, Sex = {3},  Level = {4} ,VIP = {5} , itemlist = {6}", new object[]
                {
                    GetGuid().m_lGuid,
                    GetName(),
                    MenPai,
                    Sex,
                    Level,
                    GetVipLvl(),
                    itemIds
                });
            }
            else
            {
                LogSystem.BeHavior.Info("[StarWishBottle]: Account = {0}, Name = {1}, MenPai = {2}, Sex = {3},  Level = {4} ,VIP = {5} , MDId = {6}, NowMissionMD = {7}, ItemId = {8}, ItemCount = {9}", new object[]
                {
                    GetGuid().m_lGuid,
                    GetName(),
                    MenPai,
                    Sex,
                    Level,
                    GetVipLvl(),
                    wishItem.MDId,
                    GetMissionMD((EMissionDataId)wishItem.MDId),
                    nItemId,
                    nItemCount
                });
                LogSystem.BeHavior.Error("[StarWishBottle]: Account = {0}, Name = {1}, MenPai = {2}, Sex = {3},  Level = {4} ,VIP = {5} , RetType = {6}", new object[]
                {
                    GetGuid().m_lGuid,
                    GetName(),
                    MenPai,
                    Sex,
                    Level,
                    GetVipLvl(),
                    ret.RetType
                });
            }
            GetPlayer().SendMessage(ret);
        }

        /// <summary>
        /// Maps a request type to a draw count. Type 0 is 1 draw, 2 is 10 draws, 1 is 30 draws, and
        /// 3 is the VIP-limited count. Each paid draw goes to AddStarWishItem with the type, and
        /// unknown types do nothing. Payment failures are reported to the client inside
        /// CanGetStarWishTreasureItem.
        /// </summary>
        public void StarWishTreasure(int nType)
        {
            if (nType == 0)
            {
                if (CanGetStarWishTreasureItem(1))
                {
                    LogSystem.BeHavior.Info("[StarWish]: Account: {0}, GuidId: {1}, Level: {2},VIPLvl: {3}, StarWishType: {4}, IsFree: false", new object[]
                    {
                        GetPlayer().GetObjLogin().Account,
                        GetGuid().m_lGuid,
                        Level,
                        GetVipLvl(),
                        EStarWishTreasureType.THREEEIGHTLIGHTPEARLSTONE
                    });
                    AddStarWishItem(1, 0);
                    return;
                }
            }
            else if (nType == 2)
            {
                if (CanGetStarWishTreasureItem(10))
                {
                    LogSystem.BeHavior.Info("[StarWish]: Account: {0}, GuidId: {1}, Level: {2},VIPLvl: {3}, StarWishType: {4}, IsFree: false", new object[]
                    {
                        GetPlayer().GetObjLogin().Account,
                        GetGuid().m_lGuid,
                        Level,
                        GetVipLvl(),
                        EStarWishTreasureType.TENMULTIPLETHREEEIGHTLIGHTPEARLWITHSTONE
                    });
                    AddStarWishItem(10, 2);
                    return;
                }
            }
            else if (nType == 1)
            {
                if (CanGetStarWishTreasureItem(30))
                {
                    LogSystem.BeHavior.Info("[StarWish]: Account: {0}, GuidId: {1}, Level: {2},VIPLvl: {3}, StarWishType: {4}, IsFree: false", new object[]
                    {
                        GetPlayer().GetObjLogin().Account,
                        GetGuid().m_lGuid,
                        Level,
                        GetVipLvl(),
                        EStarWishTreasureType.THREEEIGHTLIGHTPEARLTHENSTONEGRADE1
                    });
                    AddStarWishItem(30, 1);
                    return;
                }
            }
            else if (nType == 3)
            {
                // A VIP-limited count of zero or less shows a tip instead of drawing.
                int drawTimesByVIPLimit = GetDrawTimesByVIPLimit();
                if (drawTimesByVIPLimit <= 0)
                {
                    SendServerTips("#{3112}", ETipsType.COMMON);
                    return;
                }
                if (CanGetStarWishTreasureItem(drawTimesByVIPLimit))
                {
                    LogSystem.BeHavior.Info("[StarWish]: Account: {0}, GuidId: {1}, Level: {2},VIPLvl: {3}, StarWishType: {4}, IsFree: false", new object[]
                    {
                        GetPlayer().GetObjLogin().Account,
                        GetGuid().m_lGuid,
                        Level,
                        GetVipLvl(),
                        EStarWishTreasureType.MAXVIPMULTIPLETHREEEIGHTLIGHTPEARLWITHSTONE
                    });
                    AddStarWishItem(drawTimesByVIPLimit, 3);
                    return;
                }
            }
        }

        /// <summary>
        /// Pays for nNum draws with StarWishNeedItemId, one item per draw, after requiring nNum
        /// free bag slots (RetType 2 if not). Any shortfall is bought from shop 1000047 first, then
        /// nNum items are deleted. Example: needing 10 with 4 owned buys 6, then removes 10. A buy
        /// result of 88 replies RetType 1, 39 replies RetType 2, and other buy failures return
        /// false with no reply.
        /// </summary>
        public bool CanGetStarWishTreasureItem(int nNum)
        {
            if (AvailableBagSize < nNum)
            {
                GC_StarWish_Ret ret = new GC_StarWish_Ret();
                ret.RetType = 2;
                GetPlayer().SendMessage(ret);
                return false;
            }

            int ownedCount = GetItemBag().GetItemCountById(ServerConfig.Instance.StarWishNeedItemId);
            if (ownedCount >= nNum)
            {
                if (!ItemOperator.DeleteItemById(this, ServerConfig.Instance.StarWishNeedItemId, EItemDel.STARWISHSTONE, nNum, true, true, 0))
                {
                    return false;
                }
            }
            else
            {
                int buyResult = 0;
                if (ShopOperator.BuyItemFromShop(this, 1000047, out buyResult, nNum - ownedCount, true))
                {
                    if (!ItemOperator.DeleteItemById(this, ServerConfig.Instance.StarWishNeedItemId, EItemDel.STARWISHSTONE, nNum, true, true, 0))
                    {

                        return false;
                    }
                }
                else
                {

                    if (buyResult == 88)
                    {
                        GC_StarWish_Ret ret = new GC_StarWish_Ret();
                        ret.RetType = 1;
                        GetPlayer().SendMessage(ret);
                    }
                    else if (buyResult == 39)
                    {
                        GC_StarWish_Ret ret = new GC_StarWish_Ret();
                        ret.RetType = 2;
                        GetPlayer().SendMessage(ret);
                    }
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Picks the treasure row by world level: the first non-null row is always taken, and later
        /// rows replace it until one has an Id above the star-wish world level, where the scan
        /// stops. Example: enumerated ids 1, 50, 80 with world level 60 select 50.
        /// </summary>
        public void AddStarWishItem(int nCount, int wishType = 0)
        {
            List<SimpleItem> drops = new List<SimpleItem>();

            Dictionary<int, Tab_StarWishTreasureBase>.Enumerator enumerator = DataInstance<Tab_StarWishTreasureBase>.Instance.GetData().GetEnumerator();
            Tab_StarWishTreasureBase treasureBase = null;
            while (enumerator.MoveNext())
            {
                Tab_StarWishTreasureBase candidate = enumerator.Current.Value;
                if (candidate == null)
                {

                }
                else if (treasureBase == null)
                {
                    treasureBase = candidate;
                }
                else
                {
                    if (candidate.Id > ServerConfig.Instance.GetStarWishWordLevel())
                    {
                        break;
                    }
                    treasureBase = candidate;
                }
            }

            var bottleList = DataInstance<Tab_StarWishBottleBase>.Instance.ListData;
            int roll = 0;
            // Each draw makes one item roll and then one roll per bottle. A bottle whose roll is
            // below its IncreaseRate, and which still has exchangeable items per IsCountLimit,
            // gains a random rate between MinRate and MaxRate. A bottle is created at rate 0 the
            // first time it gains rate.
            for (int i = 0; i < nCount; i++)
            {
                drops.AddRange(GetStarWishItem(treasureBase.Id));
                for (int j = 0; j < bottleList.Count; j++)
                {
                    roll = RandomHelper.Instance.Range(1, 100);
                    if (roll < bottleList[j].IncreaseRate && !IsCountLimit(bottleList[j].Id))
                    {
                        SMDStarWishBottleData bottleData = GetStarWishBottleData(bottleList[j].Id);
                        if (bottleData == null)
                        {
                            bottleData = new SMDStarWishBottleData
                            {
                                StarWishBottleId = bottleList[j].Id
                            };
                            AddStarWishBottleData(bottleData);
                            bottleData.StarWishBottleRate = 0;
                        }
                        int rateGain = RandomHelper.Instance.Range(bottleList[j].MinRate, bottleList[j].MaxRate + 1);
                        bottleData.StarWishBottleRate += rateGain;
                    }
                }
            }
            string itemIds = "";
            string itemCounts = "";
            GC_StarWish_Ret ret = new GC_StarWish_Ret();
            // Granting stops at the first item missing from Tab_CommonItem. The ItemId, ItemCount
            // and EquipItem reply lists stay parallel, one entry per dropped stack.
            for (int k = 0; k < drops.Count; k++)
            {
                Tab_CommonItem commonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(drops[k].ItemId);
                SMDEquipItem equipItem = new SMDEquipItem();
                if (commonItem == null)
                {
                    return;
                }

                if (commonItem.ClassID == 4)
                {
                    equipItem = ItemOperator.CreateEquip(this, commonItem, DataInstance<Tab_EquipAttr>.Instance.GetDataById(drops[k].ItemId), true, -1, -1L);
                }
                ItemOperator.CreateItemToBag(this, drops[k].ItemId, drops[k].Count, true, EItemSource.Chuangjianjiaoyi, true, true, false, -1, -1, 0, false);
                ret.ItemId.Add(drops[k].ItemId);
                ret.ItemCount.Add(drops[k].Count);
                ret.EquipItem.Add(equipItem);
                itemIds = itemIds + drops[k].ItemId.ToString() + ",";
                itemCounts = itemCounts + drops[k].Count.ToString() + ",";
                int starCount = -1;
                if (equipItem != null)
                {
                    starCount = equipItem.StarCount;
                }
                if (commonItem.LogType == 1)
                {
                    LogSystem.ItemMoney.Info("[getItem]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowItemCount: {5}, ClassID: {6}, Name: {7}, Source: {8}, Level: {9}, ItemId: {10}, Star: {11}, Quality: {12}", new object[]
                    {
                        GetPlayer().GetObjLogin().Account,
                        GetGuid().m_lGuid,
                        GetName(),
                        DBConfig.WorldId,
                        1,
                        1,
                        commonItem.ClassID,
                        commonItem.Name,
                        EItemSource.Chuangjianjiaoyi,
                        Level,
                        commonItem.Id,
                        starCount,
                        commonItem.Quality
                    });
                }
                MTAManager.Mta_GamePropertyChangedEvent(this, EItemSource.Chuangjianjiaoyi.ToString(), commonItem.Id, commonItem.Name, 1, 1, false);
            }
            LogSystem.BeHavior.Info("[StarWish]: Account = {0}, Name = {1}, MenPai = {2}, Sex = {3},  Level = {4} ,VIP = {5} , itemlist= {6}", new object[]
            {
                GetGuid().m_lGuid,
                GetName(),
                MenPai,
                Sex,
                Level,
                GetVipLvl(),
                itemIds
            });
            ret.RetType = 0;
            // The reply carries every bottle the player holds, not only the ones changed by this
            // call.
            ret.StarWishBottleData.AddRange(GetStarWishBottleDataList());
            GetPlayer().SendMessage(ret);
        }

        /// <summary>
        /// Performs one draw with a pity counter held in StarWishValue, which counts consecutive
        /// low draws. Below LowTime, a high drop needs a 1 to 10000 roll of at most BaseRandom.
        /// Between LowTime and HighTime, that threshold grows by AddRandom per draw past LowTime.
        /// At HighTime or above, the high drop is certain. A high drop resets the counter, and a
        /// low drop adds 1. Example: LowTime 10, BaseRandom 100, AddRandom 50, counter 14 gives a
        /// threshold of 300.
        /// </summary>
        public List<SimpleItem> GetStarWishItem(int TabId)
        {

            Tab_StarWishTreasureBase treasureBase = DataInstance<Tab_StarWishTreasureBase>.Instance.GetDataById(TabId);
            if (treasureBase == null)
            {
                // A missing row returns null rather than an empty list.
                return null;
            }

            int roll = RandomHelper.Instance.Range(1, 10000);
            int starWishValue = GetStarWishValue();

            int dropBoxId = 0;
            if (starWishValue < treasureBase.LowTime)
            {

                if (roll <= treasureBase.BaseRandom)
                {
                    dropBoxId = treasureBase.HighDropBox;
                    SetStarWishValue(0);
                }
                else
                {
                    dropBoxId = treasureBase.LowDropBox;
                    SetStarWishValue(starWishValue + 1);
                }
            }
            else if (starWishValue < treasureBase.HighTime)
            {
                if (roll <= treasureBase.BaseRandom + (starWishValue - treasureBase.LowTime) * treasureBase.AddRandom)
                {
                    dropBoxId = treasureBase.HighDropBox;
                    SetStarWishValue(0);
                }
                else
                {
                    dropBoxId = treasureBase.LowDropBox;
                    SetStarWishValue(starWishValue + 1);
                }
            }
            else
            {
                SetStarWishValue(0);
                dropBoxId = treasureBase.HighDropBox;
            }
            return DropBoxOperator.GetSimpleItemLstFromDropBox(this, dropBoxId);
        }

        /// <summary>
        /// Returns true when no exchange item for this bottle, within the current group and world
        /// level band, has anything left. Items without a tracked limit count as always available.
        /// A bottle with no matching items also returns true, so AddStarWishItem never adds rate to
        /// it.
        /// </summary>
        private bool IsCountLimit(int bottleId)
        {
            List<Tab_StarWishItem> listData = DataInstance<Tab_StarWishItem>.Instance.ListData;
            int starWishWordLevel = ServerConfig.Instance.GetStarWishWordLevel();
            for (int i = 0; i < listData.Count; i++)
            {
                if (ServerConfig.Instance.StarWishGroup == listData[i].paramSec)
                {
                    if (starWishWordLevel < listData[i].WorldMin || starWishWordLevel > listData[i].WorldMax)
                    {
                        continue;
                    }
                    if (bottleId == listData[i].RewardType)
                    {
                        if (listData[i].CountLimit != -1 && listData[i].MDId >= 2058 && listData[i].MDId <= 2113)
                        {
                            int remainCount = listData[i].CountLimit - GetMissionMD((EMissionDataId)listData[i].MDId);
                            if (remainCount > 0)
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Queues a star-wish notice task to the Inform service.
        /// </summary>
        private static void SendOurWorldStarWishNotice(long lUserGuid, string strUserName, int nItemCount, int nItemId, int rewardType)
        {
            StarWishNoticeTask noticeTask = new StarWishNoticeTask();
            noticeTask.UserGuid = lUserGuid;
            noticeTask.UserName = strUserName;
            noticeTask.RewardType = rewardType;
            noticeTask.ItemCount = nItemCount;
            noticeTask.ItemId = nItemId;
            ServiceManager.Instance.ReceiveTask(ServiceType.Inform, noticeTask);
        }

        /// <summary>
        /// Returns the first row matching the current group, the world level band (inclusive on
        /// both ends), the bottle id and the item id, or null when none matches.
        /// </summary>
        private Tab_StarWishItem FindStarWishItem(int nItemId, int nBottleId)
        {
            int starWishWordLevel = ServerConfig.Instance.GetStarWishWordLevel();
            foreach (Tab_StarWishItem wishItem in DataInstance<Tab_StarWishItem>.Instance.ListData)
            {
                if (ServerConfig.Instance.StarWishGroup == wishItem.paramSec)
                {
                    if (starWishWordLevel < wishItem.WorldMin || starWishWordLevel > wishItem.WorldMax)
                    {
                        continue;
                    }
                    if (wishItem.RewardType != nBottleId)
                    {
                        continue;
                    }
                    if (wishItem.ItemId == nItemId)
                    {
                        return wishItem;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Pushes the current experience globe state. The claimed type and amount are filled in
        /// only when nGetExpGlobeType is above 0, which is how GetExpGlobe reports a claim.
        /// </summary>
        public void SendExpGlobe(int nGetExpGlobeType = 0, long nGetExp = 0L)
        {
            GC_LoginPushExpGlobe expGlobeMsg = new GC_LoginPushExpGlobe();
            expGlobeMsg.ExpGlobe = GetSMDExpGlobe();
            if (nGetExpGlobeType > 0)
            {
                expGlobeMsg.GetExpGlobeType = nGetExpGlobeType;
                expGlobeMsg.GetExp = nGetExp;
            }
            GetPlayer().SendMessage(expGlobeMsg);
        }

        /// <summary>
        /// Adds experience to a globe of the given type. Type 2 accepts experience only for players
        /// without VIP at level 100 or above, and at 30% truncated: 1000 becomes 300, while 3
        /// becomes 0 and is dropped.
        /// </summary>
        public void AddExpGlobeType(int nType, long nExp, int nCount = 1)
        {
            if (nExp <= 0L)
                return;

            if (nType == 2)
            {
                if (GetVipLvl() > 0 || Level < 100)
                    return;

                nExp = (long)((double)nExp * 0.3);

                if (nExp <= 0L)
                    return;
            }
            long expGlobeExp = GetExpGlobeExp(nType);
            AddExpGlobe(nType, nExp, nCount);
            // The client is pushed an update only when the globe was empty before this addition;
            // later additions send nothing.
            if (expGlobeExp <= 0L)
            {
                SendExpGlobe(0, 0L);
            }
        }

        /// <summary>
        /// Claims a globe's stored experience. Type 1 costs 20 gold per stored count, so 3 counts
        /// cost 60 after both money checks. Type 2 requires a VIP level above 0, while
        /// AddExpGlobeType fills it only for players without VIP. The level is read before GainExp
        /// so the log shows both old and new levels.
        /// </summary>
        public void GetExpGlobe(int nType)
        {
            int expGlobeCount = GetExpGlobeCount(nType);
            if (expGlobeCount <= 0)
                return;

            int goldCost = 0;

            if (nType == 1)
            {
                goldCost = 20 * expGlobeCount;
                if (!CanDelMoney(MONEYTYPE.GOLD, goldCost, false, false))
                    return;

                if (!CanDelMoneyByPwdStage(MONEYTYPE.GOLD, goldCost))
                    return;

                DelMoney(MONEYTYPE.GOLD, goldCost, EMoneySource.jingyanqiu);
            }
            else if (nType == 2 && GetVipLvl() <= 0)
            {
                return;
            }
            int level = Level;
            long expGlobeExp = GetExpGlobeExp(nType);
            GainExp(expGlobeExp, EExpType.jingyangledou, -1);
            ClearExpGlobeType(nType);
            SendExpGlobe(nType, expGlobeExp);
            LogSystem.BeHavior.Info("[JingyanLingqu]: Account: {0}, Guid: {1}, PlayerName: {2}, MenPai: {3}, Sex: {4}, Level: {5}, NewLevel: {6}, VipLevel: {7}, CostMoney: {8}, GetExp: {9}", new object[]
            {
                GetPlayer().GetObjLogin().Account,
                GetGuid().m_lGuid,
                GetName(),
                MenPai,
                Sex,
                level,
                Level,
                GetVipLvl(),
                goldCost,
                expGlobeExp
            });
        }


        /// <summary>
        /// Sends the per-day spokesman states. With bIsDiffer, the list is first padded with 0 up
        /// to the number of elapsed days. Example: elapsed count 3 with a list of [2] becomes
        /// [2,0,0]. When no padding is needed, or the elapsed count is 0 or less, it returns
        /// without sending anything.
        /// </summary>
        public void SpokesmanLogin(bool bIsDiffer = true)
        {
            if (!IsSpokesmanOpen())
                return;

            List<int> spokesmanDataList = GetSpokesmanDataList();
            if (bIsDiffer)
            {
                int dayCount = GetDifferDays(ServerConfig.Instance.GetSpokesmanStartTime().AddMinutes(-1)) - 1;
                if (dayCount <= 0)
                    return;

                if (spokesmanDataList.Count >= dayCount)
                    return;
                int count = spokesmanDataList.Count;
                for (int i = 0; i < dayCount - count; i++)
                {
                    spokesmanDataList.Add(0);
                }
            }
            GC_LoginSpokesmanDataList spokesmanMsg = new GC_LoginSpokesmanDataList();
            spokesmanMsg.SpokesmanDataList.AddRange(spokesmanDataList);
            GetPlayer().SendMessage(spokesmanMsg);
        }

        /// <summary>
        /// A daily refresh that pads and resends the list through SpokesmanLogin.
        /// </summary>
        public void SpokesmanDay()
        {
            if (!IsSpokesmanOpen())
                return;

            SpokesmanLogin();
        }

        /// <summary>
        /// Advances today's spokesman state, where 0 means padded, 1 means marked and 2 means
        /// rewarded, then resends the list without padding. The reward row id is the zero-based day
        /// index plus 1. Example: on day index 0 with an empty list, the first call appends [1]. A
        /// second call finds the 1, sets it to 2 and grants that row's drop box. An entry still at
        /// 0 changes nothing.
        /// </summary>
        public void SetParamAndGetReward()
        {
            if (!IsSpokesmanOpen())
                return;

            int dayIndex = GetDifferDays(ServerConfig.Instance.GetSpokesmanStartTime().AddMinutes(-1)) - 1;
            Tab_SpokesmanReward dayReward = DataInstance<Tab_SpokesmanReward>.Instance.GetDataById(dayIndex + 1);
            if (dayReward == null)
                return;

            List<int> spokesmanDataList = GetSpokesmanDataList();
            if (spokesmanDataList.Count - 1 >= dayIndex && spokesmanDataList[dayIndex] == 1)
            {
                spokesmanDataList[dayIndex] = 2;
                DropBoxOperator.CreateItemToUserByDropBox(this, dayReward.DropID, false);
            }
            else if (spokesmanDataList.Count - 1 < dayIndex)
            {
                spokesmanDataList.Add(1);
            }
            SpokesmanLogin(false);
        }

        /// <summary>
        /// Both window ends are exclusive, as in the other open checks.
        /// </summary>
        public bool IsSpokesmanOpen()
        {
            if (DateTime.Now > ServerConfig.Instance.GetSpokesmanStartTime() && DateTime.Now < ServerConfig.Instance.GetSpokesmanEndTime())
            {
                return true;
            }
            return false;
        }
    }
}
