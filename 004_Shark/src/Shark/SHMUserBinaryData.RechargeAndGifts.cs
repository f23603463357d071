/*
 * Per-user accessors for recharge, gift, activity, privilege, arena and card-rune state, all
 * stored on the shared Data/m_Data record of this partial class. Most getters look up an entry by
 * id in a list and create and append a blank one when none matches, so a get can also add to the
 * saved data. Init methods replace a whole sub-record: some are built from static tables filtered
 * by the server's world level, others start empty. The FanLiFuData group rebuilds itself when it
 * is null, but its item-record helpers expect one of the lazy getters or InitFanLiFuData to have
 * run first.
 */
using System;
using System.Collections.Generic;
using Shark;

namespace Shark
{
    public partial class SHMUserBinaryData : ShmUnit<SMDUserBinaryData>
    {
        #region 寻宝
        /// <summary>
        /// Replaces any existing treasure-hunt record with a new one for the configured activity
        /// and the current server level, then fills its mission, shop and treasure lists from three
        /// tables.
        /// </summary>
        public void InitTreasureHuntData(Obj_User vUser)
        {
            Data.TreasureHuntData = new SMDTreasureHuntData
            {
                ActivityId = ServerConfig.Instance.TreasureHuntActivityId,
                WorldLevel = DBConfig.ServerLevel,
            };

            foreach (var itr in DataInstance<Tab_TreasureHuntMissions>.Instance.ListData)
            {
                // Both bounds are inclusive: a row with WorldLvMin 10 and WorldLvMax 20 is kept at
                // server level 10 or 20 and skipped at 9 or 21.
                if (itr.WorldLvMin > DBConfig.ServerLevel || itr.WorldLvMax < DBConfig.ServerLevel)
                    continue;

                // A negative TypeParam is clamped, so the target is never below 0.
                SMDBonusStatus status = new SMDBonusStatus { Id = itr.ID, Target = Math.Max(0, itr.TypeParam) };
                Data.TreasureHuntData.MissionBonus.Add(status);
                // The status is added to the list before the user updates it, so whatever the
                // update changes is stored in the record.
                vUser.UpdateTreasureDataMission(status);
            }

            foreach (var itr in DataInstance<Tab_TreasureHuntShopItem>.Instance.ListData)
            {
                if (itr.WorldLvMin > DBConfig.ServerLevel || itr.WorldLvMax < DBConfig.ServerLevel)
                    continue;

                Data.TreasureHuntData.ShopBonus.Add(new SMDShopStatus { Id = itr.ID });
            }

            foreach (var itr in DataInstance<Tab_SYHXianYuShengHuiAward>.Instance.ListData)
            {
                // Only rows with this XianYuId are used, and the server level must lie between
                // LevelLimit and ParmSec inclusive; here Parm becomes the target.
                if (itr.XianYuId != 50 || itr.LevelLimit > DBConfig.ServerLevel || itr.ParmSec < DBConfig.ServerLevel)
                    continue;

                SMDBonusStatus status = new SMDBonusStatus { Id = itr.ID, Target = itr.Parm };
                Data.TreasureHuntData.TreasureBonus.Add(status);
            }
        }

        public SMDTreasureHuntData GetTreasureHuntData()
        {
            return Data.TreasureHuntData;
        }
        #endregion

        #region 黑卡
        /// <summary>
        /// Creates the black-card record on first access and seeds one ticket status per table row;
        /// once the record exists the table is not read again.
        /// </summary>
        public SMDBlackCardData GetBlackCardData()
        {
            if (Data.BlackCardData == null)
            {
                Data.BlackCardData = new SMDBlackCardData();

                foreach (var itr in DataInstance<Tab_BlackCardTick>.Instance.ListData)
                {
                    SMDBonusStatus status = new SMDBonusStatus { Id = itr.ID, Type = itr.LogicType, Target = itr.Goal };
                    Data.BlackCardData.TicketBonus.Add(status);
                }
            }

            return Data.BlackCardData;
        }
        #endregion

        #region Jubaopen
        /// <summary>
        /// Replaces the whole record, dropping any progress held for an earlier activity.
        /// </summary>
        public void InitJuBaoPenData()
        {
            Data.JuBaoPenData = new SMDJuBaoPenData
            {
                ActivityId = ServerConfig.Instance.JuBaoPenActivityId,
                Group = ServerConfig.Instance.JuBaoPenGroup,
            };
        }

        public SMDJuBaoPenData GetJuBaoPenData()
        {
            return Data.JuBaoPenData;
        }
        #endregion

        #region Qixi
        public void InitActivityPrayData(int activityId)
        {
            // The points are carried over from the previous pray record (0 if there was none),
            // while every other field starts fresh for the new activity id.
            int Points = Data.PrayData?.Points ?? 0;
            Data.PrayData = new SMDPrayData
            {
                ActivityId = activityId,
                Points = Points,
            };
        }

        public SMDPrayData GetActivityPrayData()
        {
            return Data.PrayData;
        }
        #endregion

        #region 特惠礼包
        public List<SMDMaiDianData> GetMaiDianList()
        {
            return Data.MaiDianList;
        }

        /// <summary>
        /// Returns the entry for this id, or creates, seeds and appends one, so repeated calls with
        /// the same id share one entry.
        /// </summary>
        public SMDMaiDianData GetMaiDianData(int maidian)
        {
            SMDMaiDianData result = null;
            foreach (var itr in Data.MaiDianList)
            {
                if (itr.MaiDian == maidian)
                {
                    result = itr;
                    break;
                }
            }

            if (result == null)
            {
                result = new SMDMaiDianData { MaiDian = maidian };
                InitMaiDianData(result);

                Data.MaiDianList.Add(result);
            }

            return result;
        }

        /// <summary>
        /// Fills a newly created entry: a few ids get a fixed number of zero slots in ActiveSuit,
        /// then each suit table row for this id adds a suit.
        /// </summary>
        private void InitMaiDianData(SMDMaiDianData data)
        {
            int nDefaultActiveNum = 0;
            // 601 and 605 get one zero slot and 602 gets two; any other id leaves ActiveSuit as it
            // is.
            if (data.MaiDian == 601)
            {
                data.ActiveSuit.Clear();
                data.ActiveSuit.Add(nDefaultActiveNum);
            }
            else if (data.MaiDian == 602)
            {
                data.ActiveSuit.Clear();
                for (int i = 0; i < 2; i++)
                {
                    data.ActiveSuit.Add(nDefaultActiveNum);
                }
            }
            else if(data.MaiDian == 605)
            {
                data.ActiveSuit.Clear();
                data.ActiveSuit.Add(nDefaultActiveNum);
            }

            // Rows are matched by their System column; a suit with three ids in ItemList gets
            // three parts, kept in the same order.
            foreach (var itr in DataInstance<Tab_MaiDianSuit>.Instance.ListData)
            {
                if (itr.System != data.MaiDian)
                    continue;

                SMDMaiDianSuit suit = new SMDMaiDianSuit
                {
                    Id = itr.ID
                };

                for (int i = 0; i < itr.ItemList.Count; i++)
                {
                    SMDMaiDianPart part = new SMDMaiDianPart
                    {
                        Id = itr.ItemList[i]
                    };

                    suit.Parts.Add(part);
                }

                data.Suits.Add(suit);
            }
        }
        #endregion

        #region 直购礼包每日专享
        /// <summary>
        /// Get-or-create by reward id; a new entry holds only the id and is appended to the stored
        /// list.
        /// </summary>
        public SMDDirectPurchaseDailyGift FindDirectPurchaseDailyGift(int rewardId)
        {
            SMDDirectPurchaseDailyGift result = null;
            foreach (var itr in Data.DirectPurchaseDailyGift)
            {
                if (itr.Id == rewardId)
                {
                    result = itr;
                    break;
                }
            }

            if (result == null)
            {
                result = new SMDDirectPurchaseDailyGift { Id = rewardId };
                Data.DirectPurchaseDailyGift.Add(result);
            }

            return result;
        }

        public List<SMDDirectPurchaseDailyGift> GetDirectPurchaseDailyGiftList()
        {
            return Data.DirectPurchaseDailyGift;
        }
        #endregion

        #region 特权
        /// <summary>
        /// If the list does not hold exactly one unit per privilege type, it is cleared and rebuilt
        /// with ids 0 to TotalType-1. A rebuild drops the state of every unit, not only the missing
        /// ones.
        /// </summary>
        public List<SMDPrivilegeUnit> GetPrivilegeList()
        {
            if (Data.PrivilegeList.Count != (int)EPrivilegeType.TotalType)
            {
                Data.PrivilegeList.Clear();
                for(int i = 0;i< (int)EPrivilegeType.TotalType;++i)
                {
                    Data.PrivilegeList.Add(new SMDPrivilegeUnit{Id=i});
                }
            }

            return Data.PrivilegeList;
        }

        /// <summary>
        /// The index is the privilege id and is checked against the stored list as it is, without
        /// the rebuild done by GetPrivilegeList.
        /// </summary>
        public SMDPrivilegeUnit GetPrivilege(int pid)
        {
            // Id 0 and anything at or past the list count return null, so an empty list gives null
            // for every id.
            if (pid <= 0 || pid >= Data.PrivilegeList.Count)
                return null;
            return Data.PrivilegeList[pid];
        }
        #endregion

        #region MergeSdkRecharge
        /// <summary>
        /// Holds a single slot: asking for another activity id replaces the stored data with a
        /// fresh record, and asking again for the old id later starts it blank.
        /// </summary>
        public SMDRechargeActivityData GetMergeRechargeActivityData(int activityId)
        {
            if (Data.MergeRechargeActivityData == null || Data.MergeRechargeActivityData.Id != activityId)
            {
                Data.MergeRechargeActivityData = new SMDRechargeActivityData
                {
                    Id = activityId
                };
            }

            return Data.MergeRechargeActivityData;
        }
        #endregion

        #region 充值反利
        /// <summary>
        /// Get-or-create by activity id with a linear search; a missing unit is appended with only
        /// its id set.
        /// </summary>
        public SMDRebateUnit GetRebateUnit(int activityId)
        {
            SMDRebateUnit result = null;
            foreach (var itr in Data.RebateList)
            {
                if (itr.Id == activityId)
                {
                    result = itr;
                    break;
                }
            }

            if (result == null)
            {
                result = new SMDRebateUnit { Id = activityId };
                Data.RebateList.Add(result);
            }

            return result;
        }
        #endregion

        #region 不同活动的充值数据
        public List<SMDRechargeActivityData> GetRechargeActivityDataList()
        {
            return Data.RechargeActivityList;
        }

        /// <summary>
        /// Same get-or-create rule as the rebate lookup, over the per-activity recharge list.
        /// </summary>
        public SMDRechargeActivityData GetRechargeActivityData(int activityId)
        {
            SMDRechargeActivityData result = null;
            foreach (var itr in Data.RechargeActivityList)
            {
                if (itr.Id == activityId)
                {
                    result = itr;
                    break;
                }
            }

            if (result == null)
            {
                result = new SMDRechargeActivityData { Id = activityId };
                Data.RechargeActivityList.Add(result);
            }

            return result;
        }
        #endregion        

        #region 黄金徽章
        public List<SMDGoldenBadgeData> GetGoldenBadgeList()
        {
            return Data.GoldenBadgeList;
        }

        /// <summary>
        /// Get-or-create by badge id; a new badge is appended and then returned to the caller.
        /// </summary>
        public SMDGoldenBadgeData GetGoldenBadgeData(int badgeId)
        {
            SMDGoldenBadgeData result = null;
            foreach (var itr in Data.GoldenBadgeList)
            {
                if (itr.Id == badgeId)
                {
                    result = itr;
                    break;
                }
            }

            if (result == null)
            {
                result = new SMDGoldenBadgeData{Id = badgeId};
                Data.GoldenBadgeList.Add(result);
            }

            return result;
        }
        #endregion

        #region 活动-藏宝砸蛋
        /// <summary>
        /// Returns this activity's egg data, creating it on first request with one free reset and
        /// eight random eggs.
        /// </summary>
        public SMDZaDanData GetZaDanData(int activityId)
        {
            SMDZaDanData data = null;
            foreach (var itr in Data.ZaDanData)
            {
                if (itr.ActivityId == activityId)
                {
                    data = itr;
                    break;
                }
            }

            if (data == null)
            {
                // LastFreeReset starts at the trigger's StartTime ticks when a trigger exists for
                // the activity, otherwise at the current local time in ticks.
                data = new SMDZaDanData
                {
                    ActivityId = activityId,
                    FreeResetTimes = 1,
                    TodayFreeReset = 1,
                    LastFreeReset = ServerConfig.Instance.GetZaDanTrigger(activityId)?.StartTime ?? DateTime.Now.Ticks,
                };

                // Eggs get indexes 0 to 7, and each quality is rolled on its own for this
                // activity.
                for (int i = 0; i < 8; ++i)
                {
                    data.EggList.Add(new SMDEggUnit { Index = i, Quality = Obj_User.RandomZaDanEggQuality(activityId) });
                }

                Data.ZaDanData.Add(data);
            }

            return data;
        }
        #endregion

        #region 藏宝大翻牌

        /// <summary>
        /// Replaces any stored lottery record with an empty one.
        /// </summary>
        public void InitJuBaoFuDaiLotteryData()
        {
            Data.JuBaoFuDaiLotteryData = new SMDJuBaoFuDaiLotteryData();
        }

        public SMDJuBaoFuDaiLotteryData GetJuBaoFuDaiLotteryData()
        {
            return Data.JuBaoFuDaiLotteryData;
        }
        #endregion

        #region 充值送套装
        /// <summary>
        /// 反利福
        /// </summary>
        public void InitFanLiFuData()
        {
            // The record must be assigned before InitFanLiSuit runs, since that method writes into
            // it; the long-hun id then starts at -1.
            m_Data.FanLiFuData = new SMDFanLiFuData();
            InitFanLiSuit();
            m_Data.FanLiFuData.BloodLongHunId = -1;
        }
        /// <summary>
        /// Rebuilds both suit lists: one entry per suit-base row and one per collection-awake row,
        /// each with SuitID -1.
        /// </summary>
        void InitFanLiSuit()
        {
            m_Data.FanLiFuData.Suits.Clear();
            // Entries follow the enumeration order of the table dictionary.
            Dictionary<int, Tab_TaoZhuangBase>.Enumerator pt = DataInstance<Tab_TaoZhuangBase>.Instance.GetData().GetEnumerator();
            while (pt.MoveNext())
            {
                m_Data.FanLiFuData.Suits.Add(new SMDWuShuangSuit()
                {
                    BaseID = pt.Current.Value.ID,
                    SuitID = -1
                });
            }

            m_Data.FanLiFuData.RongYaoSuits.Clear();
            Dictionary<int, Tab_RongYaoCollectionAwake>.Enumerator pt2 = DataInstance<Tab_RongYaoCollectionAwake>.Instance.GetData().GetEnumerator();
            while (pt2.MoveNext())
            {
                m_Data.FanLiFuData.RongYaoSuits.Add(new SMDWuShuangSuit()
                {
                    BaseID = pt2.Current.Value.Id,
                    SuitID = -1
                });
            }
        }
        /// <summary>
        /// 无双套装
        /// </summary>
        public List<SMDWuShuangSuit> GetWuShuangSuits()
        {
            // Each getter in this group builds the record on first use, so callers never see a
            // null FanLiFuData here.
            if (null == m_Data.FanLiFuData)
            {
                InitFanLiFuData();
            }

            return Data.FanLiFuData.Suits;
        }
        /// <summary>
        /// Linear search by BaseID; returns null when no suit has that base id.
        /// </summary>
        public SMDWuShuangSuit GetWuShuangSuit(int Id)
        {
            if (null == m_Data.FanLiFuData)
            {
                InitFanLiFuData();
            }

            for (int i = 0; i < Data.FanLiFuData.Suits.Count; i++)
            {
                if (Data.FanLiFuData.Suits[i].BaseID == Id)
                {
                    return Data.FanLiFuData.Suits[i];
                }
            }

            return null;
        }

        /// <summary>
        /// 荣耀套装
        /// </summary>
        public List<SMDWuShuangSuit> GetRongYaoSuits()
        {
            if (null == m_Data.FanLiFuData)
            {
                InitFanLiFuData();
            }

            return Data.FanLiFuData.RongYaoSuits;
        }

        /// <summary>
        /// Returns a new list, but its items are the stored suit objects, so changes to them are
        /// saved.
        /// </summary>
        public List<SMDWuShuangSuit> GetRongYaoSuitsByPart(int nPart)
        {
            List<SMDWuShuangSuit> result = new List<SMDWuShuangSuit>();
            if (null == m_Data.FanLiFuData)
            {
                InitFanLiFuData();
            }

            for (int i = 0; i < Data.FanLiFuData.RongYaoSuits.Count; i++)
            {
                // The part is the last decimal digit of the base id: BaseID 1023 gives part 3.
                if (Data.FanLiFuData.RongYaoSuits[i].BaseID%10 == nPart)
                {
                    result.Add(Data.FanLiFuData.RongYaoSuits[i]);
                }
            }

            return result;
        }

        /// <summary>
        /// On an existing record, appends an entry for every collection-awake table id not yet in
        /// RongYaoSuits, then searches by base id. Stored entries are kept, only missing ones are
        /// added.
        /// </summary>
        public SMDWuShuangSuit GetRongYaoSuit(int Id)
        {
            if (null == m_Data.FanLiFuData)
            {
                InitFanLiFuData();
            }
            else
            {
                // The check is a nested loop, so its cost grows with table size times list size.
                Dictionary<int, Tab_RongYaoCollectionAwake>.Enumerator pt = DataInstance<Tab_RongYaoCollectionAwake>.Instance.GetData().GetEnumerator();
                while (pt.MoveNext())
                {
                    bool bHave = false;
                    for (int i = 0; i < Data.FanLiFuData.RongYaoSuits.Count; i++)
                    {
                        if (Data.FanLiFuData.RongYaoSuits[i].BaseID == pt.Current.Value.Id)
                        {
                            bHave = true;
                        }
                    }

                    if (!bHave)
                    {
                        m_Data.FanLiFuData.RongYaoSuits.Add(new SMDWuShuangSuit()
                        {
                            BaseID = pt.Current.Value.Id,
                            SuitID = -1
                        });
                    }
                }
            }

            // Returns null when the id is not in the table and not in the stored list.
            for (int i = 0; i < Data.FanLiFuData.RongYaoSuits.Count; i++)
            {
                if (Data.FanLiFuData.RongYaoSuits[i].BaseID == Id)
                {
                    return Data.FanLiFuData.RongYaoSuits[i];
                }
            }

            return null;
        }

        /// <summary>
        /// Does not build the record, so the message gets whatever is stored, null included.
        /// </summary>
        public void FillFanLiFuData(GC_UserBaseData vMsg)
        {
            vMsg.FanLiFuData = m_Data.FanLiFuData;
        }

        public List<int> GetBaiWanJiJieItems()
        {
            if (null == m_Data.FanLiFuData)
            {
                InitFanLiFuData();
            }

            return m_Data.FanLiFuData.BaiWanJiJieItems;
        }

        public List<int> GetBaiWanJiJieItems2()
        {
            if (null == m_Data.FanLiFuData)
            {
                InitFanLiFuData();
            }

            return m_Data.FanLiFuData.BaiWanJiJieItems2;
        }

        public void SetVipHaoliData(SMDVipHaoliData data)
        {
            Data.VipHaoliData = data;
        }

        public SMDVipHaoliData GetVipHaoliData()
        {
            return Data.VipHaoliData;
        }
        #region 百万集结相关
        /// <summary>
        /// Unlike the getters above, this and the other BaiWanJiJie helpers do not build
        /// FanLiFuData; call a lazy getter or InitFanLiFuData first.
        /// </summary>
        public bool IsBaiWanJiJieHaveItem(int nId)
        { 
            return m_Data.FanLiFuData.BaiWanJiJieItems.IndexOf(nId) >= 0;
        }

        /// <summary>
        /// Keeps the list free of duplicates: returns false and changes nothing when the id is
        /// already present.
        /// </summary>
        public bool TryAddBaiWanJiJieItem(int nId)
        {
            if (IsBaiWanJiJieHaveItem(nId))
            {
                return false;
            }

            m_Data.FanLiFuData.BaiWanJiJieItems.Add(nId);
            return true;
        }

        public void ClearBaiWanJiJieItems()
        {
            m_Data.FanLiFuData.BaiWanJiJieItems.Clear();
        }

        /// <summary>
        /// Same membership test as above, applied to the second item list.
        /// </summary>
        public bool IsBaiWanJiJieHaveItem2(int nId)
        {
            return m_Data.FanLiFuData.BaiWanJiJieItems2.IndexOf(nId) >= 0;
        }

        /// <summary>
        /// Same duplicate rule as TryAddBaiWanJiJieItem, for the second list.
        /// </summary>
        public bool TryAddBaiWanJiJieItem2(int nId)
        {
            if (IsBaiWanJiJieHaveItem2(nId))
            {
                return false;
            }

            m_Data.FanLiFuData.BaiWanJiJieItems2.Add(nId);
            return true;
        }

        public void ClearBaiWanJiJieItems2()
        {
            m_Data.FanLiFuData.BaiWanJiJieItems2.Clear();
        }
        #endregion

        #region Blood 龙魂相关
        /// <summary>
        /// Returns -1 until an id has been set, because InitFanLiFuData starts it at -1.
        /// </summary>
        public int GetBloodLongHunId()
        {
            if (null == m_Data.FanLiFuData)
            {
                InitFanLiFuData();
            }

            return m_Data.FanLiFuData.BloodLongHunId;
        }

        public void SetBloodLongHunId(int Id)
        {
            if (null == m_Data.FanLiFuData)
            {
                InitFanLiFuData();
            }

            m_Data.FanLiFuData.BloodLongHunId = Id;
        }
        #endregion

        #region 套装记录
        /// <summary>
        /// Needs FanLiFuData to exist already; the check is a linear IndexOf over the record list.
        /// </summary>
        public bool IsTaoZhuangHaveItem(int nId)
        {
            return m_Data.FanLiFuData.TaoZhuangRecordItems.IndexOf(nId) >= 0;
        }

        /// <summary>
        /// Adds the id only if it is missing, with no return value to show whether it was added.
        /// </summary>
        public void TryAddTaoZhuangItem(int nId)
        {
            if (IsTaoZhuangHaveItem(nId))
            {
                return;
            }

            m_Data.FanLiFuData.TaoZhuangRecordItems.Add(nId);
        }


        public void ClearTaoZhuangItems()
        {
            m_Data.FanLiFuData.TaoZhuangRecordItems.Clear();
        }
        #endregion
        #endregion

        #region 竞技场
        /// <summary>
        /// Creates the arena record on first use and resets challenges and tickets when the day
        /// index changes.
        /// </summary>
        public SMDArenaUserData GetArenaData()
        {
            if (Data.ArenaUserData == null)
            {
                Data.ArenaUserData = new SMDArenaUserData();
            }

            // The time is moved two hours ahead before the day index is taken, so the daily reset
            // comes two hours before the boundary the unshifted time would cross.
            int days = TimeCheck.GetDayIndex(DateTime.Now.AddHours(2));
            if(days != Data.ArenaUserData.Days)
            {
                Data.ArenaUserData.Days = days;
                Data.ArenaUserData.Challenges = 0;
                Data.ArenaUserData.Ticket = 0;
            }

            return Data.ArenaUserData;
        }
        #endregion

        #region 万象赛季
        public SMDUserCollectData UserCollectData
        {
            // Setting the record also marks the user for an immediate save; reading it does not.
            set
            {
                m_Data.UserCollectData = value;
                this.MarkImmediateSave();
            }

            get
            {
                return m_Data.UserCollectData;
            }
        }

        #endregion        

        #region 下发卡牌神纹
        /// <summary>
        /// Returns 0 when the god unit is missing or the index is outside its StrengthenExp list.
        /// </summary>
        public int GetOldGodStrengthenExpByGodId(int nId,int nIdx)
        {
            int exp = 0;
            SMDOldGodUnit pOldGodUnit = GetOldGodUnitById(nId);
            if (pOldGodUnit != null)
            {
                if (nIdx >= 0 && nIdx < pOldGodUnit.StrengthenExp.Count)
                {
                    exp = pOldGodUnit.StrengthenExp[nIdx];
                }
            }
            return exp;
        }
        /// <summary>
        /// Out-of-range indexes and missing units are ignored; an immediate save is marked only
        /// when a value is written.
        /// </summary>
        public void SetOldGodStrengthenExpByGodId(int nId, int nIdx,int value)
        {
            SMDOldGodUnit pOldGodUnit = GetOldGodUnitById(nId);
            if (pOldGodUnit != null)
            {
                if (nIdx >= 0 && nIdx < pOldGodUnit.StrengthenExp.Count)
                {
                    pOldGodUnit.StrengthenExp[nIdx] = value;
                    this.MarkImmediateSave();
                }
            }            
        }

        /// <summary>
        /// Looks up the inlay unit for this god and component, and returns 0 when it or the index
        /// is missing.
        /// </summary>
        public int GetOldGodDiamondLevelByGodId(int nId,int nComp, int nIdx)
        {
            int Lv = 0;
            SMDOldGodInlayUnit inlayUnit = GetOldGodInlayUnitByComp(nId, nComp);
            if(inlayUnit != null)
            {
                if (nIdx >= 0 && nIdx < inlayUnit.DiamondLevel.Count)
                {
                    Lv = inlayUnit.DiamondLevel[nIdx];
                }
            }
            return Lv;
        }
        /// <summary>
        /// Same bounds rule as the getter; only a real write marks the immediate save.
        /// </summary>
        public void SetOldGodDiamondLevelByGodId(int nId,int nComp, int nIdx, int value)
        {
            SMDOldGodInlayUnit inlayUnit = GetOldGodInlayUnitByComp(nId, nComp);
            if (inlayUnit != null)
            {
                if (nIdx >= 0 && nIdx < inlayUnit.DiamondLevel.Count)
                {
                    inlayUnit.DiamondLevel[nIdx] = value;
                    this.MarkImmediateSave();
                }
            }          
        }
        /// <summary>
        /// Counts the slots of this god and component that hold a diamond known to the diamond
        /// table and whose slot index maps to nType. With diamonds in Necklace_1 and Selling_2,
        /// nType 1 gives 1.
        /// </summary>
        public int GetOldGodDiamondInlayCountByType(int nId,int nComp,int nType)
        {
            int Count = 0;
            List<SMDOldGodIndexUnit> diamondList = GetOldGodIndexListByComp(nId, nComp);
            if (diamondList != null)
            {
                for (int i = 0; i < diamondList.Count; ++i)
                {
                    SMDOldGodIndexUnit pDiamondIndex = diamondList[i];
                    // Empty slots and diamonds whose id is not in the table are skipped and never
                    // counted.
                    if (pDiamondIndex == null) continue;
                    if (pDiamondIndex.Diamond == null) continue;
                    Tab_OldGodDiamondBase data = DataInstance<Tab_OldGodDiamondBase>.Instance.GetDataById(pDiamondIndex.Diamond.Id);
                    if (data == null) continue;
                    int type = GetOldGodDiamondTypeByIndex(pDiamondIndex.Index);
                    if (type == nType)
                    {
                        Count++;
                    }
                }
            }
            return Count;
        }

        /// <summary>
        /// Maps a slot index to its group: the three necklace slots give 1, the three selling slots
        /// give 2, and any other index gives 0.
        /// </summary>
        public int GetOldGodDiamondTypeByIndex(int nIdx)
        {
            int nType = 0;
            switch (nIdx)
            {
                case (int)ParamConfig.DiamondPosType.DiamondPosTypeNecklace_1:
                case (int)ParamConfig.DiamondPosType.DiamondPosTypeNecklace_2:
                case (int)ParamConfig.DiamondPosType.DiamondPosTypeNecklace_3:
                    {
                        nType = 1;
                    }
                break;
            case (int)ParamConfig.DiamondPosType.DiamondPosTypeSelling_1:
                case (int)ParamConfig.DiamondPosType.DiamondPosTypeSelling_2:
                case (int)ParamConfig.DiamondPosType.DiamondPosTypeSelling_3:
                    {
                        nType = 2;
                    }
                    break;
            }
            return nType;
        }

        /// <summary>
        /// Returns a new list of the stored diamond units with this item id that are bound; null
        /// entries are skipped.
        /// </summary>
        public List<SMDOldGodDiamondUnit> GetBindOldGodDiamondByItemId(int nId)
        {
            List<SMDOldGodDiamondUnit> diamondList = new List<SMDOldGodDiamondUnit>();
            for(int i = 0;i< OldGodDiamondList.Count; ++i)
            {
                SMDOldGodDiamondUnit pUnit = OldGodDiamondList[i];
                if (pUnit == null) continue;
                if(pUnit.Id == nId && pUnit.IsBind)
                {
                    diamondList.Add(pUnit);
                }
            }
            return diamondList;
        }

        /// <summary>
        /// Same scan as the bound version, keeping only units with IsBind false.
        /// </summary>
        public List<SMDOldGodDiamondUnit> GetUnBindOldGodDiamondByItemId(int nId)
        {
            List<SMDOldGodDiamondUnit> diamondList = new List<SMDOldGodDiamondUnit>();
            for (int i = 0; i < OldGodDiamondList.Count; ++i)
            {
                SMDOldGodDiamondUnit pUnit = OldGodDiamondList[i];
                if (pUnit == null) continue;
                if (pUnit.Id == nId && !pUnit.IsBind)
                {
                    diamondList.Add(pUnit);
                }
            }
            return diamondList;
        }
        #endregion
    }
}
