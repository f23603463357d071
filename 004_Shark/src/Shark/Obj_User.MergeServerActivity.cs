/*
 * Runs the per-player side of the merge-server activities: sign-in, single recharge, cumulative
 * recharge, limited-time gift boxes, a seven-day investment plan, a recharge rebate and rank
 * rewards, plus a mission-accept helper. Progress lives in mission-data slots read and written
 * through GetMissionMD and SetMissionMD, and activity windows come from ServerConfig. Client
 * request handlers first check the window with IsMergeActTime or a tick-based trigger, then
 * validate against data tables, grant items or money, and reply with a GC_ message.
 * TickMergeActivity works the other way round: once a window is closed, it mails rewards that were
 * earned but not collected and resets slots through ClearMergeActivityDate. Rank lookups and
 * updates are handed to the ST_MergeSystem service as tasks instead of being computed here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CoreLib;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        /// <summary>
        /// Drives the after-window cleanup. It is the only method here that calls the three mail
        /// methods, and it also calls the two window-checked clear methods on every call.
        /// </summary>
        public void TickMergeActivity()
        {
            // Players without a connected session, ladder guests and robots are skipped, so
            // neither mail nor slot resets happen for them here.
            if (m_Player == null || m_Player.IsConnected() == false)
            {
                return;
            }
            if (IsLadderGuestUser)
            {
                return;
            }
            if (IsRobot())
            {
                return;
            }
            // Each mail step runs only when Now is before the start or after the end of its
            // window. MailMergeSignIn and MailMergeTotalRechargeAct also recheck IsMergeActTime
            // themselves, while MailToMergeRechargeAct relies on this check alone.
            if (System.DateTime.Now > ServerConfig.Instance.MergeSignInEndTime || System.DateTime.Now < ServerConfig.Instance.MergeSignInStartTime)
            {
                MailMergeSignIn();
            }
            if (System.DateTime.Now > ServerConfig.Instance.MergeReChargeEndTime || System.DateTime.Now < ServerConfig.Instance.MergeReChargeStartTime)
            {
                MailToMergeRechargeAct();
            }
            if (System.DateTime.Now > ServerConfig.Instance.MergeTotalRechargeEndTime || System.DateTime.Now < ServerConfig.Instance.MergeTotalRechargeStartTime)
            {
                MailMergeTotalRechargeAct();
            }
            // These two run unconditionally because each one decides internally whether its own
            // window has closed.
            ClearMergeXianShiQiangGouAct();
            ClearMergeYuanBaoTouZiAct();
        }

        /// <summary>
        /// Uses half-open windows, start inclusive and end exclusive. For example, at exactly
        /// MergeSignInEndTime the sign-in check returns false. Any index not listed falls through
        /// to false.
        /// </summary>
        public bool IsMergeActTime(int Index)
        {
            if (Index == (int)ESYHActivityIndex.MergerRecharge)
            {
                return System.DateTime.Now >= ServerConfig.Instance.MergeReChargeStartTime && System.DateTime.Now < ServerConfig.Instance.MergeReChargeEndTime;
            }
            else if ( Index == (int)ESYHActivityIndex.MergeSignIn)
            {
                return System.DateTime.Now >= ServerConfig.Instance.MergeSignInStartTime && System.DateTime.Now < ServerConfig.Instance.MergeSignInEndTime;
            }
            else if (Index == (int)ESYHActivityIndex.MergeADDLExpRateGift)
            {
                return System.DateTime.Now >= ServerConfig.Instance.MergeADDLExpRateStartTime && System.DateTime.Now < ServerConfig.Instance.MergeADDLExpRateEndTime;
            }
            else if (Index == (int)ESYHActivityIndex.MergeXianShiQiangGou)
            {
                return System.DateTime.Now >= ServerConfig.Instance.MergeXianShiQiangGouStartTime && System.DateTime.Now < ServerConfig.Instance.MergeXianShiQiangGouEndTime;
            }
            else if (Index == (int)ESYHActivityIndex.MergeTouZi)
            {
                return System.DateTime.Now >= ServerConfig.Instance.MergeTouZiStartTime && System.DateTime.Now < ServerConfig.Instance.MergeTouZiEndTime;
            }
            else if (Index == (int)ESYHActivityIndex.MergeLeiJiChongZhi)
            {
                return System.DateTime.Now >= ServerConfig.Instance.MergeTotalRechargeStartTime && System.DateTime.Now < ServerConfig.Instance.MergeTotalRechargeEndTime;
            }
            return false;
        }

        public void RefreshMergeActivityData(int TimeLimitAcId)
        {
            // The trigger row's ParamList[0] names the Tab_SYHXianYuShengHuiBase row, so the
            // trigger row needs at least one parameter.
            Tab_TriggerActivity pCurTab = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(TimeLimitAcId);
            if (pCurTab == null)
            {
                return;
            }
            Tab_SYHXianYuShengHuiBase pBase = DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById(pCurTab.ParamList[0]);
            if (pBase != null)
            {
                // Passes the trigger id on, so ClearMergeActivityDate can skip the reset when the
                // player's slot already holds this id.
                ClearMergeActivityDate(pBase, TimeLimitAcId);
            }
        }

        public void ClearMergeActivityDate(Tab_SYHXianYuShengHuiBase vBase, int TimeLimitAcId = -1)
        {
            // A base row with no StartIndexMD slot has nowhere to record which activity instance
            // the player's data belongs to, so nothing is reset.
            if (vBase.StartIndexMD <= 0)
            {
                return;
            }
            // The slot at StartIndexMD holds the activity id the player's data was last set up
            // for. For example, if it holds 3001 and TimeLimitAcId is 3001, the data is current
            // and kept. If TimeLimitAcId is the default -1, as in the mail methods, a stored 3001
            // is wiped and -1 written, and a second call then returns here.
            int nCurMergeAcId = GetMissionMD((EMissionDataId)vBase.StartIndexMD);
            if (nCurMergeAcId == TimeLimitAcId)
            {
                return;
            }

            // The world level is read before any reset so that the same value is stored next to
            // the new activity id at the end.
            int nCurWorldLvl = ServerConfig.Instance.MergeWorldLvl;
            // Each activity type clears only its own progress slots. MergeADDLExpRateGift has
            // none, so for it only the two bookkeeping slots below change.
            if (vBase.ID == (int)ESYHActivityIndex.MergeSignIn)
            {
                //连续登陆任务ID
                SetMissionMD(EMissionDataId.MD_SIGN_TIMES, 0);
                //连续登陆领取ID
                SetMissionMD(EMissionDataId.MD_SIGN_IRREGULAR, 0);
            }
            else if (vBase.ID == (int)ESYHActivityIndex.MergerRecharge)
            {
                SetMissionMD(EMissionDataId.MD_SIGN_TIMES_RECHARGE, 0);
            }
            else if (vBase.ID == (int)ESYHActivityIndex.MergeADDLExpRateGift)
            {
            }
            else if (vBase.ID == (int)ESYHActivityIndex.MergeXianShiQiangGou)
            {
                SetMissionMD(EMissionDataId.MD_MERGE_XIANSHIQIANGGOU, 0);
            }
            else if (vBase.ID == (int)ESYHActivityIndex.MergeTouZi)
            {
                SetMissionMD(EMissionDataId.MD_MERGE_START_TIME, 0);
                SetMissionMD(EMissionDataId.MD_MERGE_DAY_COUNT, 0);
            }
            else if (vBase.ID == (int)ESYHActivityIndex.MergeLeiJiChongZhi)
            {
                // For cumulative recharge, the reset is done by RefreshMergeRechargeData with the
                // same trigger id, which recomputes the reward stage.
                RefreshMergeRechargeData(TimeLimitAcId);
            }
            // Written last, so the stored id and world level describe the state that was just
            // reset.
            SetMissionMD((EMissionDataId)vBase.StartIndexMD, TimeLimitAcId);
            SetMissionMD((EMissionDataId)vBase.StartWordLevelMd, nCurWorldLvl);
        }

        public void RefreshMergeRechargeData(int TimeLimitAcId)
        {
            // Recomputes which cumulative-recharge reward row applies to this trigger and stores
            // its id in the base row's RewardMD slot, or 0 when none fits.
            Tab_TriggerActivity pCurTab = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(TimeLimitAcId);
            if (pCurTab == null)
            {
                return;
            }
            Tab_RechargeAndConsumeBase pBase = DataInstance<Tab_RechargeAndConsumeBase>.Instance.GetDataById(pCurTab.ParamList[0]);
            if (pBase != null)
            {
                int nWorldLvl = 0;
                nWorldLvl = ServerConfig.Instance.MergeWorldLvl;
                // Walks every Tab_SYHRechargeAndConsumeReward row. A row qualifies when its BaseId
                // matches trigger ParamList[0], its Param matches ParamList[2], and the merge
                // world level is at least its LevelLimit. pStage is overwritten on each match, so
                // the last qualifying row the enumerator yields is kept.
                Dictionary<int, Tab_SYHRechargeAndConsumeReward>.Enumerator mm = DataInstance<Tab_SYHRechargeAndConsumeReward>.Instance.GetData().GetEnumerator();
                Tab_SYHRechargeAndConsumeReward pStage = null;
                while (mm.MoveNext())
                {
                    Tab_SYHRechargeAndConsumeReward tab = mm.Current.Value;
                    if (tab != null)
                    {
                        // Indexing ParamList[2] requires the trigger row to carry at least three
                        // parameters.
                        if (tab.BaseId == pCurTab.ParamList[0] && tab.Param == pCurTab.ParamList[2])
                        {
                            if (nWorldLvl >= tab.LevelLimit)
                            {
                                pStage = tab;
                            }
                        }
                    }
                }
                // The LEFT and RIGHT slots are zeroed only when a stage is found. When none is
                // found, only RewardMD is set to 0.
                if (pStage != null)
                {
                    SetMissionMD(EMissionDataId.MD_MERGE_RECHARGE_LEFT, 0);
                    SetMissionMD(EMissionDataId.MD_MERGE_RECHARGE_RIGHT, 0);
                    SetMissionMD((EMissionDataId)pBase.RewardMD, pStage.ID);
                }
                else
                {
                    SetMissionMD((EMissionDataId)pBase.RewardMD, 0);
                }
            }
        }

        public void MailToMergeRechargeAct()
        {
            // Mails the single-recharge reward to a player who earned it but did not claim it. It
            // then wipes the activity slots, whether or not anything was sent.
            Tab_SYHXianYuShengHuiBase pBase = DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById((int)ESYHActivityIndex.MergerRecharge);
            if (pBase == null)
            {
                return;
            }
            // The trigger row is looked up by the activity id stored in the player's StartIndexMD
            // slot, so nothing happens when that slot no longer names a valid trigger.
            int nRealActId = GetMissionMD((EMissionDataId)pBase.StartIndexMD);
            Tab_TriggerActivity result = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(nRealActId);
            if (result == null)
            {
                return;
            }
            // MD_SIGN_TIMES_RECHARGE value 1 is the only state that produces a reward. This path
            // and MergeRewardRecharge both set it to 2, so the reward is handed out at most once
            // between resets.
            int nCurState = GetMissionMD(EMissionDataId.MD_SIGN_TIMES_RECHARGE);
            if (nCurState == 1)
            {
                // The pay tier here comes from the stored trigger's ParamList[2], while
                // MergeRewardRecharge takes it from ServerConfig.MergeRechageIndex.
                int nPay = result.ParamList[2];
                int nWorldLvl = ServerConfig.Instance.MergeWorldLvl;
                Tab_SYHXianYuShengHuiAward ptaAward = GetBonusStage((int)ESYHActivityIndex.MergerRecharge, nPay, nWorldLvl);
                if (ptaAward == null)
                {
                    // With no award stage for this pay tier and world level, the slots are wiped
                    // without mailing anything.
                    ClearMergeActivityDate(pBase);
                    return;
                }
                Tab_SYHBonusByStage ptaRewardTable = DataInstance<Tab_SYHBonusByStage>.Instance.GetDataById(ptaAward.AwardIdex);
                if (ptaRewardTable != null)
                {
                    SetMissionMD(EMissionDataId.MD_SIGN_TIMES_RECHARGE, 2);
                    string sTitle = " ";
                    string sContent = " ";
                    // The title and content fall back to a single space when mail row 760 is
                    // missing.
                    Tab_Mail tab = DataInstance<Tab_Mail>.Instance.GetDataById(760);
                    if (tab != null)
                    {
                        sTitle = tab.Title;
                        sContent = tab.Content;
                    }
                    List<int> ItemIdList = new List<int>();
                    List<int> ItemCountList = new List<int>();
                    List<bool> BindList = new List<bool>();
                    // ItemIDList and ItemNumList are read as parallel lists, so ItemNumList must
                    // be at least as long. Entries with id 0 or below are skipped, and every item
                    // is marked bound.
                    for (int i = 0; i < ptaRewardTable.ItemIDList.Count; i++)
                    {
                        if (ptaRewardTable.ItemIDList[i] > 0)
                        {
                            ItemIdList.Add(ptaRewardTable.ItemIDList[i]);
                            ItemCountList.Add(ptaRewardTable.ItemNumList[i]);
                            BindList.Add(true);
                        }
                    }
                    // The mail is sent only when the player's NativeWorldId equals
                    // DBConfig.WorldId.
                    if (NativeWorldId == DBConfig.WorldId)
                        MailOperator.SendMailByData(
                            m_guid.m_lGuid, sTitle, sContent, ItemIdList,
                            ItemCountList, BindList);
                }
            }
            // Runs with the default TimeLimitAcId of -1. This resets MD_SIGN_TIMES_RECHARGE to 0
            // and stores -1 as the activity id, unless -1 is already stored.
            ClearMergeActivityDate(pBase);
        }

        //合服登录活动
        public void MailMergeSignIn()
        {
            // After the sign-in window, mails every sign-in day that was reached but not yet
            // collected. Everything goes out as one mail, after which the counter and records are
            // reset.
            Tab_SYHXianYuShengHuiBase pBase = DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById((int)ESYHActivityIndex.MergeSignIn);
            if (pBase == null)
            {
                return;
            }
            // Returns while the window is still open, so collection stays with MergeSignIn during
            // the activity.
            if (IsMergeActTime((int)ESYHActivityIndex.MergeSignIn))
            {
                return;
            }
            int nCurState = GetMissionMD(EMissionDataId.MD_SIGN_TIMES);
            int nGetStateIndex = GetMissionMD(EMissionDataId.MD_SIGN_IRREGULAR);
            // MD_SIGN_TIMES counts sign-in days. At 0 there is nothing to mail, and this also
            // stops later ticks once the counter has been zeroed below.
            if (nCurState <= 0)
            {
                return;
            }

            string sTitle = string.Empty;
            string sContent = string.Empty;
            Tab_Mail pMail = DataInstance<Tab_Mail>.Instance.GetDataById(761);
            if (pMail != null)
            {
                sTitle = pMail.Title;
                sContent = pMail.Content;
            }

            List<int> ItemIdList = new List<int>();
            List<int> ItemCountList = new List<int>();
            List<bool> BindList = new List<bool>();
            // Stages run from 1 up to the day count, and stage n uses award row StartId + n. For
            // example, with 3 days and StartId 500, rows 501, 502 and 503 are tried, and stages
            // whose record check returns false are skipped.
            for (int nStage = 1; nStage <= nCurState; nStage++)
            {
                if (GetTreasureRecord(nStage, (int)EMissionDataId.MD_SIGN_IRREGULAR) == false)
                {
                    continue;
                }
                // The record is set before the award lookups, so a stage whose award or bonus row
                // is missing is still marked and will not be retried.
                SetTreasureRecord(nStage, (int)EMissionDataId.MD_SIGN_IRREGULAR);
                Tab_SYHXianYuShengHuiAward ptaAward = DataInstance<Tab_SYHXianYuShengHuiAward>.Instance.GetDataById(pBase.StartId + nStage);
                if (ptaAward == null)
                {
                    continue;
                }
                Tab_SYHBonusByStage ptaRewardTable = DataInstance<Tab_SYHBonusByStage>.Instance.GetDataById(ptaAward.AwardIdex);
                if (ptaRewardTable == null)
                {
                    continue;
                }
                for (int i = 0; i < ptaRewardTable.ItemIDList.Count; i++)
                {
                    if (ptaRewardTable.ItemIDList[i] > 0)
                    {
                        ItemIdList.Add(ptaRewardTable.ItemIDList[i]);
                        ItemCountList.Add(ptaRewardTable.ItemNumList[i]);
                        BindList.Add(true);
                    }
                }
            }

            // All stages are merged into one mail, which is sent only when at least one item was
            // collected and the player's NativeWorldId matches DBConfig.WorldId.
            if (ItemIdList.Count > 0)
            {
                if (NativeWorldId == DBConfig.WorldId)
                    MailOperator.SendMailByData(m_guid.m_lGuid, sTitle, sContent, ItemIdList, ItemCountList, BindList);
            }
            // ClearMergeActivityDate may return early when the stored id is already -1. The
            // explicit zeroing that follows makes sure the day count is cleared anyway.
            ClearMergeActivityDate(pBase);
            SetMissionMD(EMissionDataId.MD_SIGN_TIMES, 0);
        }

        public void MailMergeTotalRechargeAct()
        {
            // After the cumulative-recharge window closes, hands the payout to
            // MailToRechargeOrConsume and then wipes the activity slots. This only happens while
            // the stored activity id still resolves to a trigger row.
            Tab_SYHXianYuShengHuiBase pBase = DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById((int)ESYHActivityIndex.MergeLeiJiChongZhi);
            if (pBase == null)
            {
                return;
            }
            if (IsMergeActTime((int)ESYHActivityIndex.MergeLeiJiChongZhi))
            {
                return;
            }
            int nRealActId = GetMissionMD((EMissionDataId)pBase.StartIndexMD);
            Tab_TriggerActivity result = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(nRealActId);
            if (result == null)
            {
                return;
            }
            MailToRechargeOrConsume((int)ESYHActivityIndex.MergeLeiJiChongZhi);
            ClearMergeActivityDate(pBase);
        }

        /// <summary>
        /// Outside the limited-purchase window, zeroes the bitmask of boxes bought, so the next
        /// window starts with nothing marked.
        /// </summary>
        public void ClearMergeXianShiQiangGouAct()
        {
            if (IsMergeActTime((int)ESYHActivityIndex.MergeXianShiQiangGou))
            {
                return;
            }
            SetMissionMD(EMissionDataId.MD_MERGE_XIANSHIQIANGGOU, 0);
        }

        public void ClearMergeYuanBaoTouZiAct()
        {
            // MD_MERGE_START_TIME holds the investment purchase date packed as (year - 2000) *
            // 10000 + month * 100 + day, or 0 when nothing was bought.
            int nStartTime = GetMissionMD(EMissionDataId.MD_MERGE_START_TIME);
            System.DateTime CurEndTime = new System.DateTime(1, 1, 1);
            if (nStartTime > 0)
            {
                // A purchased plan ends seven days after midnight of its start date. Without a
                // purchase, the configured MergeTouZiEndTime is used instead.
                System.DateTime StartDate = new System.DateTime(nStartTime / 10000 + 2000, nStartTime / 100 % 100, nStartTime % 100);
                CurEndTime = StartDate.AddDays(7);
            }
            else
            {
                CurEndTime = ServerConfig.Instance.MergeTouZiEndTime;
            }
            // Start date, claimed-day bitmask and plan type are cleared together, so a later
            // BuyMergeTouZi sees a player with no plan.
            if (System.DateTime.Now > CurEndTime || System.DateTime.Now < ServerConfig.Instance.MergeTouZiStartTime)
            {
                SetMissionMD(EMissionDataId.MD_MERGE_START_TIME, 0);
                SetMissionMD(EMissionDataId.MD_MERGE_DAY_COUNT, 0);
                SetMissionMD(EMissionDataId.MD_MERGE_TOUZI_TYPE, 0);
            }
        }

        public void CheckMergeSignIn()
        {
            // Adds one to the sign-in day count the first time it is called in a new day during
            // the window. Calls made while IsInOtherWorld is true are ignored.
            if (IsMergeActTime((int)ESYHActivityIndex.MergeSignIn) == false || IsInOtherWorld())
            {
                return;
            }
            //刷新
            int nOldTime = GetMissionMD(EMissionDataId.MD_TIME_SIGN_TIMES);
            // CheckRefreshTime returns a value different from the stored one only when a daily
            // refresh is due. That difference is what allows one increment per day.
            int nNewTime = TimeCheck.CheckRefreshTime(nOldTime, ERefreshType.ERT_Day);
            if (nOldTime != nNewTime)
            {
                SetMissionMD(EMissionDataId.MD_TIME_SIGN_TIMES, nNewTime);
                int nOldState = GetMissionMD(EMissionDataId.MD_SIGN_TIMES);
                SetMissionMD(EMissionDataId.MD_SIGN_TIMES, nOldState + 1);
            }
        }

        public void MergeSignIn(int Index)
        {
            // Claims sign-in day Index into the bag. It requires the window to be open, Index to
            // be no greater than the current day count, and the day's record check to pass.
            if (IsMergeActTime((int)ESYHActivityIndex.MergeSignIn) == false)
            {
                return;
            }
            Tab_SYHXianYuShengHuiBase pBase = DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById((int)ESYHActivityIndex.MergeSignIn);
            if (pBase == null)
            {
                return;
            }
            int nRealActId = GetMissionMD((EMissionDataId)pBase.StartIndexMD);
            int nCurState = GetMissionMD(EMissionDataId.MD_SIGN_TIMES);
            // A day can be claimed only once the count has reached it. For example, with 2 days
            // counted, Index 3 is refused.
            if (Index > nCurState)
            {
                return;
            }
            if (GetTreasureRecord(Index, (int)EMissionDataId.MD_SIGN_IRREGULAR) == false)
            {
                return;
            }
            Tab_SYHXianYuShengHuiAward pTab = DataInstance<Tab_SYHXianYuShengHuiAward>.Instance.GetDataById(pBase.StartId + Index);
            if (pTab == null)
            {
                return;
            }
            // The award row must also lie inside the base row's StartId..EndId range, even when a
            // row with that id exists.
            if (pBase.StartId + Index > pBase.EndId)
            {
                return;
            }
            Tab_SYHBonusByStage pRewardTable = DataInstance<Tab_SYHBonusByStage>.Instance.GetDataById(pTab.AwardIdex);
            if (pRewardTable == null)
            {
                return;
            }
            // The grant goes ahead only when IsBagFull returns true for this reward table.
            // Otherwise it returns with nothing changed.
            if (IsBagFull(pRewardTable) == false)
            {
                return;
            }
            // The day is marked before the items are created, so a repeated request for the same
            // Index fails the record check above.
            SetTreasureRecord(Index, (int)EMissionDataId.MD_SIGN_IRREGULAR);
            for (int i = 0; i < pRewardTable.ItemIDList.Count; i++)
            {
                if (pRewardTable.ItemIDList[i] > 0)
                {
                    ItemOperator.CreateItemToBag(this, pRewardTable.ItemIDList[i], pRewardTable.ItemNumList[i], true, EItemSource.ES_MergeActivitysignIn);
                }
            }
            global::LogSystem.BeHavior.Info("[MergeActivityLogin]: GuidId: {0}, Level: {1}, VipLvl: {2}, CombatPower: {3},BonusByStageId: {4}",
                                        GetGuid().m_lGuid, Level, GetVipLvl(), m_nCombatPower, pTab.AwardIdex);

            // An empty GC_TimeLimitActivity_Ret is sent after a successful claim only. Refused
            // requests get no reply.
            GC_TimeLimitActivity_Ret send = new GC_TimeLimitActivity_Ret();
            GetPlayer().SendMessage(send);
        }

        public void GetMergeRechargeActivity()
        {
            // Client entry for claiming the single-recharge reward. It checks the window and the
            // base row, and then MergeRewardRecharge does the work without rechecking the window.
            if (IsMergeActTime((int)ESYHActivityIndex.MergerRecharge) == false)
            {
                return;
            }
            Tab_SYHXianYuShengHuiBase pBase = DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById((int)ESYHActivityIndex.MergerRecharge);
            if (pBase == null)
            {
                return;
            }
            MergeRewardRecharge();
        }

        public void MergeRewardRecharge()
        {
            // Only state 1 pays. Setting it to 2 before the items are created keeps a repeated
            // request from paying twice, and MailToMergeRechargeAct uses the same states.
            int nCurState = GetMissionMD(EMissionDataId.MD_SIGN_TIMES_RECHARGE);
            if (nCurState == 1)
            {
                Tab_SYHXianYuShengHuiBase pBase = DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById((int)ESYHActivityIndex.MergerRecharge);
                // The pay tier comes from the server-wide MergeRechageIndex, which is combined
                // with the merge world level to pick the award stage.
                int nPay = ServerConfig.Instance.MergeRechageIndex;
                if (pBase != null)
                {
                    int nWorldLvl = ServerConfig.Instance.MergeWorldLvl;
                    Tab_SYHXianYuShengHuiAward ptaAward = GetBonusStage((int)ESYHActivityIndex.MergerRecharge, nPay, nWorldLvl);
                    if (ptaAward == null)
                    {
                        return;
                    }
                    Tab_SYHBonusByStage ptaRewardTable = DataInstance<Tab_SYHBonusByStage>.Instance.GetDataById(ptaAward.AwardIdex);
                    if (ptaRewardTable != null)
                    {
                        // When IsBagFull returns false, the state stays at 1, so the claim can be
                        // retried later or picked up by the after-window mail.
                        if (IsBagFull(ptaRewardTable) == false)
                        {
                            return;
                        }
                        SetMissionMD(EMissionDataId.MD_SIGN_TIMES_RECHARGE, 2);
                        for (int i = 0; i < ptaRewardTable.ItemIDList.Count; i++)
                        {
                            if (ptaRewardTable.ItemIDList[i] > 0)
                            {
                                ItemOperator.CreateItemToBag(this, ptaRewardTable.ItemIDList[i], ptaRewardTable.ItemNumList[i], true);
                            }
                        }
                        GC_TimeLimitActivity_Ret send = new GC_TimeLimitActivity_Ret();
                        GetPlayer().SendMessage(send);
                    }
                }
            }
        }

        public void BuyMergeGiftBox(int nRewardStage)
        {
            // Buys one stage of a limited-time gift box with coupon money during the window. The
            // bought stage is recorded as a bit in MD_MERGE_XIANSHIQIANGGOU.
            if (IsMergeActTime((int)ESYHActivityIndex.MergeXianShiQiangGou) == false)
            {
                return;
            }
            //判断等级是否可以购买此礼包
            int nWorldLvl = ServerConfig.Instance.MergeWorldLvl;
            var ActBox = DataInstance<Tab_SYHXianShiBox>.Instance.ListData;
            Tab_SYHXianShiBox pNewFind = null;
            // Takes the first box in ListData order whose LevelLimit is strictly below the world
            // level. For example, with rows limited at 100 and then 60 and a world level of 80,
            // the second row is chosen. At a world level of exactly 60, neither row qualifies.
            for (int i = 0; i < ActBox.Count; i++)
            {
                if (nWorldLvl > ActBox[i].LevelLimit)
                {
                    pNewFind = ActBox[i];
                    break;
                }
            }
            if (pNewFind == null)
            {
                return;
            }

            EMissionDataId MdKey = EMissionDataId.MD_MERGE_XIANSHIQIANGGOU;
            // Each stage can be bought once per window. Bit nRewardStage is set after a purchase
            // and cleared by ClearMergeXianShiQiangGouAct.
            if (BitOperator.GetBitFlag(GetMissionMD(MdKey), nRewardStage) == true)
            {
                return;
            }
            // The stage must index AwardIdexList. ItemCostNumList is read with the same index, so
            // the two lists are expected to line up.
            if (pNewFind.AwardIdexList.Count <= nRewardStage || nRewardStage < 0)
            {
                return;
            }

            MONEYTYPE eMoneyType = MONEYTYPE.MT_COUPON;
            int nCost = pNewFind.ItemCostNumList[nRewardStage];
            // Both money checks must pass before anything is changed. Money is removed only after
            // the bag check further down.
            if (CanDelMoneyByPwdStage(eMoneyType, nCost) == false)
            {
                return;
            }
            if (CanDelMoney(eMoneyType, nCost) == false)
            {
                return;
            }

            Tab_SYHBonusByStage ptaRewardTable = DataInstance<Tab_SYHBonusByStage>.Instance.GetDataById(pNewFind.AwardIdexList[nRewardStage]);
            if (ptaRewardTable != null)
            {
                if (IsBagFull(ptaRewardTable) == false)
                {
                    return;
                }
                // Deduction, item creation, setting the bit and the reply happen in that order,
                // and only when the bonus row exists and IsBagFull returns true.
                DelMoney(eMoneyType, nCost, EMoneySource.EMS_BuyMergeGift);
                GC_BuyMergeGiftBox sendBoxData = new GC_BuyMergeGiftBox();
                for (int i = 0; i < ptaRewardTable.ItemIDList.Count; i++)
                {
                    // Only ids equal to -1 are skipped here, whereas the other reward loops in
                    // this file skip every id of 0 or below.
                    if (ptaRewardTable.ItemIDList[i] == -1)
                    {
                        continue;
                    }
                    ItemOperator.CreateItemToBag(this, ptaRewardTable.ItemIDList[i], ptaRewardTable.ItemNumList[i], true, EItemSource.ESDetail_MergeGiftbox);
                }
                SetMissionMD(MdKey, BitOperator.SetBitFlag(GetMissionMD(MdKey), nRewardStage, true));
                GetPlayer().SendMessage(sendBoxData);
            }
        }

        public void BuyMergeTouZi(int nType)
        {
            // Buys an investment plan of type nType with coupons. The purchase is allowed only
            // when no plan was bought within the last seven days.
            if (IsMergeActTime((int)ESYHActivityIndex.MergeTouZi) == false)
            {
                return;
            }
            Tab_MergeTouZiType pTbType = DataInstance<Tab_MergeTouZiType>.Instance.GetDataById(nType);
            if (pTbType == null)
            {
                return;
            }
            int nConsumeNum = pTbType.MoneyConsum;
            int nStartTime = GetMissionMD(EMissionDataId.MD_MERGE_START_TIME);
            int nRefresh = TimeCheck.CheckRefreshTime(nStartTime, ERefreshType.ERT_Day);
            int nDaysInMonth1 = System.DateTime.DaysInMonth(nRefresh / 10000 + 2000, nRefresh / 100 % 100);
            System.DateTime StartDate = new System.DateTime(1, 1, 1);
            // With no stored start date, StartDate stays at year 1, so the elapsed-day check below
            // passes for a player who never bought.
            if (nStartTime != 0)
            {
                StartDate = new System.DateTime(nStartTime / 10000 + 2000, nStartTime / 100 % 100, nStartTime % 100);
            }
            GC_YueKa_Ret senddata = new GC_YueKa_Ret();
            // Elapsed time is truncated to whole days since midnight of the start date. For
            // example, 7.5 days gives 7, which is refused, while 8.2 days gives 8, which is
            // allowed. A refused request gets a reply with RetType left unset.
            if ((int)(System.DateTime.Now - StartDate).TotalDays > 7)
            {
                if (CanDelMoneyByPwdStage(MONEYTYPE.MT_COUPON, nConsumeNum) == false)
                {
                    return;
                }
                // RetType 2 reports a successful purchase and 6 that CanDelMoney refused the
                // deduction.
                if (CanDelMoney(MONEYTYPE.MT_COUPON, nConsumeNum, false, false))
                {
                    DelMoney(MONEYTYPE.MT_COUPON, nConsumeNum, EMoneySource.EMS_BuyMergeTouZi);
                    // The new start date is the value returned by CheckRefreshTime, stored in the
                    // same packed form that ClearMergeYuanBaoTouZiAct and MergeTouZiReward decode.
                    // The day bitmask is reset and the plan type is recorded.
                    SetMissionMD(EMissionDataId.MD_MERGE_START_TIME, nRefresh);
                    SetMissionMD(EMissionDataId.MD_MERGE_DAY_COUNT, 0);
                    SetMissionMD(EMissionDataId.MD_MERGE_TOUZI_TYPE, nType);
                    senddata.RetType = 2;
                    senddata.YueKaStage = 0;
                    ChatOperator.SendSystemBroadCast(1521, ESystemMessageType.MergeTouZi, false, false, new[] { UserName, GetGuid().m_lGuid.ToString() });
                    LogSystem.YuanBaoChange.Info("[mergeTouZiBuy]: Account: {0}, Name: {1}, Level: {2}, VipLvl: {3}, DelYuanBao: {4}",
                                         GetPlayer().GetObjLogin().Account, Name, Level, GetVipLvl(), nConsumeNum);
                }
                else
                {
                    senddata.RetType = 6;
                }
            }
            // Every path that gets past the window and type checks replies, and IsMergeTouZi tells
            // the client which feature the GC_YueKa_Ret belongs to.
            senddata.IsMergeTouZi = true;
            GetPlayer().SendMessage(senddata);
        }

        public void MergeTouZiReward(int nTimes)
        {
            // Pays the YuanBao for one day of the purchased investment plan. nTimes is a
            // Tab_MergeTouZi row id whose RewardDay is the day number.
            Tab_MergeTouZi pTable = DataInstance<Tab_MergeTouZi>.Instance.GetDataById(nTimes);
            if (pTable == null)
            {
                return;
            }
            if (pTable.RewardDay < 0 || pTable.RewardDay > TEN_TIMES_PRATISE_COUNT)
            {
                return;
            }
            int nType = GetMissionMD(EMissionDataId.MD_MERGE_TOUZI_TYPE);
            // A row belongs to plan ID / 100. For example, row 203 pays only a player whose stored
            // plan type is 2.
            if (nType != pTable.ID / 100)
            {
                return;
            }
            int nDay = pTable.RewardDay;
            GC_YueKa_Ret sendData = new GC_YueKa_Ret();
            int nStartTime = GetMissionMD(EMissionDataId.MD_MERGE_START_TIME);
            int nRefresh = TimeCheck.CheckRefreshTime(nStartTime, ERefreshType.ERT_Day);
            int nDaysInMonth = System.DateTime.DaysInMonth(nRefresh / 10000 + 2000, nRefresh / 100 % 100);
            System.DateTime StartDate = new System.DateTime(1, 1, 1);
            if (nStartTime != 0)
            {
                StartDate = new System.DateTime(nStartTime / 10000 + 2000, nStartTime / 100 % 100, nStartTime % 100);
            }
            int nCurSta = GetMissionMD(EMissionDataId.MD_MERGE_DAY_COUNT);
            // Bit nDay of MD_MERGE_DAY_COUNT marks a day already paid, and an already-paid day
            // gets RetType 5.
            if (BitOperator.GetBitFlag(nCurSta, nDay) == false)
            {
                // Whole days elapsed since the start date must be between nDay - 1 and 7,
                // otherwise the reply is RetType 4. For day 0 the lower bound is -1, so it can be
                // paid any time in the first eight days.
                if ((int)(System.DateTime.Now - StartDate).TotalDays >= nDay - 1 && (int)(System.DateTime.Now - StartDate).TotalDays <= 7)
                {
                    // The day-0 reward can be collected on any day inside the range accepted
                    // above.
                    if (nDay == 0 && BitOperator.GetBitFlag(nCurSta, nDay) == false)
                    {
                        AddMoney(MONEYTYPE.MT_YUANBAO, pTable.MoneyNum, EMoneySource.EMS_MergeTouZi);
                        sendData.RetType = 1;
                        int nResult = BitOperator.SetBitFlag(nCurSta, nDay);
                        SetMissionMD(EMissionDataId.MD_MERGE_DAY_COUNT, nResult);
                        sendData.YueKaStage = nResult;
                    	LogSystem.YuanBaoChange.Info("[mergeTouZiGet]: Account: {0}, Name: {1}, Level: {2}, VipLvl: {3}, Days: {4}",
                                     GetPlayer().GetObjLogin().Account, Name, Level, GetVipLvl(), nDay.ToString());
                    }
                    else if (nDay != 0 && BitOperator.GetBitFlag(nCurSta, nDay) == false && (int)(System.DateTime.Now - StartDate).TotalDays == nDay - 1)
                    {
                        // A day n above 0 pays only when exactly n - 1 whole days have elapsed.
                        // For example, day 3 pays only while the elapsed count is 2, and any other
                        // count inside the range gets RetType 3.
                        AddMoney(MONEYTYPE.MT_YUANBAO, pTable.MoneyNum, EMoneySource.EMS_MergeTouZi);
                        sendData.RetType = 1;
                        int nResult = BitOperator.SetBitFlag(nCurSta, nDay);
                        SetMissionMD(EMissionDataId.MD_MERGE_DAY_COUNT, nResult);
                        sendData.YueKaStage = nResult;
                        LogSystem.YuanBaoChange.Info("[mergeTouZiGet]: Account: {0}, Name: {1}, Level: {2}, VipLvl: {3}, Days: {4}",
                                      GetPlayer().GetObjLogin().Account, Name, Level, GetVipLvl(), pTable.ID.ToString());
                    }
                    else
                    {
                        sendData.RetType = 3;
                    }
                }
                else
                {
                    sendData.RetType = 4;
                }
            }
            else
            {
                sendData.RetType = 5;
            }
            sendData.IsMergeTouZi = true;
            GetPlayer().SendMessage(sendData);
        }

        public bool IsMergeDirectBuyOpen()
        {
            // The MergeDirectBuy window is compared in raw ticks with both ends inclusive, unlike
            // the half-open DateTime windows in IsMergeActTime.
            if (ServerConfig.Instance.MergeDirectBuy == null)
            {
                return false;
            }
            var time = System.DateTime.Now.Ticks;
            return time >= ServerConfig.Instance.MergeDirectBuy.StartTime && time <= ServerConfig.Instance.MergeDirectBuy.EndTime;
        }

        public bool IsMergeRechargeOpen(out int activityId)
        {
            activityId = 0;
            // Looks up the recharge trigger registered with kind 105.
            var trigger = ServerConfig.Instance.GetRechargeTriggerWithKind(105);
            if (trigger == null)
            {
                return false;
            }
            // activityId is filled in as soon as a trigger exists, so callers also receive it when
            // false is returned because the time is outside the window.
            activityId = trigger.ActivityId;
            var time = System.DateTime.Now.Ticks;
            return time >= trigger.StartTime && time <= trigger.EndTime;
        }

        public void SyncMergeRechargeData(int activityId, int action, int param = 0)
        {
            // Sends the action, the activity id, an optional parameter and the player's current
            // rebate record to the client in one message.
            GC_MergeRechargeActivity_Ret msg = new GC_MergeRechargeActivity_Ret()
            {
                Action = action,
                ActivityId = activityId,
                Param = param,
                Data = GetMergeRechargeActivityData(activityId)
            };
            GetPlayer().SendMessage(msg);
        }

        public void RewardMergeRecharge(int activityId, int rewardId)
        {
            // Claims one rebate tier. The tier must not be claimed yet, the running YuanBao total
            // must reach its Glod threshold, and its group and world-level range must match
            // ServerConfig.MergeRecharge.
            SMDRechargeActivityData data = GetMergeRechargeActivityData(activityId);
            if (data.Rewards.Contains(rewardId))
            {
                return;
            }
            Tab_MergeRecharge table = DataInstance<Tab_MergeRecharge>.Instance.GetDataById(rewardId);
            if (table == null || data.YuanBao < table.Glod ||
                table.Index != ServerConfig.Instance.MergeRecharge.Group ||
                table.WorldLvMin > ServerConfig.Instance.MergeRecharge.WorldLv ||
                table.WorldLvMax < ServerConfig.Instance.MergeRecharge.WorldLv)
            {
                return;
            }
            // The tier is recorded before items are created, so a repeated request returns at the
            // Contains check.
            data.Rewards.Add(rewardId);
            // The class item is picked by MenPai divided by TEN_TIMES_PRATISE_COUNT, minus one.
            // For example, a quotient of 2 reads entry 1 of ItemByJobList.
            int itemId = table.ItemByJobList[MenPai / TEN_TIMES_PRATISE_COUNT - 1];
            if (itemId > 0)
            {
                ItemOperator.CreateItemToBag(this, itemId, 1, true, EItemSource.EMRA_Reward);
            }
            for (int i = 0; i < table.RewardItemIdList.Count; i++)
            {
                // Reward entries with a non-positive id or count are skipped. Items are bound and
                // created without a bag-space check.
                if (table.RewardItemIdList[i] <= 0 || table.RewardItemNumList[i] <= 0)
                {
                    continue;
                }
                ItemOperator.CreateItemToBag(this, table.RewardItemIdList[i], table.RewardItemNumList[i], true, EItemSource.EMRA_Reward);
            }
        }

        //发送未领取的合服充值返利
        public void SendMissingMergeRechargeReward(int activityId)
        {
            // Nothing is sent when mail row 2510 is missing.
            SMDRechargeActivityData data = GetMergeRechargeActivityData(activityId);
            Tab_Mail mail = DataInstance<Tab_Mail>.Instance.GetDataById(2510);
            if (mail == null)
            {
                return;
            }
            List<int> items = new List<int>();
            List<int> counts = new List<int>();
            List<bool> binds = new List<bool>();
            foreach (var table in DataInstance<Tab_MergeRecharge>.Instance.ListData)
            {
                // Applies the same group and world-level filter as RewardMergeRecharge, so only
                // tiers the player could have claimed by hand are considered.
                if (table.Index != ServerConfig.Instance.MergeRecharge.Group ||
                    table.WorldLvMin > ServerConfig.Instance.MergeRecharge.WorldLv ||
                    table.WorldLvMax < ServerConfig.Instance.MergeRecharge.WorldLv)
                {
                    continue;
                }
                if (data.Rewards.Contains(table.Id) || data.YuanBao < table.Glod)
                {
                    continue;
                }
                // Every qualifying tier is marked claimed while the rewards are collected, so the
                // same tiers are not mailed again on a later call.
                data.Rewards.Add(table.Id);
                for (int i = 0; i < table.RewardItemIdList.Count; i++)
                {
                    if (table.RewardItemIdList[i] < 0 || table.RewardItemNumList[i] < 0)
                    {
                        continue;
                    }
                    items.Add(table.RewardItemIdList[i]);
                    counts.Add(table.RewardItemNumList[i]);
                    binds.Add(true);
                }
            }
            // All tiers go into one mail, which is sent only when at least one item was collected.
            if (items.Count > 0)
            {
                MailOperator.SendMailByData(GetGuid().m_lGuid, mail.Title, mail.Content, items, counts, binds);
            }
        }

        public void UpdateMergeRechargeActivityData(int yuanbao)
        {
            // Adds a recharge amount to the rebate total, but only while the kind-105 trigger
            // window is open. Amounts added outside the window are not counted.
            int activityId;
            if (!IsMergeRechargeOpen(out activityId))
            {
                return;
            }
            SMDRechargeActivityData data = GetMergeRechargeActivityData(activityId);
            data.YuanBao += yuanbao;
        }

        public void HandleMergeRankRequest(int activityId, int action, int param)
        {
            // Dispatches a rank-activity request by action after checking the trigger's tick
            // window, with both ends inclusive. Unknown actions do nothing.
            SMDActivityTrigger trigger = ServerConfig.Instance.GetMergeRankTrigger(activityId);
            if (trigger == null)
            {
                return;
            }
            long now = System.DateTime.Now.Ticks;
            if (now < trigger.StartTime || now > trigger.EndTime)
            {
                return;
            }
            switch ((EMergeRankAction)action)
            {
                case EMergeRankAction.EMERA_Data:
                    RequestMergeRankData(activityId, trigger.Kind);
                    break;
                case EMergeRankAction.EMERA_Reward:
                    // Rank rewards can be requested only during the last day before the trigger's
                    // EndTime. For example, with an EndTime at midnight, requests are accepted
                    // from the previous midnight onward.
                    if (now < new System.DateTime(trigger.EndTime).AddDays(-1).Ticks)
                    {
                        break;
                    }
                    FindMergeRankTask findRankTask = new FindMergeRankTask()
                    {
                        ActivityId = activityId,
                        UserGuid = GetGuid().m_lGuid,
                        RankKind = trigger.Kind
                    };
                    // The lookup of the player's rank is queued as a FindMergeRankTask on the
                    // ST_MergeSystem service rather than done here.
                    ServiceManager.Instance.ReceiveTask(ServiceType.ST_MergeSystem, findRankTask);
                    break;
                case EMergeRankAction.EMERA_DailyGift:
                    RewardMergeRankDailyGift(trigger);
                    break;
            }
        }

        public void SyncMergeRank(int activityId, int action, int param, SMDRankActivityData data, SMDRankUnit unit = null)
        {
            // When no unit is given, the player's own entry is found in data.RankList and sent
            // along with the list.
            GC_MergeRankActivity_Ret msg = new GC_MergeRankActivity_Ret()
            {
                Action = action,
                ActivityId = activityId,
                Param = param,
                Data = data,
                Unit = unit
            };
            if (unit == null)
            {
                if (data != null)
                {
                    for (int i = 0; i < data.RankList.Count; i++)
                    {
                        if (data.RankList[i].Guid == GetGuid().m_lGuid)
                        {
                            // The entry is passed through RankTool.CloneRankUnit and the rank is
                            // set on the result. The rank is the list position plus one, so index
                            // 0 is reported as rank 1.
                            msg.Unit = RankTool.CloneRankUnit(data.RankList[i]);
                            msg.Unit.IntParam3 = i + 1;
                            break;
                        }
                    }
                }
            }
            GetPlayer().SendMessage(msg);
        }

        public void RequestMergeRankData(int activityId, int rankKind)
        {
            // Queues the rank fetch on the ST_MergeSystem service. This method sends nothing to
            // the client itself.
            GetMergeRankTask task = new GetMergeRankTask()
            {
                ActivityId = activityId,
                UserGuid = GetGuid().m_lGuid,
                RankKind = rankKind
            };
            ServiceManager.Instance.ReceiveTask(ServiceType.ST_MergeSystem, task);
        }

        public void RewardMergeRank(int activityId, int rankIndex, SMDRankUnit unit)
        {
            // Grants the rank reward for rankIndex, records the grant through the merge service,
            // and echoes the updated unit to the client.
            SMDActivityTrigger trigger = ServerConfig.Instance.GetMergeRankTrigger(activityId);
            if (trigger == null)
            {
                return;
            }
            Tab_MergeRankReward table = RankService.Instance.FindMergeRankRewardTable(trigger, rankIndex);
            if (table == null)
            {
                return;
            }
            int rewardTypeCount = 0;
            // Counts reward entries with a positive id as the bag slots needed. For example, ids
            // {a, b, 0} need two free slots, and with fewer slots the player gets tip 58001 and
            // nothing changes.
            for (int i = 0; i < table.ItemIDList.Count; i++)
            {
                if (table.ItemIDList[i] > 0)
                {
                    rewardTypeCount += 1;
                }
            }
            if (AvailableBagSize < rewardTypeCount)
            {
                SendServerTips("#{58001}");
                return;
            }
            for (int i = 0; i < table.ItemIDList.Count; i++)
            {
                if (table.ItemIDList[i] <= 0 || table.ItemNumList[i] <= 0)
                {
                    continue;
                }
                ItemOperator.CreateItemToBag(this, table.ItemIDList[i], table.ItemNumList[i], true, EItemSource.EMR_RankReward);
            }
            // The grant is recorded through an UpdateMergeRankTask with RewardState 1, and the
            // unit passed in is marked with IntParam4 = 1 before it is synced back.
            UpdateMergeRankTask updateRankTask = new UpdateMergeRankTask()
            {
                UserGuid = GetGuid().m_lGuid,
                RankKind = trigger.Kind,
                RewardState = 1
            };
            ServiceManager.Instance.ReceiveTask(ServiceType.ST_MergeSystem, updateRankTask);
            unit.IntParam4 = 1;
            SyncMergeRank(activityId, (int)EMergeRankAction.EMERA_Reward, rankIndex, null, unit);
        }

        private void RewardMergeRankDailyGift(SMDActivityTrigger trigger)
        {
            Tab_MergeRankReward table = RankService.Instance.FindMergeRankRewardTable(trigger, -1, 1); //天赐对应的Rank值为-1
            if (table == null)
            {
                return;
            }
            // Each rank kind has its own daily slot, MD_MERGE_RANK_1 + (Kind - 50). For example,
            // kind 52 uses MD_MERGE_RANK_1 + 2, and kinds that fall outside RANK_1..RANK_10 are
            // refused.
            int kindIndex = trigger.Kind - 50;
            int missionId = (int)(EMissionDataId.MD_MERGE_RANK_1) + kindIndex;
            if (missionId < (int)EMissionDataId.MD_MERGE_RANK_1 || missionId > (int)EMissionDataId.MD_MERGE_RANK_10)
            {
                return;
            }
            int oldTime = GetMissionMD((EMissionDataId)missionId);
            int newTime = TimeCheck.CheckRefreshTime(oldTime, ERefreshType.ERT_Day);
            // The gift can be collected once per daily refresh. An unchanged CheckRefreshTime
            // value means today's gift is already taken, and tip 13653 is shown.
            if (oldTime == newTime)
            {
                SendServerTips("#{13653}");
                return;
            }
            // The new time is stored before the items are created, so a repeated request the same
            // day hits the check above.
            SetMissionMD((EMissionDataId)missionId, newTime);
            for (int i = 0; i < table.ItemIDList.Count; i++)
            {
                if (table.ItemIDList[i] <= 0 || table.ItemNumList[i] <= 0)
                {
                    continue;
                }
                ItemOperator.CreateItemToBag(this, table.ItemIDList[i], table.ItemNumList[i], true, EItemSource.EMR_RankReward);
            }
            SyncMergeRank(trigger.ActivityId, (int)EMergeRankAction.EMERA_DailyGift, 0, null);
        }

        public bool Mission_Accept(int nMissionId, bool bIsCallByTeam = false, int nSelectNum = 1, bool bIsCheck = true)
        {
            // A request that does not come from the team path first has its mission id passed
            // through CheckTeamSyncMission. With bIsCheck false, CheckAccept is skipped and the
            // mission is accepted directly.
            if (!bIsCallByTeam)
            {
                nMissionId = CheckTeamSyncMission(nMissionId);
            }

            if (bIsCheck && !CheckAccept(nMissionId))
            {
                return false;
            }

            OnMissionAccept(nMissionId, bIsCallByTeam, nSelectNum);
            return true;
        }
    }
}
