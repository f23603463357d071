/*
 * Per-player handlers for several limited-time events: a staged shop paid in money, festival boss
 * sync, a layered treasure-place activity and world-cup betting with its shop. Treasure-place
 * progress lives only in mission-data slots: current layer, one running score, four per-layer box
 * bitmasks and a packed last-join date and time. SetTreasurePlaceMissionMD earns score from
 * mission counts, GetCangBaoGift spends that progress on boxes, NextTreasurePlaceLayer moves up a
 * layer, and the clear methods first mail unclaimed rewards and then zero the slots. World-cup
 * bets are kept in WorldCupCurMatch and debited locally, and each bet or point grant is forwarded
 * as a task to the side DB service.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using Lidgren.Network;
using CoreLib;
using static LogSystem;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        /// <summary>
        /// Buys num units of a staged shop entry, spending ConsumNum per unit of ConsumType money.
        /// The player's running purchase count for the entry is kept in a mission-data slot whose
        /// id is derived from mdStart.
        /// </summary>
        public void ShopByMoney(Tab_SYHFestivalShopByStage vShop, int num, int mdStart)
        {
            if (vShop == null)
                return;

            // num must be at least 1 and can never exceed the per-entry CountLimit, even before
            // the running count is checked.
            if (num < 1 || num > vShop.CountLimit)
                return;

            // Each shop entry owns one mission-data slot, counted from mdStart. For example,
            // mdStart 500 and ShopId 3 give slot 502.
            int mdId = mdStart + vShop.ShopId - 1;
            int mdCount = GetMissionMD((EMissionDataId)mdId);
            if (mdCount < 0)
                return;

            // Rejects the whole request if it would pass the limit, instead of selling fewer
            // units. With CountLimit 5, 4 already bought and num 2, 6 > 5 and nothing is sold.
            if (mdCount + num > vShop.CountLimit)
                return;

            // MenPai divided by TEN_TIMES_PRATISE_COUNT, minus one, picks which ItemIDList entry
            // is granted. A quotient of 2 gives index 1, and an entry of -1 means nothing is sold
            // to this player.
            int daoJuIndex = MenPai / TEN_TIMES_PRATISE_COUNT - 1;
            int gainItemId = vShop.ItemIDList[daoJuIndex];
            if (gainItemId == -1)
                return;

            // Both checks use the full price ConsumNum * num. For example, 50 per unit times 3
            // units checks and deducts 150.
            if (!CanDelMoneyByPwdStage((MONEYTYPE)(vShop.ConsumType), vShop.ConsumNum * num)) return;
            if (!CanDelMoney((MONEYTYPE)(vShop.ConsumType), vShop.ConsumNum * num)) return;
            DelMoney((MONEYTYPE)(vShop.ConsumType), vShop.ConsumNum * num, EMoneySource.System_Reduce);
            int itemNum = this.GetItemBag().GetItemCountById(vShop.ConsumItemId);
            // The new count is written before the item is created, so the purchase is recorded
            // even if item creation does something unexpected.
            SetMissionMD((EMissionDataId)mdId, mdCount + num);
            ItemOperator.CreateItemToBag(this, gainItemId, num, true, EItemSource.DragonBoatFestivalExchange,false);
            BeHavior.Info("[DragonBoatFestivalExchar]: GuidId: {0}, Level: {1}, VipLvl: {2}, CombatPower: {3},ItemId: {4},MoneyNum: {5},MoneyType: {6}",
                GetGuid().m_lGuid, Level, GetVipLvl(), m_nCombatPower, gainItemId, vShop.ConsumNum, vShop.ConsumType);
            // An empty reply is sent after a successful purchase. Early returns send nothing back
            // to the client.
            GC_TimeLimitActivity_Ret RetMsg = new GC_TimeLimitActivity_Ret();
            GetPlayer().SendMessage(RetMsg); ;
        }
        /// <summary>
        /// Pushes the global scene boss list to this player. It is copied into a fresh message each
        /// time, so the message always reflects GlobalDataService at the moment of the call.
        /// </summary>
        public void SceneBossNumChange()
        {
            GC_SyncFestivalBossData vData = new GC_SyncFestivalBossData();
            vData.BossData.AddRange(GlobalDataService.SceneBossInfo);
            GetPlayer().SendMessage(vData);
        }
        /// <summary>
        /// Runs the per-activity housekeeping checks one after another. Only the treasure-place
        /// check is defined here.
        /// </summary>
        public void CheckAllYunYingActivity()
        {
            CheckTreasurePlaceData();
            CheckBaiWanJiJieData();
            CheckBaiWanJiJieData2();
        }
        /// <summary>
        /// Advances the player one treasure-place layer once every box on the current layer counts
        /// as done. It then converts mission progress already made past the old layer's limit into
        /// score for the new layer.
        /// </summary>
        public void NextTreasurePlaceLayer()
        {
            if (!IsTreasurePlaceTime())
                return;

            int curLayer = GetMissionMD(EMissionDataId.TreasurePlaceLayerId);
            // Layer 4 is the last value reached. GetLayerState has no box tag for it, so no
            // further advance is attempted.
            if (curLayer == 4)
                return;

            List<Tab_SYHCangBaoHuiAward> LastLayerBoxList = GetCurLayerGift();

            List<bool> bFormCurRecord = new List<bool>();

            EMissionDataId eCurTag = GetLayerState(curLayer);
            for (int i = 0; i < LastLayerBoxList.Count; i++)
            {
                Tab_SYHCangBaoHuiAward serverData = LastLayerBoxList[i];
                // Each box has two reward slots, GetIndex and GetIndex + 1. A box counts as done
                // here when the record lookup is false for either of them.
                bool LastGet_b1 = !GetTreasureRecord(serverData.GetIndex, (int)eCurTag);
                bool LastGet_b2 = !GetTreasureRecord(serverData.GetIndex + 1, (int)eCurTag);
                bFormCurRecord.Add(LastGet_b1 || LastGet_b2);
            }

            // If the current layer has no boxes for this world level, the list is empty, bCanNext
            // stays true and the player advances immediately.
            bool bCanNext = true;
            for (int i = 0; i < bFormCurRecord.Count; i++)
            {
                if (!bFormCurRecord[i])
                    bCanNext = false;
            }

            if (bCanNext)
            {
                SetMissionMD(EMissionDataId.TreasurePlaceLayerId, curLayer + 1);
                var enumerator = DataInstance<Tab_SYHCangBaoMission>.Instance.GetData().GetEnumerator();
                GC_TreasurePlace_Ret vRet;
                while (enumerator.MoveNext())
                {
                    Tab_SYHCangBaoMission missionTab = enumerator.Current.Value;
                    // When a mission's limit list has no entry for the new layer, the break stops
                    // the scan of every remaining mission, not just this one.
                    if (curLayer + 1 >= missionTab.CountLimitList.Count)
                        break;

                    int cur_times = GetMissionMD((EMissionDataId)missionTab.MDId);
                    int cur_index_limit = missionTab.CountLimitList[curLayer];

                    // Counts above the old layer's limit up to the new layer's limit become score.
                    // With limits [5, 10, ...] at layer 0, a count of 12 credits 10 - 5 = 5 times,
                    // a count of 8 credits 3, and a count of exactly 5 credits nothing.
                    if (cur_times > cur_index_limit)
                    {
                        int score_times = 0;
                        int next_index_limit = missionTab.CountLimitList[curLayer + 1];
                        if (cur_times > next_index_limit)
                            score_times = next_index_limit - cur_index_limit;
                        else
                            score_times = cur_times - cur_index_limit;

                        int iScore_ = GetMissionMD(EMissionDataId.TreasurePlaceScore);
                        SetMissionMD(EMissionDataId.TreasurePlaceScore, iScore_ + missionTab.Score * score_times);
                    }
                }

                // OptType 1 tells the client the layer changed. Nothing is sent when the player
                // cannot advance.
                vRet = new GC_TreasurePlace_Ret();
                vRet.OptType = 1;
                GetPlayer().SendMessage(vRet);
            }
        }
        /// <summary>
        /// Maps layers 0 to 3 to their box bitmask slots. Any other layer, including 4, yields
        /// EMissionDataId.Max.
        /// </summary>
        public EMissionDataId GetLayerState(int nLayer)
        {
            EMissionDataId eCurTag = EMissionDataId.Max;
            switch (nLayer)
            {
                case 0:
                    eCurTag = EMissionDataId.TreasurePlaceBoxTag1;
                    break;
                case 1:
                    eCurTag = EMissionDataId.TreasurePlaceBoxTag2;
                    break;
                case 2:
                    eCurTag = EMissionDataId.TreasurePlaceBoxTag3;
                    break;
                case 3:
                    eCurTag = EMissionDataId.TreasurePlaceBoxTag4;
                    break;
            }

            return eCurTag;
        }
        /// <summary>
        /// Returns the boxes of the player's current layer that match the configured award set and
        /// the configured world level. The result is sorted by ascending TargetPoint.
        /// </summary>
        List<Tab_SYHCangBaoHuiAward> GetCurLayerGift()
        {
            List<Tab_SYHCangBaoHuiAward> BoxList = new List<Tab_SYHCangBaoHuiAward>();

            int layerId = GetMissionMD(EMissionDataId.TreasurePlaceLayerId);
            int numOfIndex = ServerConfig.Instance.TreasurePlaceNumOfIndex;
            int worldLvl = ServerConfig.Instance.TreasurePlaceWorldLvl;

            var enumerator = DataInstance<Tab_SYHCangBaoHuiAward>.Instance.GetData().GetEnumerator();
            while (enumerator.MoveNext())
            {
                Tab_SYHCangBaoHuiAward cabinData_ = enumerator.Current.Value;
                if (cabinData_.LayerId != layerId
                    || cabinData_.AwardIndex != numOfIndex)
                    continue;

                // The level range is inclusive at both ends. With MinLevel 40 and MaxLevel 60,
                // world levels 40 through 60 match.
                if (cabinData_.MinLevel > worldLvl || cabinData_.MaxLevel < worldLvl)
                    continue;

                BoxList.Add(cabinData_);
            }

            enumerator.Dispose();
            // The ascending TargetPoint order puts the hardest box last.
            BoxList.Sort((left, right) => left.TargetPoint - right.TargetPoint);
            return BoxList;
        }
        /// <summary>
        /// Claims one of the two reward slots (nIndex 0 or 1) of a treasure-place box. On success
        /// the slot is marked in the current layer's record and the slot's bonus item is granted.
        /// </summary>
        public void GetCangBaoGift(int nBoxId/*Tab_SYHCangBaoHuiAward BoxId*/, int nIndex)
        {
            if (!IsTreasurePlaceTime())
                return;

            if (nIndex < 0 || nIndex > 1)
                return;

            Tab_SYHCangBaoHuiAward CabinTab = DataInstance<Tab_SYHCangBaoHuiAward>.Instance.GetDataById(nBoxId);
            // CheckCangBaoGift also handles a null table row, so CabinTab is only dereferenced
            // after this passes.
            if (!CheckCangBaoGift(CabinTab, nIndex))
                return;

            Tab_SYHBonusByStage BonusByStageTab = DataInstance<Tab_SYHBonusByStage>.Instance.GetDataById(CabinTab.BounuID);
            if (BonusByStageTab == null)
                return;

            // nIndex chooses the bonus item by position. A bonus row shorter than nIndex + 1 in
            // either list cannot be claimed.
            if (nIndex >= BonusByStageTab.ItemIDList.Count || nIndex >= BonusByStageTab.ItemNumList.Count)
                return;

            int nItemId = BonusByStageTab.ItemIDList[nIndex];
            int nItemNum = BonusByStageTab.ItemNumList[nIndex];
            // A slot with item -1 or a non-positive count is silently ignored and is not marked as
            // claimed.
            if (nItemId != -1 && nItemNum > 0)
            {
                // Only an empty bag is refused. The slot is not recorded in that case, so the
                // player can claim again after freeing space.
                if (AvailableBagSize == 0)
                {
                    SendOperateResult(OperateResult.OR_BAG_NOSPACE);
                }
                else
                {
                    int curLayer = GetMissionMD((EMissionDataId)EMissionDataId.TreasurePlaceLayerId);
                    // The record is set before the item is created, keyed by the layer read here.
                    // CheckCangBaoGift has already confirmed the box belongs to that layer.
                    SetTreasureRecord(CabinTab.GetIndex + nIndex, (int)GetLayerState(curLayer));
                    ItemOperator.CreateItemToBag(this, BonusByStageTab.ItemIDList[nIndex], BonusByStageTab.ItemNumList[nIndex], true, EItemSource.TreasurePlaceBonus,false);
                    // OptType 0 tells the client a box reward was taken.
                    GC_TreasurePlace_Ret vRet = new GC_TreasurePlace_Ret();
                    vRet.OptType = 0;
                    GetPlayer().SendMessage(vRet);
                }
            }
        }
        /// <summary>
        /// Decides whether a box slot may be claimed. The row must exist and the configured world
        /// level must be in its range. The slot record must be true under the current layer's tag,
        /// the box must belong to that layer, and the score must reach its TargetPoint.
        /// </summary>
        bool CheckCangBaoGift(Tab_SYHCangBaoHuiAward vBoxTab, int nIndex)
        {
            bool bCorrect = true;
            if (vBoxTab == null)
            {
                bCorrect = false;
            }
            else if (ServerConfig.Instance.TreasurePlaceWorldLvl < vBoxTab.MinLevel
                || ServerConfig.Instance.TreasurePlaceWorldLvl > vBoxTab.MaxLevel)
            {
                bCorrect = false;
            }
            else
            {
                int curLayer = GetMissionMD((EMissionDataId)EMissionDataId.TreasurePlaceLayerId);
                // The box must belong to the player's current layer, and is checked against that
                // layer's tag.
                bool bCorrect_ = GetTreasureRecord(vBoxTab.GetIndex + nIndex, (int)GetLayerState(curLayer));
                if (!bCorrect_ || vBoxTab.LayerId != curLayer)
                {
                    bCorrect = false;
                }
                else
                {
                    int iScore_ = GetMissionMD(EMissionDataId.TreasurePlaceScore);
                    // The score is a running total and is not spent. A box with TargetPoint 300
                    // opens once the score is 300 or more.
                    if (vBoxTab.TargetPoint > iScore_)
                        bCorrect = false;
                }
            }
            return bCorrect;
        }
        /// <summary>
        /// Outside the activity window, all treasure-place data is cleared. Inside it, data left
        /// over from an earlier run is cleared when the stored last-join time is earlier than the
        /// current start time.
        /// </summary>
        public void CheckTreasurePlaceData()
        {
            if (!IsTreasurePlaceTime())
            {
                ClearTreasurePlaceData();
                return;
            }

            int nTime1 = GetMissionMD(EMissionDataId.TreasurePlaceYearMonAndDay);
            int nTime2 = GetMissionMD(EMissionDataId.TreasurePlaceHourMinuAndSec);
            // A zero in either packed slot means no join time is recorded, so the staleness check
            // is skipped.
            if (nTime1 != 0 && nTime2 != 0)
            {
                DateTime lastActivityTime = GetLastJoinActivityTime(nTime1, nTime2);
                if (lastActivityTime.Ticks < ServerConfig.Instance.TreasurePlaceStartTime.Ticks)
                {
                    ClearTreasurePlaceDataInTime();
                }
            }
        }
        /// <summary>
        /// Unpacks two decimal-packed integers into a DateTime. The date is split as value / 10000
        /// for the year, the middle two digits for the month and the last two for the day. The time
        /// is split the same way, so 123456 gives 12:34:56. Out-of-range parts make the DateTime
        /// constructor throw.
        /// </summary>
        DateTime GetLastJoinActivityTime(int nTime_Year_Month_Day, int nTime_Hour_Minute_Second)
        {
            int Yuear = nTime_Year_Month_Day / 10000;
            int Month = (nTime_Year_Month_Day % 10000) / 100;
            int Day = nTime_Year_Month_Day % 100;

            int Hour = nTime_Hour_Minute_Second / 10000;
            int Minute = (nTime_Hour_Minute_Second % 10000) / 100;
            int Second = nTime_Hour_Minute_Second % 100;
            return new DateTime(Yuear, Month, Day, Hour, Minute, Second);
        }
        /// <summary>
        /// Resets treasure-place progress without checking the activity window. The mail step must
        /// run first because it reads the score and box bitmasks that are zeroed below.
        /// </summary>
        public void ClearTreasurePlaceDataInTime()
        {
            SendTreasurePlaceNoGetMail();
            var enumerator = DataInstance<Tab_SYHCangBaoMission>.Instance.GetData().GetEnumerator();
            while (enumerator.MoveNext())
            {
                Tab_SYHCangBaoMission ActivityTab = enumerator.Current.Value;
                // Each mission's progress slot is taken from its table row, so every configured
                // mission is reset.
                SetMissionMD((EMissionDataId)ActivityTab.MDId, 0);
            }

            SetMissionMD(EMissionDataId.TreasurePlaceLayerId, 0);
            SetMissionMD(EMissionDataId.TreasurePlaceScore, 0);
            SetMissionMD(EMissionDataId.TreasurePlaceBoxTag1, 0);
            SetMissionMD(EMissionDataId.TreasurePlaceBoxTag2, 0);
            SetMissionMD(EMissionDataId.TreasurePlaceBoxTag3, 0);
            SetMissionMD(EMissionDataId.TreasurePlaceBoxTag4, 0);
        }
        /// <summary>
        /// Same reset as ClearTreasurePlaceDataInTime, but it returns without doing anything while
        /// the activity window is open.
        /// </summary>
        public void ClearTreasurePlaceData()
        {
            if (IsTreasurePlaceTime())
                return;

            SendTreasurePlaceNoGetMail();
            var enumerator = DataInstance<Tab_SYHCangBaoMission>.Instance.GetData().GetEnumerator();
            while (enumerator.MoveNext())
            {
                Tab_SYHCangBaoMission ActivityTab = enumerator.Current.Value;
                SetMissionMD((EMissionDataId)ActivityTab.MDId, 0);
            }

            SetMissionMD(EMissionDataId.TreasurePlaceLayerId, 0);
            SetMissionMD(EMissionDataId.TreasurePlaceScore, 0);
            SetMissionMD(EMissionDataId.TreasurePlaceBoxTag1, 0);
            SetMissionMD(EMissionDataId.TreasurePlaceBoxTag2, 0);
            SetMissionMD(EMissionDataId.TreasurePlaceBoxTag3, 0);
            SetMissionMD(EMissionDataId.TreasurePlaceBoxTag4, 0);
        }
        /// <summary>
        /// Adds nJoinCount to a mission's count and credits score only for the part that fits under
        /// the current layer's limit. The overflow stays in the count so NextTreasurePlaceLayer can
        /// credit it later.
        /// </summary>
        public void SetTreasurePlaceMissionMD(int nMissionId, int nJoinCount)
        {
            if (!IsTreasurePlaceTime())
                return;

            Tab_SYHCangBaoMission MissionTab_ = DataInstance<Tab_SYHCangBaoMission>.Instance.GetDataById(nMissionId);
            if (MissionTab_ != null)
            {
                int curLayer = GetMissionMD(EMissionDataId.TreasurePlaceLayerId);
                int cur_times = GetMissionMD((EMissionDataId)MissionTab_.MDId);

                // A layer past the end of the mission's limit list ignores the event entirely, and
                // the count is not stored.
                if (curLayer >= MissionTab_.CountLimitList.Count)
                    return;

                // The full count is stored even past the limit. With limit 10, count 8 and
                // nJoinCount 5, the count becomes 13 while only 2 times earn score.
                SetTreasurePlaceMD(MissionTab_.MDId, cur_times + nJoinCount);
                if (cur_times < MissionTab_.CountLimitList[curLayer])
                {
                    int score_times = (cur_times + nJoinCount > MissionTab_.CountLimitList[curLayer])
                        ? MissionTab_.CountLimitList[curLayer] - cur_times
                        : nJoinCount;

                    int iScore_ = GetMissionMD(EMissionDataId.TreasurePlaceScore);
                    SetMissionMD(EMissionDataId.TreasurePlaceScore, iScore_ + MissionTab_.Score * score_times);

                    // The join time is packed as decimal digits in local time, and
                    // CheckTreasurePlaceData later decodes it. It is only refreshed when score was
                    // earned.
                    int iNowDate = DateTime.Now.Year * 10000 + DateTime.Now.Month * 100 + DateTime.Now.Day;
                    int iNowTime = DateTime.Now.Hour * 10000 + DateTime.Now.Minute * 100 + DateTime.Now.Second;
                    SetMissionMD(EMissionDataId.TreasurePlaceYearMonAndDay, iNowDate);
                    SetMissionMD(EMissionDataId.TreasurePlaceHourMinuAndSec, iNowTime);
                }

                // OptType 2 tells the client mission progress changed. It is sent even when no
                // score was added.
                GC_TreasurePlace_Ret vRet = new GC_TreasurePlace_Ret();
                vRet.OptType = 2;
                GetPlayer().SendMessage(vRet);
            }
        }
        /// <summary>
        /// The window is half-open in local time: it is active from the start time inclusive until
        /// just before the end time.
        /// </summary>
        bool IsTreasurePlaceTime()
        {
            return (ServerConfig.Instance.TreasurePlaceStartTime <= DateTime.Now
                && ServerConfig.Instance.TreasurePlaceEndTime > DateTime.Now);
        }
        /// <summary>
        /// Mails the bonus of every unclaimed box the player's score has reached. It finds the
        /// highest layer whose top box the score covers, then includes that layer and all lower
        /// layers in full plus the next layer up to the score. For example, with top targets 100,
        /// 200, 300 and 400 and a score of 250, layers 0 and 1 are mailed in full and layer 2 only
        /// for boxes with a target of 250 or less.
        /// </summary>
        void SendTreasurePlaceNoGetMail()
        {
            int iScore_ = GetMissionMD(EMissionDataId.TreasurePlaceScore);
            // A player who never scored gets no mail.
            if (iScore_ <= 0)
                return;

            int dCBoxTag1 = GetMissionMD(EMissionDataId.TreasurePlaceBoxTag1);
            int dCBoxTag2 = GetMissionMD(EMissionDataId.TreasurePlaceBoxTag2);
            int dCBoxTag3 = GetMissionMD(EMissionDataId.TreasurePlaceBoxTag3);
            int dCBoxTag4 = GetMissionMD(EMissionDataId.TreasurePlaceBoxTag4);

            List<Tab_SYHCangBaoHuiAward> NoGetList = new List<Tab_SYHCangBaoHuiAward>();
            List<Tab_SYHCangBaoHuiAward> Layer1List = GetTargetLayerGift(0);
            List<Tab_SYHCangBaoHuiAward> Layer2List = GetTargetLayerGift(1);
            List<Tab_SYHCangBaoHuiAward> Layer3List = GetTargetLayerGift(2);
            List<Tab_SYHCangBaoHuiAward> Layer4List = GetTargetLayerGift(3);
            // The branches are tested from the highest layer down, so the first layer whose last
            // (largest) TargetPoint is reached decides the branch. An empty layer list never
            // matches.
            if (Layer4List.Count > 0 &&
                iScore_ >= Layer4List[Layer4List.Count - 1].TargetPoint)
            {
                for (int i = 0; i < Layer1List.Count; i++)
                {
                    Tab_SYHCangBaoHuiAward tData1 = Layer1List[i];
                    if (!IsGetTreasurePlaceGift(dCBoxTag1, tData1))
                        NoGetList.Add(tData1);
                }

                for (int i = 0; i < Layer2List.Count; i++)
                {
                    Tab_SYHCangBaoHuiAward tData1 = Layer2List[i];
                    if (!IsGetTreasurePlaceGift(dCBoxTag2, tData1))
                        NoGetList.Add(tData1);
                }

                for (int i = 0; i < Layer3List.Count; i++)
                {
                    Tab_SYHCangBaoHuiAward tData1 = Layer3List[i];
                    if (!IsGetTreasurePlaceGift(dCBoxTag3, tData1))
                        NoGetList.Add(tData1);
                }

                for (int i = 0; i < Layer4List.Count; i++)
                {
                    Tab_SYHCangBaoHuiAward tData1 = Layer4List[i];
                    if (!IsGetTreasurePlaceGift(dCBoxTag4, tData1))
                        NoGetList.Add(tData1);
                }
                SendNoGetMail(NoGetList);
            }
            else if (Layer3List.Count > 0 &&
                iScore_ >= Layer3List[Layer3List.Count - 1].TargetPoint)
            {
                for (int i = 0; i < Layer1List.Count; i++)
                {
                    Tab_SYHCangBaoHuiAward tData1 = Layer1List[i];
                    if (!IsGetTreasurePlaceGift(dCBoxTag1, tData1))
                        NoGetList.Add(tData1);
                }

                for (int i = 0; i < Layer2List.Count; i++)
                {
                    Tab_SYHCangBaoHuiAward tData1 = Layer2List[i];
                    if (!IsGetTreasurePlaceGift(dCBoxTag2, tData1))
                        NoGetList.Add(tData1);
                }

                for (int i = 0; i < Layer3List.Count; i++)
                {
                    Tab_SYHCangBaoHuiAward tData1 = Layer3List[i];
                    if (!IsGetTreasurePlaceGift(dCBoxTag3, tData1))
                        NoGetList.Add(tData1);
                }

                for (int i = 0; i < Layer4List.Count; i++)
                {
                    Tab_SYHCangBaoHuiAward tData1 = Layer4List[i];
                    // The break relies on the ascending TargetPoint sort from GetTargetLayerGift.
                    // Once one box is out of reach, every later box is too.
                    if (iScore_ < tData1.TargetPoint)
                        break;

                    if (!IsGetTreasurePlaceGift(dCBoxTag4, tData1))
                        NoGetList.Add(tData1);
                }
                SendNoGetMail(NoGetList);
            }
            else if (Layer2List.Count > 0 &&
                iScore_ >= Layer2List[Layer2List.Count - 1].TargetPoint)
            {
                for (int i = 0; i < Layer1List.Count; i++)
                {
                    Tab_SYHCangBaoHuiAward tData1 = Layer1List[i];
                    if (!IsGetTreasurePlaceGift(dCBoxTag1, tData1))
                        NoGetList.Add(tData1);
                }

                for (int i = 0; i < Layer2List.Count; i++)
                {
                    Tab_SYHCangBaoHuiAward tData1 = Layer2List[i];
                    if (!IsGetTreasurePlaceGift(dCBoxTag2, tData1))
                        NoGetList.Add(tData1);
                }

                for (int i = 0; i < Layer3List.Count; i++)
                {
                    Tab_SYHCangBaoHuiAward tData1 = Layer3List[i];
                    if (iScore_ < tData1.TargetPoint)
                        break;

                    if (!IsGetTreasurePlaceGift(dCBoxTag3, tData1))
                        NoGetList.Add(tData1);
                }
                SendNoGetMail(NoGetList);
            }
            else if (Layer1List.Count > 0 &&
                iScore_ >= Layer1List[Layer1List.Count - 1].TargetPoint)
            {
                for (int i = 0; i < Layer1List.Count; i++)
                {
                    Tab_SYHCangBaoHuiAward tData1 = Layer1List[i];
                    if (!IsGetTreasurePlaceGift(dCBoxTag1, tData1))
                        NoGetList.Add(tData1);
                }

                for (int i = 0; i < Layer2List.Count; i++)
                {
                    Tab_SYHCangBaoHuiAward tData1 = Layer2List[i];
                    if (iScore_ < tData1.TargetPoint)
                        break;

                    if (!IsGetTreasurePlaceGift(dCBoxTag2, tData1))
                        NoGetList.Add(tData1);
                }
                SendNoGetMail(NoGetList);
            }
            else
            {
                for (int i = 0; i < Layer1List.Count; i++)
                {
                    Tab_SYHCangBaoHuiAward tData1 = Layer1List[i];
                    if (iScore_ < tData1.TargetPoint)
                        break;

                    if (!IsGetTreasurePlaceGift(dCBoxTag1, tData1))
                        NoGetList.Add(tData1);
                }
                SendNoGetMail(NoGetList);
            }
        }
        /// <summary>
        /// Sends one mail holding the first bonus item of each listed box, all bound. An empty list
        /// sends nothing, and boxes whose bonus row is missing are skipped.
        /// </summary>
        void SendNoGetMail(List<Tab_SYHCangBaoHuiAward> vNoGetLsit)
        {
            if (vNoGetLsit.Count > 0)
            {
                // The mail title and body come from a fixed template row. If that row is absent,
                // no mail is sent.
                Tab_Mail MailTab = DataInstance<Tab_Mail>.Instance.GetDataById(730);
                if (MailTab != null)
                {
                    string title = MailTab.Title;
                    string content = MailTab.Content;

                    List<int> giftItems = new List<int>();
                    List<int> giftCount = new List<int>();
                    List<bool> bBind = new List<bool>();
                    for (int i = 0; i < vNoGetLsit.Count; i++)
                    {
                        Tab_SYHCangBaoHuiAward data_ = vNoGetLsit[i];
                        Tab_SYHBonusByStage vBonus = DataInstance<Tab_SYHBonusByStage>.Instance.GetDataById(data_.BounuID);
                        if (vBonus != null)
                        {
                            giftItems.Add(vBonus.ItemIDList[0]);
                            giftCount.Add(vBonus.ItemNumList[0]);
                            bBind.Add(true);
                        }
                    }

                    // The mail is only sent when the player's native world id equals the
                    // configured DB world id. Otherwise the rewards are not mailed at all.
                    if (NativeWorldId == DBConfig.WorldId)
                    MailOperator.SendMailByData(GetGuid().m_lGuid, title, content, giftItems, giftCount, bBind, new List<MONEYTYPE>(),
                        new List<int>());
                }
            }
        }
        /// <summary>
        /// A box counts as claimed when either of its two slot bits, GetIndex or GetIndex + 1, is
        /// set in the layer bitmask.
        /// </summary>
        bool IsGetTreasurePlaceGift(int nTag, Tab_SYHCangBaoHuiAward vData)
        {
            bool bIsGet1 = BitOperator.GetBitFlag(nTag, vData.GetIndex);
            bool bIsGet2 = BitOperator.GetBitFlag(nTag, vData.GetIndex + 1);
            return bIsGet1 || bIsGet2;
        }
        /// <summary>
        /// Same filter and sort as GetCurLayerGift, but for any given layer instead of the player's
        /// current one.
        /// </summary>
        List<Tab_SYHCangBaoHuiAward> GetTargetLayerGift(int nLayer)
        {
            List<Tab_SYHCangBaoHuiAward> boxList = new List<Tab_SYHCangBaoHuiAward>();
            int numOfIndex = ServerConfig.Instance.TreasurePlaceNumOfIndex;
            int worldLvl = ServerConfig.Instance.TreasurePlaceWorldLvl;

            var enumerator = DataInstance<Tab_SYHCangBaoHuiAward>.Instance.GetData().GetEnumerator();
            while (enumerator.MoveNext())
            {
                Tab_SYHCangBaoHuiAward tabBox = enumerator.Current.Value;
                if (tabBox.LayerId != nLayer || tabBox.AwardIndex != numOfIndex)
                    continue;

                if (tabBox.MinLevel > worldLvl
                    || tabBox.MaxLevel < worldLvl)
                    continue;

                boxList.Add(tabBox);
            }

            boxList.Sort((left, right) => left.TargetPoint - right.TargetPoint);
            return boxList;
        }
        /// <summary>
        /// Dispatches a client data request while the world cup is active. Type 1 asks the DB
        /// service for bet data and type 3 asks it for the ranking, so those replies come back
        /// asynchronously. Type 2 answers with shop data directly, and any other value is ignored.
        /// </summary>
        public void RequestWorldCupData(int nType)
        {
            if (!WorldCupTool.IsWorldCupActive())
                return;

            if (nType == 1)
            {
                RequestWorldCupBetDataTask task = new RequestWorldCupBetDataTask();
                task.lUserGuid = GetGuid().m_lGuid;
                CoreLib.ServiceManager.Instance.ReceiveTask(ServiceType.SIDE_DB_SERVER, task);
            }
            else if (nType == 2)
            {
                RetWorldShopData();
            }
            else if (nType == 3)
            {
                RequestWorldCupRankTask task = new RequestWorldCupRankTask();
                task.lUserGuid = GetGuid().m_lGuid;
                CoreLib.ServiceManager.Instance.ReceiveTask(ServiceType.SIDE_DB_SERVER, task);
            }
        }
        /// <summary>
        /// Sends the world-cup shop catalogue with this player's purchase counts, plus the reward
        /// lists of the rank bounds.
        /// </summary>
        public void RetWorldShopData()
        {
            // If the daily refresh point moved past the stored check time, purchase counts are
            // reset before they are read below.
            int iTime = TimeCheck.CheckRefreshTime(WorldCupShopCheckTime, ERefreshType.Dayily);
            if (iTime != WorldCupShopCheckTime)
            {
                ClearWorldCupShopList(iTime);
            }

            GC_WorldCupShopData_Ret vRet = new GC_WorldCupShopData_Ret();
            var enumerator = DataInstance<Tab_WorldCupShop>.Instance.GetData().GetEnumerator();
            while (enumerator.MoveNext())
            {
                GCWorldCupShopData vData = new GCWorldCupShopData();
                vData.Id = enumerator.Current.Key;
                vData.Type = enumerator.Current.Value.Type;
                vData.ItemId = enumerator.Current.Value.ItemID;
                vData.MoneyCost = enumerator.Current.Value.MonstCost;
                vData.Limit = enumerator.Current.Value.Limit;
                vData.BuyCount = GetWorldCupShopBuyCount(enumerator.Current.Key);
                vRet.WorldCupShopData.Add(vData);
            }
            enumerator.Dispose();

            var rankBoundsEnumerator = DataInstance<Tab_WorldCupRankBounds>.Instance.GetData().GetEnumerator();
            while (rankBoundsEnumerator.MoveNext())
            {
                // Rank bound rows with a key below 100 are left out of the reply.
                if (rankBoundsEnumerator.Current.Key < 100)
                    continue;

                GCWorldCupRankReward vReward = new GCWorldCupRankReward();
                for (int i = 0; i < rankBoundsEnumerator.Current.Value.ItemIdList.Count; i++)
                {
                    // Only positive item ids are sent. Each count is taken from the same position
                    // as its item, so the two lists stay aligned.
                    if (rankBoundsEnumerator.Current.Value.ItemIdList[i] > 0)
                    {
                        vReward.RewardItemList.Add(rankBoundsEnumerator.Current.Value.ItemIdList[i]);
                        vReward.RewardItemCount.Add(rankBoundsEnumerator.Current.Value.ItemCountList[i]);
                    }
                }
                vRet.WorldCupItemUseList.Add(vReward);
            }
            rankBoundsEnumerator.Dispose();

            GetPlayer().SendMessage(vRet);
        }
        /// <summary>
        /// Places nPoint world-cup points on one outcome (type 1 to 3) of the current global match.
        /// Points are deducted here, the per-outcome total is kept in WorldCupCurMatch, and the
        /// stake is forwarded to the DB service.
        /// </summary>
        public void BetWorldCup(int nMatchId, int nPoint, int nType)
        {
            if (!WorldCupTool.CanWorldCupBet())
                return;

            if (nMatchId != GlobalDataService.WorldCupMatchId)
                return;

            if (nPoint <= 0)
                return;

            if (nType < 1 || nType > 3)
                return;

            Tab_WorldCupMatch MatchTab = DataInstance<Tab_WorldCupMatch>.Instance.GetDataById(nMatchId);
            if (MatchTab == null)
                return;

            DateTime EndTime = WorldCupTool.GetWorldCupBetEndTime(MatchTab.MatchBeginTime);
            if (DateTime.Now >= EndTime)
                return;

            EWorldCupBetType eType = (EWorldCupBetType)nType;
            // A draw bet is refused for matches that cannot end in a draw.
            if (eType == EWorldCupBetType.WCBT_DRAW && !MatchTab.IsMatchCanDraw)
                return;

            if (!CanDelMoneyByPwdStage(MONEYTYPE.MONEY_WORLD_CUP_POINT, nPoint))
                return;

            if (!CanDelMoney(MONEYTYPE.MONEY_WORLD_CUP_POINT, nPoint))
            {
                SendServerTips("#{13502}", ETipsType.Normal);
                return;
            }

            // A record left from a different earlier match is wiped and re-keyed to this match
            // before the current stakes are read.
            if (WorldCupCurMatch.MatchId != nMatchId
                && WorldCupCurMatch.MatchId > 0)
                ResetWorldCupBetData(nMatchId);
           
            int cur_bet = GetWorldCupBetPoint(eType);
            int cur_bet_all = GetAllWorldCupBetPoint();

            // Adding to an outcome that already holds points in this match is capped across all
            // outcomes. With a cap of 1000, 300 on one side and 200 on a draw, another 600 gives
            // 1100 and is refused. A first stake on an outcome must instead be at least 100.
            if (WorldCupCurMatch.MatchId == nMatchId && cur_bet > 0)
            {
                if (nPoint + cur_bet_all > MatchTab.MaxBetCupPoint)
                    return;
            }
            else if (nPoint < 100)
            {
                return;
            }

            // The money is deducted before local state changes and before the DB task is sent.
            DelMoney(MONEYTYPE.MONEY_WORLD_CUP_POINT, nPoint, EMoneySource.WorldCup_Add);

            // When no match was recorded yet, the outcome total becomes nPoint instead of being
            // added to the value read earlier.
            if (WorldCupCurMatch.MatchId != nMatchId)
            {
                WorldCupCurMatch.MatchId = nMatchId;
                cur_bet = nPoint;
            }
            else
            {
                cur_bet += nPoint;
            }

            SetWorldCupBetPoint(cur_bet, eType);

            BetWorldCupMatchTask task = new BetWorldCupMatchTask();
            task.lUserGuid = GetGuid().m_lGuid;
            task.eType = eType;
            task.nWorldCupPoint = nPoint;
            CoreLib.ServiceManager.Instance.ReceiveTask(ServiceType.SIDE_DB_SERVER, task);

            BeHavior.Info("[WorldCupBet]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, MatchId: {4}, TargetTeam: {5}, WorldCupPoint:{6}",
                            GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), nMatchId, eType, nPoint);
        }
        /// <summary>
        /// Starts a fresh bet record for the given match with all three outcome totals at zero.
        /// </summary>
        void ResetWorldCupBetData(int nMatchId)
        {
            WorldCupCurMatch.MatchId = nMatchId;
            WorldCupCurMatch.Team1WinWorldCupPoint = 0;
            WorldCupCurMatch.Team2WinWorldCupPoint = 0;
            WorldCupCurMatch.DrawWinWorldCupPoint = 0;
        }
        /// <summary>
        /// The win outcome, and any value that is neither defeat nor draw, reads the team-1 total.
        /// </summary>
        int GetWorldCupBetPoint(EWorldCupBetType type)
        {
            int nPoint = WorldCupCurMatch.Team1WinWorldCupPoint;
            if (type == EWorldCupBetType.WCBT_DEFEAT)
                nPoint = WorldCupCurMatch.Team2WinWorldCupPoint;
            else if (type == EWorldCupBetType.WCBT_DRAW)
                nPoint = WorldCupCurMatch.DrawWinWorldCupPoint;

            return nPoint;
        }
        int GetAllWorldCupBetPoint()
        {
            int nPoint = WorldCupCurMatch.Team1WinWorldCupPoint;
            nPoint += WorldCupCurMatch.Team2WinWorldCupPoint;
            nPoint += WorldCupCurMatch.DrawWinWorldCupPoint;
            return nPoint;
        }
        /// <summary>
        /// Values other than the three bet types change nothing.
        /// </summary>
        public void SetWorldCupBetPoint(int nPoint, EWorldCupBetType type)
        {
            if (type == EWorldCupBetType.WCBT_WIN)
                WorldCupCurMatch.Team1WinWorldCupPoint = nPoint;
            else if (type == EWorldCupBetType.WCBT_DEFEAT)
                WorldCupCurMatch.Team2WinWorldCupPoint = nPoint;
            else if (type == EWorldCupBetType.WCBT_DRAW)
                WorldCupCurMatch.DrawWinWorldCupPoint = nPoint;
        }
        /// <summary>
        /// Purchase rules are handled by ShopOperator, which is expected to call
        /// OnWorldCupShopBuyItem to record the count.
        /// </summary>
        public void BuyWorldCupShopItem(int nId, int nCount)
        {
            ShopOperator.WorldCupShowBuyItem(this, nId, nCount);
        }
        /// <summary>
        /// Linear search by shop id. Items never bought report 0.
        /// </summary>
        public int GetWorldCupShopBuyCount(int nId)
        {
            for (int i = 0; i < WorldCupShopList.Count; i++)
            {
                if (WorldCupShopList[i].ShopId == nId)
                {
                    return WorldCupShopList[i].BuyCount;
                }
            }
            return 0;
        }
        /// <summary>
        /// Adds nCount to the entry's purchase count, or appends a new entry the first time the
        /// item is bought.
        /// </summary>
        public void OnWorldCupShopBuyItem(int nId, int nCount)
        {
            bool bGet = false;
            for (int i = 0; i < WorldCupShopList.Count; i++)
            {
                if (WorldCupShopList[i].ShopId == nId)
                {
                    WorldCupShopList[i].BuyCount += nCount;
                    bGet = true;
                    break;
                }
            }

            if (!bGet)
            {
                SMDWorldCupShopUnit vUint = new SMDWorldCupShopUnit();
                vUint.ShopId = nId;
                vUint.BuyCount = nCount;
                WorldCupShopList.Add(vUint);
            }
        }
        /// <summary>
        /// Stores the new refresh time and zeroes every purchase count except the entry with ShopId
        /// 32, which keeps its count across refreshes.
        /// </summary>
        public void ClearWorldCupShopList(int nTime)
        {
            WorldCupShopCheckTime = nTime;
            for (int i = 0; i < WorldCupShopList.Count; i++)
            {
                if (WorldCupShopList[i].ShopId != 32)
                {
                    WorldCupShopList[i].BuyCount = 0;
                }
            }
        }
        /// <summary>
        /// Settles the player's bet: the record is reset to the current global match, then nPoint
        /// is credited. If CanAddMoney refuses, the payout is not added.
        /// </summary>
        public void OnWorldCupBetEnd(int nPoint)
        {
            ResetWorldCupBetData(GlobalDataService.WorldCupMatchId);
            if (CanAddMoney(MONEYTYPE.MONEY_WORLD_CUP_POINT, nPoint))
                AddMoney(MONEYTYPE.MONEY_WORLD_CUP_POINT, nPoint, EMoneySource.WorldCup_Add);
        }
        /// <summary>
        /// Grants world-cup points only while betting is open. Activity points are converted at
        /// ActivityPointToWorldCupPoint and capped by the remaining activity allowance. For
        /// example, with rate 10, 5 activity points, a cap of 100 and 80 already earned, min(50,
        /// 20) gives 20.
        /// </summary>
        void AddWorldCupPoint(EWorldCupPointSource eSource, int nPoint)
        {
            if (!WorldCupTool.CanWorldCupBet())
                return;

            int point = 0;
            if(eSource == EWorldCupPointSource.ACT)
            {
                point = Math.Min(nPoint * ServerConfig.Instance.ActivityPointToWorldCupPoint,
                    ServerConfig.Instance.WorldCupMaxActivityGetWorldCupPoint - ActivityGetWorldCupPoint);
                if (point <= 0)
                    return;
            }
            else if(eSource == EWorldCupPointSource.GM)
            {
                // GM grants are converted at YuanBaoToWorldCupPoint and have no cap. Any other
                // source leaves point at 0 and returns below.
                point = nPoint * ServerConfig.Instance.YuanBaoToWorldCupPoint;
            }

            if (point <= 0)
                return;

            if (!CanAddMoney(MONEYTYPE.MONEY_WORLD_CUP_POINT, point))
                return;

            AddMoney(MONEYTYPE.MONEY_WORLD_CUP_POINT, point, EMoneySource.WorldCup_Add);

            // The local balance change is followed by a DB task carrying the same amount, together
            // with the player's guid and name.
            AddWorldCupPointTask task = new AddWorldCupPointTask();
            task.nPoint = point;
            task.lUserGuid = GetGuid().m_lGuid;
            task.strName = this.UserName;
            CoreLib.ServiceManager.Instance.ReceiveTask(ServiceType.SIDE_DB_SERVER, task);
        }
        /// <summary>
        /// Only reports the points to the DB service. The local balance is not changed here.
        /// </summary>
        public void UseItemOnGetWorldCupPoint(int nWorldCupPoint)
        {
            AddWorldCupPointTask task = new AddWorldCupPointTask();
            task.nPoint = nWorldCupPoint;
            task.lUserGuid = GetGuid().m_lGuid;
            task.strName = this.UserName;
            CoreLib.ServiceManager.Instance.ReceiveTask(ServiceType.SIDE_DB_SERVER, task);
        }
    }
}
