/*
 * Tracks each player's state for time-limited events in numbered mission-data slots
 * (GetMissionMD/SetMissionMD): whether an event is open, whether its saved progress belongs to the
 * current run, and which reward tier the server's world level unlocks. Refresh methods take a
 * trigger-activity row, compare its id with the id held in the event's index slot, and only when
 * it differs store the new id, choose a reward table row by world level and wipe progress.
 * TickXianYuShengHui checks events outside their windows, mails rewards still owed and then resets
 * their slots through ClearActivityDate. Claim state is kept either as small flags (1 claimable, 2
 * granted) or as 32-bit masks.
 */
using System;
using System.Collections.Generic;

namespace Shark 
{
    
    public partial class Obj_User : Obj_Character
    {
        #region 祥瑞送福活动
        // 低32有效
        public bool GetTreasureRecord(int Index, int Md)
        {
            // 获取状态,判定是否可领取,可领取返回true
            int valuess = GetMissionMD((EMissionDataId)Md);
            // A set bit means the reward at Index was already taken, so a clear bit returns true.
            // Example: slot value 5 (binary 101) gives true for Index 1 and false for Index 0 and
            // 2. C# masks an int shift count to its low five bits, so Index 32 tests the same bit
            // as Index 0, which is why only the low 32 indices are meaningful.
            if ((valuess & (1 << Index)) == 0)
                return true;

            return false;
        }

        public void SetTreasureRecord(int Index, int Md)
        {
            // 设置状态,此位设置为已领取
            int valuess = GetMissionMD((EMissionDataId)Md);
            // OR-ing only ever sets the bit: example, value 5 with Index 1 becomes 7. Nothing here
            // clears a single bit; the mask changes otherwise only by whole-slot writes such as
            // SetTreasureRecord1 or an activity reset.
            valuess = valuess | (1 << Index);
            SetMissionMD((EMissionDataId)Md, valuess);
        }

        public int GetTreasureRecord1(int Index)
        {
            // 获取此活动领取记录
            int nState = GetMissionMD((EMissionDataId)Index);

            // Index is cast straight to a mission-data id, so callers pass the slot number itself
            // rather than a bit position, and the whole slot value comes back.
            return nState;
        }

        public void SetTreasureRecord1(int Index, int nState)
        {
            // 设置此活动领取记录
            SetMissionMD((EMissionDataId)Index, nState);
        }

        public bool IsXianYuActTime(int Index)
        {
            // Each branch tests a half-open window, open from the configured start inclusive until
            // just before the end. An index matching no branch falls through to false.
            if (Index == (int)ACActivityType.ACTIVITY_RECHARGE)
            {
                return DateTime.Now >= ServerConfig.Instance.ActivityReChargeStartTime &&
                       DateTime.Now < ServerConfig.Instance.ActivityReChargeEndTime;
            }
            else if (Index == (int)ACActivityType.ACTIVITY_FIRE_WORKS)
            {
                return DateTime.Now >= ServerConfig.Instance.ActivityFireworkStartTime &&
                       DateTime.Now < ServerConfig.Instance.ActivityFireworkEndTime;
            }
            else if (Index == (int)ACActivityType.ACTIVITY_ALL_PEOPLE)
            {
                return DateTime.Now >= ServerConfig.Instance.ActivityAllPeopleStartTime &&
                       DateTime.Now < ServerConfig.Instance.ActivityAllPeopleEndTime;
            }
            else if (Index == (int)ACActivityType.TIMELIMIT_RANK)
            {
                return DateTime.Now >= ServerConfig.Instance.ActivityRankStartTime &&
                    DateTime.Now < ServerConfig.Instance.ActivityRankEndTime;
            }
            else if (Index == (int)ACActivityType.FESTIVAL_SIGNIN)
            {
                return DateTime.Now >= ServerConfig.Instance.DragonBoatFestivalSignInStartTime &&
                    DateTime.Now < ServerConfig.Instance.DragonBoatFestivalSignInEndTime;
            }
            else if (Index == (int)ACActivityType.FESTIVAL_MONSTER)
            {
                return DateTime.Now >= ServerConfig.Instance.DragonBoatFestivalMonsterStart &&
                    DateTime.Now < ServerConfig.Instance.DragonBoatFestivalMonsterEnd;
            }
            else if (Index == (int)ACActivityType.FESTIVAL_DROP)
            {
                return DateTime.Now >= ServerConfig.Instance.DragonBoatFestivalDropStart &&
                    DateTime.Now < ServerConfig.Instance.DragonBoatFestivalDropEnd;
            }
            else if (Index == (int)ACActivityType.FESTIVAL_EXCHANGE)
            {
                return DateTime.Now >= ServerConfig.Instance.DragonBoatFestivalExchangeStart &&
                    DateTime.Now < ServerConfig.Instance.DragonBoatFestivalExchangeEnd;
            }
            else if (Index == (int)ACActivityType.DAILY_RECHARE)
            {
                return DateTime.Now >= ServerConfig.Instance.DailyRechargeStart &&
                    DateTime.Now < ServerConfig.Instance.DailyRechargeEnd;
            }
            else if (Index == (int)ACActivityType.FES_RANDOM_SHOP)
            {
                return DateTime.Now >= ServerConfig.Instance.FesRandomShopStartTime &&
                    DateTime.Now < ServerConfig.Instance.FesRandomShopEndTime;
            }
            else if (Index == (int)ACActivityType.FES_CARNIVAL)
            {
                return DateTime.Now >= ServerConfig.Instance.FesCarnivalStartTime &&
                    DateTime.Now < ServerConfig.Instance.FesCarnivalEndTime;
            }
            else if (Index == (int)ACActivityType.LUCKYROLL_MISSION)
            {
                return DateTime.Now >= ServerConfig.Instance.LuckyRollStartTime &&
                    DateTime.Now < ServerConfig.Instance.LuckyRollEndTime;
            }
            else if (Index == (int)ACActivityType.LUCKYROLL_SHOP)
            {
                return DateTime.Now >= ServerConfig.Instance.LuckyRollShopStartTime &&
                    DateTime.Now < ServerConfig.Instance.LuckyRollShopEndTime;
            }
            else if (Index == (int)ACActivityType.FESTIVAL_SIGNIN2)
            {
                return DateTime.Now >= ServerConfig.Instance.DragonBoatFestivalSignInStartTime2 &&
                    DateTime.Now < ServerConfig.Instance.DragonBoatFestivalSignInEndTime2;
            }
            else if (Index == (int)ACActivityType.FESTIVAL_EXCHANGE2)
            {
                return DateTime.Now >= ServerConfig.Instance.DragonBoatFestivalExchangeStart2 &&
                    DateTime.Now < ServerConfig.Instance.DragonBoatFestivalExchangeEnd2;
            }
            else if (Index == (int)ACActivityType.FESTIVAL_DROP2)
            {
                return DateTime.Now >= ServerConfig.Instance.DragonBoatFestivalDropStart2 &&
                    DateTime.Now < ServerConfig.Instance.DragonBoatFestivalDropEnd2;
            }
            else if (Index == (int)ACActivityType.FESTIVAL_EXCHANGE3)
            {
                return DateTime.Now >= ServerConfig.Instance.DragonBoatFestivalExchangeStart3 &&
                    DateTime.Now < ServerConfig.Instance.DragonBoatFestivalExchangeEnd3;
            }
            else if (Index == (int)ACActivityType.FESTIVAL_DROP3)
            {
                return DateTime.Now >= ServerConfig.Instance.DragonBoatFestivalDropStart3 &&
                    DateTime.Now < ServerConfig.Instance.DragonBoatFestivalDropEnd3;
            }
            else if (Index == (int)ACActivityType.TIMELIMIT_NO1
                || Index == (int)ACActivityType.TIMELIMIT_NO2
                || Index == (int)ACActivityType.TIMELIMIT_NO3)
            {
                // The three TIMELIMIT types share one branch but read their own start and end from
                // per-index open data; a missing entry counts as closed.
                ServerConfig.ActivityOpenData openData = ServerConfig.Instance.GetActivityOpenData(Index);
                if (openData == null)
                    return false;
                return DateTime.Now >= openData.DateStart &&
                    DateTime.Now < openData.DateEnd;
            }
            return false;
        }

        /// <summary>
        /// 清空折扣商城活动数据
        /// </summary>
        public void ClearXianShiQiangGouActivity()
        {
            // Resets every mission-data id numerically between Mission1 and Mission4 inclusive, so
            // the loop depends on those enum values being contiguous.
            for (int i = (int)EMissionDataId.EMDID_XianShiQiangGouMission1; i <= (int)EMissionDataId.EMDID_XianShiQiangGouMission4; i++)
            {
                SetMissionMD((EMissionDataId)i, 0);
            }
        }

        /// <summary>
        /// 清空天降宝阁活动数据
        /// </summary>
        public void ClearTianXingBaoGeActivity()
        {
            // Resets the progress slot and turns off the highlight flag; RefreshTianXingBaoGeData
            // calls this after choosing a new table row.
            SetMissionMD((EMissionDataId)EMissionDataId.EMDID_TianXingBaoGeMission1, 0);

            SetMissionMF((EMissionFlagId)EMissionFlagId.EMFID_TianXingBaoGeMissionHightLight, false);
        }

        /// <summary>
        /// 清空仙缘宝阁阁活动数据
        /// </summary>
        public void ClearQiYuanBaoGeActivity()
        {
            SetMissionMD((EMissionDataId)EMissionDataId.EMDID_QiYuanBaoGeMission1, 0);
            SetMissionMD((EMissionDataId)EMissionDataId.EMDID_QiYuanBaoGeMission2, 0);
            // Besides the two progress slots, the free-use end time is reset to 0.
            SetQiYuanBaoGeFreeEndTime(0);
        }

        /// <summary>
        /// 清空剑宝阁阁活动数据
        /// </summary>
        public void ClearJianBaoGeActivity()
        {
            SetMissionMD((EMissionDataId)EMissionDataId.EMDID_JianBaoGeMission1, 0);
            SetMissionMD((EMissionDataId)EMissionDataId.EMDID_JianBaoGeMission2, 0);
        }

        public void ClearNiuDanJiActivity()
        {
            SetMissionMD((EMissionDataId)EMissionDataId.EMDID_NiuDanJiMission1, 0);
            SetMissionMD((EMissionDataId)EMissionDataId.EMDID_NiuDanJiMission2, 0);
        }

        /// <summary>
        /// 循环冲值活动清空数据
        /// </summary>
        public void ClearRechargeActivity(int BaseId)
        {
            // BaseId picks which recharge-and-consume slots to reset: CSDH owns the contiguous
            // range Mission1..Mission21, the other three own two slots each, and any other id
            // resets nothing.
            if (BaseId == (int)ECaiShenRechargeAndConsume.CSDH)
            {
                for (int i = (int)EMissionDataId.EMDID_RechargeAndConsumeMission1;
                    i <= (int)EMissionDataId.EMDID_RechargeAndConsumeMission21;
                    i++)
                {
                    SetMissionMD((EMissionDataId)i, 0);
                }
            }
            else if (BaseId == (int)ECaiShenRechargeAndConsume.SHJH)
            {
                SetMissionMD((EMissionDataId)EMissionDataId.EMDID_RechargeAndConsumeMission22, 0);
                SetMissionMD((EMissionDataId)EMissionDataId.EMDID_RechargeAndConsumeMission23, 0);
            }
            else if (BaseId == (int)ECaiShenRechargeAndConsume.FYCZ)
            {
                SetMissionMD((EMissionDataId)EMissionDataId.EMDID_RechargeAndConsumeMission24, 0);
                SetMissionMD((EMissionDataId)EMissionDataId.EMDID_RechargeAndConsumeMission25, 0);
            }
            else if (BaseId == (int)ECaiShenRechargeAndConsume.ZHGL)
            {
                SetMissionMD((EMissionDataId)EMissionDataId.EMDID_RechargeAndConsumeMission26, 0);
                SetMissionMD((EMissionDataId)EMissionDataId.EMDID_RechargeAndConsumeMission27, 0);
            }
        }

        public void RefreshXianShiQiangGouData(int nActivityId)
        {
            // ParamList[0] must name this activity type and ParamList[2] selects the row group in
            // the SYH table; both positions are read without a length check.
            Tab_TriggerActivity mda = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(nActivityId);
            if (mda == null)
                return;
            if (mda.ParamList[0] != (int)ETriggerActivityType.XianShiQiangGou)
                return;

            int myTrigLevelMd = GetMissionMD(EMissionDataId.EMDID_XianShiQiangGouIndexMD);
            // The index slot remembers which trigger row was last applied, so repeated calls with
            // the same trigger id leave progress untouched; only a new id resets it.
            if (myTrigLevelMd == mda.Id)
                return;

            SetMissionMD(EMissionDataId.EMDID_XianShiQiangGouIndexMD, mda.Id);

            //根据配置表刷新状态
            int myWorldLevel = ServerConfig.Instance.GetXianShiQiangGouWorld();
            Dictionary<int, Tab_SYHXianShiQiangGou>.Enumerator eita = DataInstance<Tab_SYHXianShiQiangGou>.Instance.GetData().GetEnumerator();
            Tab_SYHXianShiQiangGou eaRefreshTab = null;
            // Keeps the last row in enumeration order whose Param matches and whose LevelLimit the
            // world level reaches. Example: matching rows with LevelLimit 30, 50, 70 visited in
            // that order and world level 55 leave the 50 row; this yields the highest reached tier
            // only when rows come in ascending LevelLimit.
            while (eita.MoveNext())
            {
                Tab_SYHXianShiQiangGou eaTab = eita.Current.Value;
                if (eaTab == null)
                    continue;
                if (eaTab.Param != mda.ParamList[2])
                    continue;
                if (myWorldLevel >= eaTab.LevelLimit)
                    eaRefreshTab = eaTab;
            }

            if (eaRefreshTab != null)
            {
                SetMissionMD(EMissionDataId.EMDID_XianShiQiangGouTabIDMD, eaRefreshTab.Id);
                // The chosen row id is stored before progress slots are wiped; with no qualifying
                // row the tab slot is set to 0 and progress is left as it was.
                ClearXianShiQiangGouActivity();
            }
            else
            {
                SetMissionMD(EMissionDataId.EMDID_XianShiQiangGouTabIDMD, 0);
            }
        }

        /// <summary>
        /// Same flow as RefreshXianShiQiangGouData with its own index, tab and world-level sources;
        /// a chosen row also clears the highlight flag through ClearTianXingBaoGeActivity.
        /// </summary>
        public void RefreshTianXingBaoGeData(int nActivityId)
        {
            Tab_TriggerActivity mda = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(nActivityId);
            if (mda == null)
                return;
            if (mda.ParamList[0] != (int)ETriggerActivityType.TianXingBaoGe)
                return;

            int myTrigLevelMd = GetMissionMD(EMissionDataId.EMDID_TianXingBaoGeIndexMD);
            if (myTrigLevelMd == mda.Id)
                return;

            SetMissionMD(EMissionDataId.EMDID_TianXingBaoGeIndexMD, mda.Id);

            //根据配置表刷新状态
            int myWorldLevel = ServerConfig.Instance.GetTianXingBaoGeWorld();
            Dictionary<int, Tab_SYHTianXingBaoGe>.Enumerator eita = DataInstance<Tab_SYHTianXingBaoGe>.Instance.GetData().GetEnumerator();
            Tab_SYHTianXingBaoGe eaRefreshTab = null;
            while (eita.MoveNext())
            {
                Tab_SYHTianXingBaoGe eaTab = eita.Current.Value;
                if (eaTab == null)
                    continue;
                if (eaTab.Param != mda.ParamList[2])
                    continue;
                if (myWorldLevel >= eaTab.LevelLimit)
                    eaRefreshTab = eaTab;
            }

            if (eaRefreshTab != null)
            {
                SetMissionMD(EMissionDataId.EMDID_TianXingBaoGeTabIDMD, eaRefreshTab.ID);
                ClearTianXingBaoGeActivity();
            }
            else
            {
                SetMissionMD(EMissionDataId.EMDID_TianXingBaoGeTabIDMD, 0);
            }
        }

        /// <summary>
        /// Same flow again; a chosen row also resets the free-use end time through
        /// ClearQiYuanBaoGeActivity.
        /// </summary>
        public void RefreshQiYuanBaoGeData(int nActivityId)
        {
            Tab_TriggerActivity mda = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(nActivityId);
            if (mda == null)
                return;
            if (mda.ParamList[0] != (int)ETriggerActivityType.QiYuanBaoGe)
                return;

            int myTrigLevelMd = GetMissionMD(EMissionDataId.EMDID_QiYuanBaoGeIndexMD);
            if (myTrigLevelMd == mda.Id)
                return;

            SetMissionMD(EMissionDataId.EMDID_QiYuanBaoGeIndexMD, mda.Id);

            int myWorldLevel = ServerConfig.Instance.GetQiYuanBaoGeWorld();
            Dictionary<int, Tab_SYHQiYuanBaoGe>.Enumerator eita = DataInstance<Tab_SYHQiYuanBaoGe>.Instance.GetData().GetEnumerator();
            Tab_SYHQiYuanBaoGe eaRefreshTab = null;
            while (eita.MoveNext())
            {
                Tab_SYHQiYuanBaoGe eaTab = eita.Current.Value;
                if (eaTab == null)
                    continue;
                if (eaTab.Param != mda.ParamList[2])
                    continue;
                if (myWorldLevel >= eaTab.LevelLimit)
                    eaRefreshTab = eaTab;
            }

            if (eaRefreshTab != null)
            {
                SetMissionMD(EMissionDataId.EMDID_QiYuanBaoGeTabIDMD, eaRefreshTab.ID);
                ClearQiYuanBaoGeActivity();
            }
            else
            {
                SetMissionMD(EMissionDataId.EMDID_QiYuanBaoGeTabIDMD, 0);
            }
        }

        public void RefreshJianBaoGeData(int nActivityId)
        {
            Tab_TriggerActivity mda = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(nActivityId);
            if (mda == null)
                return;
            if (mda.ParamList[0] != (int)ETriggerActivityType.JianBaoGe)
                return;

            int myTrigLevelMd = GetMissionMD(EMissionDataId.EMDID_JianBaoGeIndexMD);
            if (myTrigLevelMd == mda.Id)
                return;

            SetMissionMD(EMissionDataId.EMDID_JianBaoGeIndexMD, mda.Id);

            // World level is read from a property here rather than a getter method.
            int myWorldLevel = ServerConfig.Instance.JianBaoGeWorld;
            Dictionary<int, Tab_SYHJianBaoGe>.Enumerator eita = DataInstance<Tab_SYHJianBaoGe>.Instance.GetData().GetEnumerator();
            Tab_SYHJianBaoGe eaRefreshTab = null;
            while (eita.MoveNext())
            {
                Tab_SYHJianBaoGe eaTab = eita.Current.Value;
                if (eaTab == null)
                    continue;
                if (eaTab.Param != mda.ParamList[2])
                    continue;
                if (myWorldLevel >= eaTab.LevelLimit)
                    eaRefreshTab = eaTab;
            }

            if (eaRefreshTab != null)
            {
                SetMissionMD(EMissionDataId.EMDID_JianBaoGeTabIDMD, eaRefreshTab.ID);
                ClearJianBaoGeActivity();
            }
            else
            {
                // When no row qualifies, this activity stores 1 in its tab slot, where the sibling
                // refresh methods store 0.
                SetMissionMD(EMissionDataId.EMDID_JianBaoGeTabIDMD, 1);
            }
        }

        public void RefreshNiuDanJiData(int nActivityId)
        {
            Tab_TriggerActivity mda = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(nActivityId);
            if (mda == null)
                return;
            if (mda.ParamList[0] != (int)ETriggerActivityType.NiuDanJi)
                return;

            int myTrigLevelMd = GetMissionMD(EMissionDataId.EMDID_NiuDanJiIndexMD);
            if (myTrigLevelMd == mda.Id)
                return;

            SetMissionMD(EMissionDataId.EMDID_NiuDanJiIndexMD, mda.Id);

            // No world-level filter applies: the last row with a matching Param in enumeration
            // order is taken regardless of LevelLimit.
            Dictionary<int, Tab_SYHNiuDanJi>.Enumerator eita = DataInstance<Tab_SYHNiuDanJi>.Instance.GetData().GetEnumerator();
            Tab_SYHNiuDanJi eaRefreshTab = null;
            while (eita.MoveNext())
            {
                Tab_SYHNiuDanJi eaTab = eita.Current.Value;
                if (eaTab == null)
                    continue;
                if (eaTab.Param != mda.ParamList[2])
                    continue;
                eaRefreshTab = eaTab;
            }

            if (eaRefreshTab != null)
            {
                SetMissionMD(EMissionDataId.EMDID_NiuDanJiTabIDMD, eaRefreshTab.ID);
                ClearNiuDanJiActivity();
            }
            else
            {
                SetMissionMD(EMissionDataId.EMDID_NiuDanJiTabIDMD, 0);
            }
        }

        /// <summary>
        /// ParamList[0] is a recharge-and-consume base id here rather than an activity type, and
        /// must exist in Tab_RechargeAndConsumeBase, whose RewardMD names the slot that receives
        /// the chosen reward row.
        /// </summary>
        public void RefreshRechargeData(int TimeLimitAcId)
        {
            Tab_TriggerActivity myAcTab = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(TimeLimitAcId);
            if (myAcTab == null)
            {
                return;
            }

            Tab_RechargeAndConsumeBase myBaseTab 
                = DataInstance<Tab_RechargeAndConsumeBase>.Instance.GetDataById(myAcTab.ParamList[0]);
            if (myBaseTab == null) 
                return;

                // Each of the four base ids has its own index slot and world-level source. For any
                // other base id there is no index check or update and the level stays 0, so only
                // rows with LevelLimit 0 or below qualify and the work repeats on every call.
                int myRefLevel = 0;
                //找到对应的活动ID
                if (myAcTab.ParamList[0] == (int)ECaiShenRechargeAndConsume.CSDH)
                {
                    if (GetMissionMD(EMissionDataId.EMDID_RechargeAndConsumeIndexMD) == myAcTab.Id)
                        return;
                    myRefLevel = ServerConfig.Instance.GetOneRechargeWorld();
                    SetMissionMD(EMissionDataId.EMDID_RechargeAndConsumeIndexMD, myAcTab.Id);
                }
                else if (myAcTab.ParamList[0] == (int)ECaiShenRechargeAndConsume.SHJH)
                {
                    if (GetMissionMD(EMissionDataId.EMDID_RechargeAndConsumeIndexMD2) == myAcTab.Id)
                        return;
                    myRefLevel = ServerConfig.Instance.GetOneConsumeWorld();
                    SetMissionMD(EMissionDataId.EMDID_RechargeAndConsumeIndexMD2, myAcTab.Id);
                }
                else if (myAcTab.ParamList[0] == (int)ECaiShenRechargeAndConsume.FYCZ)
                {
                    if (GetMissionMD(EMissionDataId.EMDID_RechargeAndConsumeIndexMD3) == myAcTab.Id)
                        return;
                    myRefLevel = ServerConfig.Instance.GetTotalRechargeWorld();
                    SetMissionMD(EMissionDataId.EMDID_RechargeAndConsumeIndexMD3, myAcTab.Id);
                }
                else if (myAcTab.ParamList[0] == (int)ECaiShenRechargeAndConsume.ZHGL)
                {
                    if (GetMissionMD(EMissionDataId.EMDID_RechargeAndConsumeIndexMD4) == myAcTab.Id)
                        return;
                    myRefLevel = ServerConfig.Instance.GetTotalConsumeWorld();
                    SetMissionMD(EMissionDataId.EMDID_RechargeAndConsumeIndexMD4, myAcTab.Id);
                }

                //根据配置表刷新状态
                Dictionary<int, Tab_SYHRechargeAndConsumeReward>.Enumerator eita = DataInstance<Tab_SYHRechargeAndConsumeReward>.Instance.GetData().GetEnumerator();
                Tab_SYHRechargeAndConsumeReward eaRefreshTab = null;
                // Rows must match both the base id and ParamList[2]; the last qualifying row in
                // enumeration order is kept, as in the other refresh methods.
                while (eita.MoveNext())
                {
                    Tab_SYHRechargeAndConsumeReward eaTab = eita.Current.Value;
                    if (eaTab == null)
                        continue;
                    if ((eaTab.BaseId != myAcTab.ParamList[0]) || (eaTab.Param != myAcTab.ParamList[2]))
                        continue;
                    if (myRefLevel >= eaTab.LevelLimit)
                        eaRefreshTab = eaTab;
                }

                if (eaRefreshTab != null)
                {
                    SetMissionMD((EMissionDataId)myBaseTab.RewardMD, eaRefreshTab.ID);
                    // Progress for the base id is wiped only after the reward slot receives the
                    // new row id; with no qualifying row the reward slot is zeroed and progress
                    // kept.
                    ClearRechargeActivity(myAcTab.ParamList[0]);
                }
                else
                {
                    SetMissionMD((EMissionDataId)myBaseTab.RewardMD, 0);
                }
        }

        /// <summary>
        /// Looks up the generic event base row by ParamList[0], picks the world-level source for
        /// that event type and passes both to ClearActivityDate, which decides whether a reset is
        /// needed.
        /// </summary>
        public void RefreshActivityData(int TimeLimitAcId)
        {
            Tab_TriggerActivity myAcTab = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(TimeLimitAcId);
            if (myAcTab == null)
            {
                return;
            }

            Tab_SYHXianYuShengHuiBase myBaseTab =
                DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById(myAcTab.ParamList[0]);
            if (myBaseTab == null)
                return;

            // Types with no branch below, such as the drop variants and LUCKYROLL_SHOP, pass level
            // 0.
            int myRefLevel = 0;
            //找到对应的活动ID
            if (myAcTab.ParamList[0] == (int) ACActivityType.ACTIVITY_RECHARGE)
            {
                myRefLevel = ServerConfig.Instance.GetWorld1();
            }
            else if (myAcTab.ParamList[0] == (int) ACActivityType.ACTIVITY_FIRE_WORKS)
            {
                myRefLevel = ServerConfig.Instance.GetWorld2();
            }
            else if (myAcTab.ParamList[0] == (int) ACActivityType.ACTIVITY_ALL_PEOPLE)
            {
                myRefLevel = ServerConfig.Instance.GetWorld3();
            }
            else if (myAcTab.ParamList[0] == (int) ACActivityType.TIMELIMIT_RANK)
            {
                myRefLevel = ServerConfig.Instance.GetWorld4();
            }
            else if (myAcTab.ParamList[0] == (int) ACActivityType.FESTIVAL_SIGNIN)
            {
                myRefLevel = ServerConfig.Instance.GetWorldLvlSignIn();
            }
            else if (myAcTab.ParamList[0] == (int) ACActivityType.FESTIVAL_MONSTER)
            {
                myRefLevel = ServerConfig.Instance.GetWorldLvlMonster();
            }
            else if (myAcTab.ParamList[0] == (int) ACActivityType.FESTIVAL_EXCHANGE)
            {
                myRefLevel = ServerConfig.Instance.GetWorldLvlExchange();
            }
            else if (myAcTab.ParamList[0] == (int)ACActivityType.DAILY_RECHARE)
            {
                myRefLevel = ServerConfig.Instance.GetDailyRechargeWorldLvl();
            }
            else if (myAcTab.ParamList[0] == (int)ACActivityType.FES_RANDOM_SHOP)
            {
                myRefLevel = ServerConfig.Instance.GetFesRandomShopWorldLvl();
            }
            else if (myAcTab.ParamList[0] == (int)ACActivityType.FES_CARNIVAL)
            {
                myRefLevel = ServerConfig.Instance.GetFesCarnivalWorldLvl();
            }
            else if (myAcTab.ParamList[0] == (int)ACActivityType.LUCKYROLL_MISSION)
            {
                myRefLevel = ServerConfig.Instance.LuckyRollWorldLvl;
            }
            else if (myAcTab.ParamList[0] == (int)ACActivityType.FESTIVAL_SIGNIN2)
            {
                myRefLevel = ServerConfig.Instance.GetWorldLvlSignIn2();
            }
            else if (myAcTab.ParamList[0] == (int)ACActivityType.FESTIVAL_EXCHANGE2)
            {
                myRefLevel = ServerConfig.Instance.GetWorldLvlExchange2();
            }
            else if (myAcTab.ParamList[0] == (int)ACActivityType.TIMELIMIT_NO1
                || myAcTab.ParamList[0] == (int)ACActivityType.TIMELIMIT_NO2
                || myAcTab.ParamList[0] == (int)ACActivityType.TIMELIMIT_NO3)
            {
                // All three TIMELIMIT types reuse the festival exchange world level.
                myRefLevel = ServerConfig.Instance.GetWorldLvlExchange();
            }

            ClearActivityDate(myBaseTab, TimeLimitAcId, myRefLevel);
        }

        private void UpdateActivityWorldLevel(Tab_SYHXianYuShengHuiBase vBase, int WorldLevel)
        {
            // Only a positive slot id is written, so a base row with no level slot configured is
            // left alone on this path.
            if(vBase.StartWordLevelMd>0)
                SetMissionMD((EMissionDataId) vBase.StartWordLevelMd, WorldLevel);
        }

        public void ClearActivityDate(Tab_SYHXianYuShengHuiBase vBase,int TimeLimitAcId = -1,int WorldLevel = -1)
        {
            // StartIndexMD holds the trigger id the event's data was last reset for. A match means
            // the same run is still going, so only the world level is refreshed and progress
            // survives.
            int myTrigLevelMD = GetMissionMD((EMissionDataId) vBase.StartIndexMD);
            if (myTrigLevelMD == TimeLimitAcId)
            {
                UpdateActivityWorldLevel(vBase, WorldLevel);
                return;
            }
            // Otherwise the run changed, or TimeLimitAcId is -1 from an end-of-event path, and the
            // event's own slots are reset according to its base ID; IDs without a branch only get
            // the two bookkeeping writes at the end.
            if (vBase.ID == 1)
            {
                SetMissionMD(EMissionDataId.EMDID_RECHARGE_FLAG, 0);
            }
            else if (vBase.ID == 2)
            {
                ClearFireWorksCount();
            }
            else if (vBase.ID == 3)
            {
                SetMissionMD(EMissionDataId.EMDID_ALL_PEOPLE_SCORE, 0);
                SetMissionMD(EMissionDataId.EMDID_ALL_PEOPLE_FIRST_TIME, 0);
                // Every mission row that has a slot (MDId not -1) is zeroed, across the whole
                // table.
                foreach (var myBase in DataInstance<Tab_SYHXianYuMission>.Instance.GetData().Values)
                {
                    if (myBase.MDId == -1)
                        continue;
                    SetMissionMD((EMissionDataId)myBase.MDId, 0);
                }
            }
            else if (vBase.ID == 4)
            {
                SetMissionMD(EMissionDataId.EMDID_ALL_PEOPLE_KILL_BOSS_TIME, 0);
            }
            else if (vBase.ID == 5)
            {
                SetMissionMD(EMissionDataId.EMDID_FESTIVAL_SIGNIN, 0);
                SetMissionMD(EMissionDataId.EMDID_FESTIVAL_SCORE, 0);
            }
            else if (vBase.ID == 8)
            {
                for (int i = (int) EMissionDataId.EMDID_FESTIVAL_EXCHANGE; i <= (int) EMissionDataId.EMDID_FESTIVAL_EXCHANGE_END; ++i)
                {
                    // Clears every slot numerically between FESTIVAL_EXCHANGE and
                    // FESTIVAL_EXCHANGE_END inclusive, relying on contiguous enum values.
                    SetMissionMD((EMissionDataId)i, 0);
                }
            }
#region 随机商城
            else if (vBase.ID == (int)ACActivityType.FES_RANDOM_SHOP)
            {
                //清空玩家购买记录
                ClearPurchaseInfo();
                // 若在新的活动期间就刷新,否则清0
                if(IsXianYuActTime((int)ACActivityType.FES_RANDOM_SHOP))
                {
                    // Purchase records are cleared first; the shop is restocked only if its window
                    // is open at this moment, otherwise the shop id slot is zeroed.
                    RefreshRandomShop(true);    // 刷出商品
                }
                else
                {
                    SetMissionMD(EMissionDataId.EMDID_RANDOM_SHOP_ID, 0);
                }
            }
            else if (vBase.ID == (int)ACActivityType.FES_CARNIVAL)
            {
                SetMissionMD(EMissionDataId.EMDID_IS_FES_CARNIVAL_OPEN, 0);
                SetMissionMD(EMissionDataId.EMDID_FES_CARNIVAL_DAY, 0);
                foreach (var myBase in DataInstance<Tab_SYHFestivalCarnivalReward>.Instance.GetData().Values)
                {
                    if (myBase.MDId == -1)
                        continue;
                    SetMissionMD((EMissionDataId)myBase.MDId, 0);
                }
            }
#endregion

#region 转盘拉霸
            else if (vBase.ID == (int)ACActivityType.LUCKYROLL_MISSION)
            {
                SetMissionMD(EMissionDataId.EMDID_LUCKYROLL_SCORE, 0);
                SetMissionMD(EMissionDataId.EMDID_LUCKYROLL_SCORE2, 0);          
            }
#endregion

            else if (vBase.ID == (int)ACActivityType.FESTIVAL_SIGNIN2)
            {
                SetMissionMD(EMissionDataId.EMDID_FESTIVAL_SIGNIN2, 0);
                SetMissionMD(EMissionDataId.EMDID_FESTIVAL_SCORE2, 0);
            }
            else if (vBase.ID == (int)ACActivityType.FESTIVAL_EXCHANGE2)
            {
                //龙舟活动二新增兑换需清空的变量
                for (int i = (int)EMissionDataId.EMDID_FESTIVAL_EXCHANGE_29; i <= (int)EMissionDataId.EMDID_FESTIVAL_EXCHANGE2_END; ++i)
                {
                    // Only the range from EXCHANGE_29 to EXCHANGE2_END is reset here, again by
                    // contiguous numeric ids.
                    SetMissionMD((EMissionDataId)i, 0);
                }
            }
            else if (vBase.ID == (int)ACActivityType.FESTIVAL_EXCHANGE3)
            {
                //龙舟活动三新增兑换需清空的变量
                for (int i = (int)EMissionDataId.EMDID_FESTIVAL_EXCHANGE_48; i <= (int)EMissionDataId.EMDID_FESTIVAL_EXCHANGE3_END; ++i)
                {
                    SetMissionMD((EMissionDataId)i, 0);
                }
            }
            else if (vBase.ID == (int)ACActivityType.TIMELIMIT_NO1)
            {
                // Each TIMELIMIT type clears its own contiguous block of exchange slots.
                for (int i = (int)EMissionDataId.EMDID_TIMELIMIT_EXCHANGE; i <= (int)EMissionDataId.EMDID_TIMELIMIT_EXCHANGE_NO1_END; ++i)
                {
                    SetMissionMD((EMissionDataId)i, 0);
                }
            }
            else if (vBase.ID == (int)ACActivityType.TIMELIMIT_NO2)
            {
                for (int i = (int)EMissionDataId.EMDID_TIMELIMIT_EXCHANGE_NO2; i <= (int)EMissionDataId.EMDID_TIMELIMIT_EXCHANGE_NO2_END; ++i)
                {
                    SetMissionMD((EMissionDataId)i, 0);
                }
            }
            else if (vBase.ID == (int)ACActivityType.TIMELIMIT_NO3)
            {
                for (int i = (int)EMissionDataId.EMDID_TIMELIMIT_EXCHANGE_NO3; i <= (int)EMissionDataId.EMDID_TIMELIMIT_EXCHANGE_NO3_END; ++i)
                {
                    SetMissionMD((EMissionDataId)i, 0);
                }
            }
            // Written last and unconditionally, so the next call with the same id takes the early
            // path. Passing -1 marks the event as having no current run, and a later call with -1
            // then only updates the level slot. The level slot is written here without the
            // positive check UpdateActivityWorldLevel applies.
            SetMissionMD((EMissionDataId) vBase.StartIndexMD, TimeLimitAcId);
            SetMissionMD((EMissionDataId) vBase.StartWordLevelMd, WorldLevel);
        }

        public Tab_SYHXianYuShengHuiAward GetBonusStage(int XianYuId,int AwardIndex,int WorldLevel,int IndexParam = -1)
        {
            Tab_SYHXianYuShengHuiAward myAwardTab = null;
            // Rows are filtered by IndexParam against Parm (only when IndexParam is positive),
            // AwardIndex against ParmSec, and XianYuId. Among survivors the last with LevelLimit
            // at most WorldLevel wins and the first one above WorldLevel stops the scan. Example:
            // survivors at 20, 40, 60 with WorldLevel 45 return the 40 row; WorldLevel 10 returns
            // null. Correct tiers need ascending LevelLimit order.
            foreach (var AwardTab in DataInstance<Tab_SYHXianYuShengHuiAward>.Instance.GetData().Values)
            {
                if (IndexParam >0)
                {
                    if (IndexParam != AwardTab.Parm)
                        continue;
                }
                if (AwardTab.ParmSec != AwardIndex)
                    continue;
                if (AwardTab.XianYuId != XianYuId)
                    continue;
                if (WorldLevel >= AwardTab.LevelLimit)
                    myAwardTab = AwardTab;
                else
                    break;
            }
            return myAwardTab;
        }

        public void GetRechargeActivity()
        {
            // Granting happens only inside the recharge window and only when its base row exists.
            if(!IsXianYuActTime((int)ACActivityType.ACTIVITY_RECHARGE)) return;
            Tab_SYHXianYuShengHuiBase rechargeBase = DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById((int)ACActivityType.ACTIVITY_RECHARGE);
            if (rechargeBase == null)
                return;

            RewardRecharge();
        }

        public void RewardRecharge()
        {
            //发放充值回馈奖励
            int myThisRecordStage = GetMissionMD(EMissionDataId.EMDID_RECHARGE_FLAG);
            // Flag 1 means a reward is waiting; it moves to 2 once granted, which blocks a second
            // grant.
            if (myThisRecordStage == 1)//有礼包可领
            {
                Tab_SYHXianYuShengHuiBase myBaseTab =
                    DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById(1);
                int XianYuId = ServerConfig.Instance.GetIndex1();
                if (myBaseTab != null)
                {
                    int myWorld = ServerConfig.Instance.GetWorld1();
                    // Base id 1 is passed as XianYuId and the configured index as AwardIndex, with
                    // no IndexParam filter.
                    var AwardTab = GetBonusStage(1, XianYuId, myWorld);
                    if (AwardTab == null)
                    {
                        return;
                    }
                    var BonusTab = DataInstance<Tab_SYHBonusByStage>.Instance.GetDataById(AwardTab.AwardIdex);
                    if (BonusTab != null)
                    {
                        // When IsBagFull returns false nothing is granted and the flag stays 1, so
                        // a later call can try again.
                        if (!IsBagFull(BonusTab))
                            return;
                        // The flag is set to 2 before items are created. Item ids of 0 or less are
                        // skipped, and ItemNumList is read at the same position, so both lists
                        // must be aligned.
                        SetMissionMD(EMissionDataId.EMDID_RECHARGE_FLAG, 2);

                        for (int i = 0; i < BonusTab.ItemIDList.Count; ++i)
                        {
                            if (BonusTab.ItemIDList[i] <= 0) continue;
                            ItemOperator.CreateItemToBag(this, BonusTab.ItemIDList[i], BonusTab.ItemNumList[i], true, 
                                EItemSource.EIST_NORMAL, false, true, false, -1, -1, 0);
                        }

                        // A result message with no fields set is sent to the player's client after
                        // the grant.
                        GC_TimeLimitActivity_Ret myMessage = new GC_TimeLimitActivity_Ret();
                        GetPlayer().SendMessage(myMessage);
                    }
                }
            }
        }

        public void TickXianYuShengHui()
        {
            // Each block below runs while an event is outside its window. The end comparisons are
            // strict, so nothing is mailed at the exact end instant; each mail method finishes by
            // calling ClearActivityDate with -1.
            if (DateTime.Now > ServerConfig.Instance.ActivityReChargeEndTime
                || DateTime.Now < ServerConfig.Instance.ActivityReChargeStartTime)
            {
                MailToRechargeAct();
            }

            if (DateTime.Now > ServerConfig.Instance.ActivityAllPeopleEndTime
                || DateTime.Now < ServerConfig.Instance.ActivityAllPeopleStartTime)
            {
                MailByAllPeople();
            }

            if (DateTime.Now > ServerConfig.Instance.DragonBoatFestivalSignInEndTime
                || DateTime.Now < ServerConfig.Instance.DragonBoatFestivalSignInStartTime)
            {
        	    MailFestivalSignIn();        	
            }

            // Daily recharge mailing is called on every tick regardless of window.
            MailDailyRecharge();

            //新春酒香随机商店活动验证活动开启状态并进行邮件发放
            if (DateTime.Now > ServerConfig.Instance.FesRandomShopEndTime
                || DateTime.Now < ServerConfig.Instance.FesRandomShopStartTime)
            {
                ClearFesRandomShopData();
            }

            //星光美陆活动邮件发放
            if (DateTime.Now > ServerConfig.Instance.FesCarnivalEndTime
                || DateTime.Now < ServerConfig.Instance.FesCarnivalStartTime)
            {
                MailByCarnival();
            }

            // Inside the daily recharge window: if the stored run id is set but differs from the
            // configured one, totals of the previous run are mailed with true and the new id is
            // recorded. Then the player's current Level is saved and MailTotalDailyRecharge runs
            // without the flag. A stored id of 0 is not replaced here.
            if (DateTime.Now <= ServerConfig.Instance.DailyRechargeEnd
                && DateTime.Now >= ServerConfig.Instance.DailyRechargeStart)
            {
                int actId = GetMissionMD(EMissionDataId.EMDID_DAILY_RECHARGE_ACID);
                if (actId != 0 && actId != ServerConfig.Instance.DailyRechargeActId)
                {
                    MailTotalDailyRecharge(true);
                    SetMissionMD(EMissionDataId.EMDID_DAILY_RECHARGE_ACID, ServerConfig.Instance.DailyRechargeActId);
                }
                SetMissionMD(EMissionDataId.EMDID_DAILY_RECHARGE_LEVEL, Level);

                MailTotalDailyRecharge();
            }

            // After the window end, the flagged mailing is called on every tick.
            if(DateTime.Now > ServerConfig.Instance.DailyRechargeEnd)
            {
                MailTotalDailyRecharge(true);
            }

            // 龙舟2邮件发放机制
            if (DateTime.Now > ServerConfig.Instance.DragonBoatFestivalSignInEndTime2
                || DateTime.Now < ServerConfig.Instance.DragonBoatFestivalSignInStartTime2)
            {
                MailFestivalSignIn2();
            }


#region 转盘拉霸邮件发放机制

            if (DateTime.Now > ServerConfig.Instance.LuckyRollEndTime
                || DateTime.Now < ServerConfig.Instance.LuckyRollStartTime)
            {
                MailByLuckyRollMission();
            }

            //除了充值活动的，其他的活动结束时需要清空状态
            for (int i = (int)ACActivityType.TIMELIMIT_NO1; i <= (int)ACActivityType.TIMELIMIT_NO3; ++i)
            {
                if (!IsXianYuActTime(i))
                {
                    Tab_SYHXianYuShengHuiBase vBase = DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById(i);
                    if (vBase == null)
                        return;
                    ClearActivityDate(vBase, -1, -1);
                }
            }
#endregion
        }

        public void MailToRechargeAct()
        {
            // The trigger id comes from the recharge base's StartIndexMD; if no trigger row is
            // found the method returns before mailing or clearing.
            Tab_SYHXianYuShengHuiBase rechargeBase = DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById((int)ACActivityType.ACTIVITY_RECHARGE);
            if (rechargeBase == null)
            {
                return;
            }
            int myTrigLevel = GetMissionMD((EMissionDataId) rechargeBase.StartIndexMD);
            Tab_TriggerActivity myAcTab = 
                DataInstance<Tab_TriggerActivity>.Instance.GetDataById(myTrigLevel);
            if (myAcTab == null)
            {
                return;
            }

            //邮件补发,同时清空
            int myThisRecordStage = GetMissionMD(EMissionDataId.EMDID_RECHARGE_FLAG);
            if (myThisRecordStage == 1) //有礼包可领
            {
                // The award index comes from the stored trigger's ParamList[2] here, whereas
                // RewardRecharge reads it from server config.
                int XianYuId = myAcTab.ParamList[2];
                int myWorld = ServerConfig.Instance.GetWorld1();
                var AwardTab = GetBonusStage(1, XianYuId, myWorld);
                if(AwardTab == null)
                {
                    // With no award tier for the current world level the event is cleared without
                    // mailing.
                    ClearActivityDate(rechargeBase, -1, -1);
                    return;
                }
                var BonusTab = DataInstance<Tab_SYHBonusByStage>.Instance.GetDataById(AwardTab.AwardIdex);
                if (BonusTab != null)
                {
                   // The flag becomes 2 before the mail is built and stays 2 even when the world
                   // check below skips sending.
                   SetMissionMD(EMissionDataId.EMDID_RECHARGE_FLAG, 2);

                    string msg = " ";
                    string sender = " ";
                    // Mail template row 700 supplies Title and Content, passed as msg and sender
                    // in that order; without the row both stay a single space.
                    Tab_Mail myBase = DataInstance<Tab_Mail>.Instance.GetDataById(700);
                    if (myBase != null)
                    {
                        msg = myBase.Title;
                        sender = myBase.Content;
                    }

                    List<int> myItemList = new List<int>();
                    List<int> myCountList = new List<int>();
                    List<bool> myBindFlagList = new List<bool>();

                    for (int i = 0; i < BonusTab.ItemIDList.Count; ++i)
                    {
                        if (BonusTab.ItemIDList[i] > 0)
                        {
                            myItemList.Add(BonusTab.ItemIDList[i]);
                            myCountList.Add(BonusTab.ItemNumList[i]);
                            myBindFlagList.Add(true); //这个活动奖励都是绑定道具！
                        }
                    }

                    // Mail goes out only when the player's NativeWorldId equals the configured
                    // world id; the item list can be empty if every item id is 0 or less.
                    if(NativeWorldId == DBConfig.WorldId) MailOperator.SendMailByData(m_guid.m_lGuid, msg, sender,
                                            myItemList, myCountList, myBindFlagList);
                }
            }

            // Runs whether or not a reward was owed, ending the run by writing -1 to the index
            // slot through ClearActivityDate.
            ClearActivityDate(rechargeBase, -1, -1);
        }

        public void MailByAllPeople()
        {
            Tab_SYHXianYuShengHuiBase myActBase =
                DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById((int) ACActivityType.ACTIVITY_ALL_PEOPLE);
            if (myActBase == null)
            {
                return;
            }
            int myTrigLevel = GetMissionMD((EMissionDataId) myActBase.StartIndexMD);
            Tab_TriggerActivity myTriggerTab =
                DataInstance<Tab_TriggerActivity>.Instance.GetDataById(myTrigLevel);
            if (myTriggerTab == null)
            {
                return;
            }

            // A negative score clears the event immediately with no mailing.
            int curScroeCount = GetMissionMD(EMissionDataId.EMDID_ALL_PEOPLE_SCORE);
            if (curScroeCount < 0)
            {
                ClearActivityDate(myActBase, -1, -1);
                return;
            }

            //邮件补发,同时清空
            Dictionary<int, Tab_SYHXianYuQmlh> myBaseDatas = DataInstance<Tab_SYHXianYuQmlh>.Instance.GetData();
            Dictionary<int, Tab_SYHXianYuQmlh>.Enumerator giftDailyRefreshIt = myBaseDatas.GetEnumerator();
            string msg = " ";
            string sender = " ";
            // Template row 701 supplies the mail text the same way row 700 does for recharge.
            Tab_Mail myBase = DataInstance<Tab_Mail>.Instance.GetDataById(701);
            if (myBase != null)
            {
                msg = myBase.Title;
                sender = myBase.Content;
            }

            List<int> myItemList = new List<int>();
            List<int> myCountList = new List<int>();
            List<bool> myBindFlagList = new List<bool>();

            //遍历每一个字段，确定哪些还没领取的
            while (giftDailyRefreshIt.MoveNext())
            {
                // Each Qmlh row's ID is a bit position in EMDID_ALL_PEOPLE_FIRST_TIME, and a set
                // bit means already claimed. A row is collected when unclaimed and the score
                // reaches its ScoreLimit. Example: score 120 with rows limited at 50, 100 and 150
                // collects the first two.
                Tab_SYHXianYuQmlh myGiftAllPeopleRefreshTab = giftDailyRefreshIt.Current.Value;
                if (myGiftAllPeopleRefreshTab == null)
                {
                    // A null row clears the event and returns before the send step.
                    ClearActivityDate(myActBase, -1, -1);
                    return;
                }
                int scoreId = myGiftAllPeopleRefreshTab.ID;
                bool bCanGain = GetTreasureRecord(scoreId, (int)EMissionDataId.EMDID_ALL_PEOPLE_FIRST_TIME);
                if (!bCanGain)
                {//不符合领取条件
                    continue;
                }

                int XianYuId = myTriggerTab.ParamList[2];
                // 积分达到要求才可以领取
                if (curScroeCount < myGiftAllPeopleRefreshTab.ScoreLimit)
                {
                    continue;
                }

                int myWorld = ServerConfig.Instance.GetWorld3();
                // ScoreLimit doubles as the IndexParam filter, so award rows are matched by score
                // threshold too; a missing tier clears the event and returns before any mail is
                // sent.
                var AwardTab = GetBonusStage(3, XianYuId, myWorld, myGiftAllPeopleRefreshTab.ScoreLimit);
                if (AwardTab == null)
                {
                    ClearActivityDate(myActBase, -1, -1);
                    return;
                }
                var BonusTab = DataInstance<Tab_SYHBonusByStage>.Instance.GetDataById(AwardTab.AwardIdex);
                if (BonusTab == null)
                {
                    continue;
                }
                // The claimed bit is set before items are collected, and a result message goes to
                // the client once per claimed row.
                SetTreasureRecord(scoreId, (int)EMissionDataId.EMDID_ALL_PEOPLE_FIRST_TIME);
                for (int i = 0; i < BonusTab.ItemIDList.Count; ++i)
                {
                    if (BonusTab.ItemIDList[i] > 0)
                    {
                        myItemList.Add(BonusTab.ItemIDList[i]);
                        myCountList.Add(BonusTab.ItemNumList[i]);
                        myBindFlagList.Add(true); //这个活动奖励都是绑定道具！
                    }
                }

                GC_TimeLimitActivity_Ret myMessage = new GC_TimeLimitActivity_Ret();
                GetPlayer().SendMessage(myMessage);
            }

            // All claimed rows go out in a single mail, sent only when something was collected and
            // the world ids match.
            if (myItemList.Count > 0)
            {
                if(NativeWorldId == DBConfig.WorldId)
                    MailOperator.SendMailByData(m_guid.m_lGuid, msg, sender, myItemList, myCountList,
                    myBindFlagList);
            }

            ClearActivityDate(myActBase, -1, -1);
        }
        
        /// <summary>
        /// Returns CurCount of the first LotteryGrntData entry for itemId whose TriggerItemId and
        /// MutexId pair also appears in the guarantee table; entries without such a pair are
        /// skipped, and 0 means no match.
        /// </summary>
        private int GetFireWorksGrntCount(int itemId)
        {
            foreach (var itemData in LotteryGrntData)
            {
                if (itemData.TriggerItemId != itemId)
                    continue;

                foreach (var TriggerMutex in DataInstance<Tab_SYHLotteryGuarantee>.Instance.ListData)
                {
                    if (TriggerMutex.TriggerItemId == itemData.TriggerItemId && TriggerMutex.MutexId == itemData.MutexId)
                    {
                        return itemData.CurCount;
                    }
                }
            }

            return 0;
        }
        #endregion 祥瑞送福活动
    }
}
