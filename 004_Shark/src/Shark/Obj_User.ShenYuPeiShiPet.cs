/*
 * Manages a player's ShenYu points, FengHao tiers, weekly results and rewards, along with PeiShi
 * cosmetics and the pet-exp system. The ShenYu fields hold both daily counters and totals.
 * CheckCleanUpShenYuData compares a stored day key with the current one and resets the daily
 * counters when they differ, so methods that read or change daily state call it first. Point
 * changes update the FengHao tier, which is derived from the total through the
 * Tab_ShenYuFengHaoBase table, and send ChangeShenYuRankTask objects to the ShenYu service. PeiShi
 * and pet methods check table rows, consume items or money, then update player state and reply to
 * the client.
 */
using CoreLib;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shark
{
    //玩家是个比较独特的个体，拥有属性较多，如存储/读取、宠物等。
    public partial class Obj_User : Obj_Character
    {
        #region  功能相关

        /// <summary>
        /// Runs FengHao and last-week recalculation before building the snapshot, so the
        /// LastWeekPoint and LastWeekResult it sends already include any weekly roll that just
        /// happened.
        /// </summary>
        private void ShenYuDailyFirstLogin()
        {
            //检查封号信息
            CalculateShenYuFengHao(true);

            //检查上周数据信息
            CalculateShenYuLastWeekData( true );

            //Login 时向客户端推送神域数据(此数据需要登录时才需要推送)
            GC_ShenYuDataRet gcMsg = new GC_ShenYuDataRet();
            // A player whose native world is this server's world gets the configured ShenYu camp.
            // A visiting player gets their own Camp. The three camp point totals and the four flag
            // counts are read from OtherWorldService static state, not from this player.
            gcMsg.Camp = NativeWorldId == DBConfig.WorldId ? ServerConfig.ShenYuCamp : (int)Camp;
            gcMsg.RedPoint = OtherWorldService.RedPoint;
            gcMsg.BluePoint = OtherWorldService.BluePoint;
            gcMsg.YellowPoint = OtherWorldService.YellowPoint;
            gcMsg.RedFlagCount = OtherWorldService.RedFlagCount;
            gcMsg.BlueFlagCount = OtherWorldService.BlueFlagCount;
            gcMsg.YellowFlagCount = OtherWorldService.YellowFlagCount;
            gcMsg.NeutralFlagCount = OtherWorldService.NeutralFlagCount;
            gcMsg.ShenYuPoint = ShenYuPoint;
            gcMsg.DailyGetPoint = ShenYuDayGetPoint;
            gcMsg.CaptureFlagCount = ShenYuCaptureFlagCount;
            gcMsg.KillCount = ShenYuKillCount;
            gcMsg.LastWeekPoint = ShenYuLastWeekPoint;
            gcMsg.LastWeekResult = ShenYuLastResult;
            // The cap sent to the client is the MaxDayPoint of the player's current FengHao tier.
            // It is 0 when that tier has no table row.
            int nMaxDayCount = GetShenYuDailyMaxPoint();
            gcMsg.MaxDayCount = nMaxDayCount;
            gcMsg.ShenYuFengHaoReward.AddRange(ShenYuFengHaoReward);
            GetPlayer().SendMessage(gcMsg);

        }

        /// <summary>
        /// TimeCheck.CheckRefreshTime with ERT_Day gives the key of the current day. If it equals
        /// the stored key, today's counters are still valid and nothing changes. Otherwise the new
        /// key is stored and the daily counters are zeroed, so yesterday's totals stop counting
        /// against today's caps.
        /// </summary>
        public void CheckCleanUpShenYuData()
        {
            //判断上次是否是当天
            int nTime = TimeCheck.CheckRefreshTime(ShenYuFirstGetPointTime, ERefreshType.ERT_Day);
            if (nTime == ShenYuFirstGetPointTime) return;

            // The key is stored before the reset, so a second call on the same day returns early
            // and does not clear counters that have already been earned.
            ShenYuFirstGetPointTime = nTime;
            CleanUpShenYuDailyData();
        }

        /// <summary>
        /// A full reset. On top of the daily counters, it clears the total points, the stored day
        /// key, the FengHao tier and the list of claimed tier rewards.
        /// </summary>
        private void CleanUpShenYuData()
        {
            CleanUpShenYuDailyData();
            ShenYuPoint = 0;
            ShenYuFirstGetPointTime = 0;
            ShenYuFengHaoId = 0;
            ShenYuFengHaoReward.Clear();
        }

        /// <summary>
        /// Zeroes every counter that AddShenYuPoint and OnDieDelShenYuPoint limit per day: flag and
        /// kill points (per-type caps), the die count (deduction cap) and the day total (daily
        /// cap). It also zeroes the capture and kill counts and the buff-restore mission counter
        /// that AddShenYuCaptureFlagCount increments.
        /// </summary>
        private void CleanUpShenYuDailyData()
        {
            ShenYuFlagPoint = 0;
            ShenYuKillPoint = 0;
            ShenYuDieCount = 0;
            ShenYuDayGetPoint = 0;
            ShenYuCaptureFlagCount = 0;
            ShenYuKillCount = 0;
            SetMissionMD( EMissionDataId.EMDI_ShenYuBuffRestore, 0 );
        }

        //check是否第一次夺得当日足够多的积分
        public bool IsFirstCaptureShenYuFlag()
        {
            // After a daily reset ShenYuFlagPoint is 0 again, so this returns true again until a
            // flag award is credited that day.
            return ShenYuFlagPoint <= 0;
        }

        //获取今日积分上限
        private int GetShenYuDailyMaxPoint()
        {
            // The tier comes from the current total, so the cap can rise only after points move
            // the player into a higher tier. For tier 0, which has no row, the cap is 0, and
            // AddShenYuPoint then refuses every non-GM grant.
            int nMaxPoint = 0;
            //获取当前当日积分奖励上限
            int nFengHaoId = GetShenYuFengHaoId( ShenYuPoint );
            Tab_ShenYuFengHaoBase info = DataInstance<Tab_ShenYuFengHaoBase>.Instance.GetDataById(nFengHaoId);
            if (info != null)
            {
                nMaxPoint = info.MaxDayPoint;
            }
            return nMaxPoint;
        }

        /// <summary>
        /// Credits ShenYu points after two clamps and returns the amount actually credited. First a
        /// per-type clamp for flag and kill awards, then the daily cap for every type except GM.
        /// Example: ShenYuMaxFlagPoint 100, ShenYuFlagPoint 80, nPoint 30 gives 20; with a daily
        /// cap of 50 and ShenYuDayGetPoint 40 that becomes 10. Only 10 is added to the totals and
        /// the currency, and 10 is returned.
        /// </summary>
        public int AddShenYuPoint(EShenYuGetPointType eType, int nPoint)
        {
            // The daily reset must run before any counter is read, or the clamps below would use
            // the previous day's totals.
            CheckCleanUpShenYuData();

            int nOldPoint = ShenYuPoint;

            int nTmpPoint = nPoint;

            switch (eType)
            {
                case EShenYuGetPointType.ESYGPT_CaptureFlag:
                    // Limits the grant to what is left of the per-type daily allowance. Types
                    // other than flag and kill pass through this switch unchanged.
                    nTmpPoint = Math.Min(ServerConfig.Instance.ShenYuMaxFlagPoint - ShenYuFlagPoint, nTmpPoint);
                    break;
                case EShenYuGetPointType.ESYGPT_Kill:
                    {
                        nTmpPoint = Math.Min( ServerConfig.Instance.ShenYuMaxKillPoint - ShenYuKillPoint, nTmpPoint );
                    }
                    break;
                default:
                    break;
            }

            // This also catches an nPoint of zero or less, whatever the type. Nothing is changed
            // and 0 is returned.
            if (nTmpPoint <= 0) 
            {
                if( eType == EShenYuGetPointType.ESYGPT_CaptureFlag )
                {
                    //提示玩家今日获取夺战积分已达上限
                    SendServerTips("#{99546}", ETipsType.TIPS_NOTIPS);
                }
                return 0;
            }

            //获取当前当日积分奖励上限
            int nMaxPoint = GetShenYuDailyMaxPoint();

            //检查达到一次性获取积分上限
            if( eType != EShenYuGetPointType.ESYGPT_GM )
            {
                // The cap is read before the points are added. A tier change caused by this grant
                // therefore affects only later calls. GM grants skip this clamp entirely.
                nTmpPoint = Math.Min( nMaxPoint - ShenYuDayGetPoint, nTmpPoint );
            }
            
            //如果第一次夺的积分大于一次性获取积分上线，提示玩家
            if( nTmpPoint <= 0 ) 
            {
                if( eType == EShenYuGetPointType.ESYGPT_CaptureFlag )
                {
                    //提示玩家本次获得积分超过每日积分上限
                    SendServerTips( "#{99218}", ETipsType.TIPS_NOTIPS );
                }
                return 0;
            }

            // The total and the day total grow by the same clamped amount, so the daily cap check
            // on the next call sees this grant.
            ShenYuPoint += nTmpPoint;
            ShenYuDayGetPoint += nTmpPoint;

            switch (eType)
            {
                case EShenYuGetPointType.ESYGPT_CaptureFlag:
                    {
                        ShenYuFlagPoint += nTmpPoint;
                        // The tip is formatted with the credited amount, not the requested nPoint.
                        SendServerTips(ServerHelper.GetServerTipsStr("#{99219}", nTmpPoint.ToString()), ETipsType.TIPS_NOTIPS);
                        // The mission counter rises by one per successful award, whatever the
                        // number of points.
                        SetMissionMD(EMissionDataId.EMDI_ShenYuCaptureFlag, GetMissionMD(EMissionDataId.EMDI_ShenYuCaptureFlag) + 1);
                        Strengthen_ShenYuFlagNum();
                    }
                    break;
                case EShenYuGetPointType.ESYGPT_Kill:
                    {
                        ShenYuKillPoint += nTmpPoint;
                        SetMissionMD(EMissionDataId.EMDI_ShenYuKillPlayer, GetMissionMD(EMissionDataId.EMDI_ShenYuKillPlayer) + 1);
                        Strengthen_ShenYuKillPlayerNum();
                    }
                    break;
                default:
                    break;
            }

            // The credited amount is also paid one-for-one as MONEY_MILITARY_EXPLOIT.
            AddMoney( MONEYTYPE.MONEY_MILITARY_EXPLOIT, nTmpPoint, EMoneySource.ShenYuPaiHang, true, false);
            // The tier is recomputed after the total changes. With bSync true, a change is
            // broadcast to the player's zone.
            CalculateShenYuFengHao(true);
            // Sends the positive delta with full player details, so the ShenYu service can update
            // this player's ranking entry.
            OnShenYuPointChange(nTmpPoint, true);

            GC_SyncShenYuPoint gcMsg = new GC_SyncShenYuPoint();
            gcMsg.ShenYuPoint = ShenYuPoint;
            GetPlayer().SendMessage(gcMsg);

            // Placeholder {7} in the format string is the total from before this grant, and {4} is
            // the new total.
            LogSystem.OtherWorld.Info("[GetShenYuPoint] Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, Old ShenYuPoint={7},Cur ShenYuPoint: {4}, GetType: {5}, Camp: {6}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), ShenYuPoint, eType.ToString(), Camp.ToString(), nOldPoint);
            
            return nTmpPoint;
        }
        
        //积分改变，向服务器发送消息 bChangeRank 是否改变(加积分是true,减积分是false)
        public void OnShenYuPointChange( int nPoint, bool bChangeRank )
        {
            // Always sends the world ID and the signed delta. Player identity, job, VIP level and
            // full data are attached only when bChangeRank is true, so a deduction from
            // OnDieDelShenYuPoint carries just the world and the negative delta.
            ChangeShenYuRankTask task = new ChangeShenYuRankTask();
            task.WorldId = NativeWorldId;
            task.AddPoint = nPoint;
            if (bChangeRank)
            {
                task.UserGuid = GetGuid().m_lGuid;
                task.UserName = UserName;
                task.ServerName = MyServerName;
                task.MenPai = ChangeJobId;
                task.VipLevel= GetVipLvl();
                task.FullData = m_UserData.m_DBFullUserData.CloneSMD();
            }
            // The task is handed to the ShenYu service through ServiceManager, and this method
            // returns without waiting for a result.
            ServiceManager.Instance.ReceiveTask(ServiceType.ShenYu, task);
        }

        /// <summary>
        /// The tier is always written. With bSync true, an unchanged tier or a missing scene
        /// returns before the broadcast, but the new tier stays stored either way.
        /// </summary>
        private void CalculateShenYuFengHao(bool bSync)
        {
            int nOldFengHaoId = ShenYuFengHaoId;
            ShenYuFengHaoId = GetShenYuFengHaoId(ShenYuPoint);

            if (bSync)
            {
                if (nOldFengHaoId == ShenYuFengHaoId) return;

                var scene = GetScene();
                if (scene == null) return;
                var retMsg = new GC_BroadCastAttr();
                retMsg.ObjId = ObjId;
                retMsg.ShenYuFengHaoId = ShenYuFengHaoId;
                scene.BroadCast(retMsg, ZoneID);
            }
        }

        /// <summary>
        /// Returns the key of the last row visited before the first row whose Point exceeds nPoint,
        /// or 0 when the first row already exceeds it. This depends on the table being enumerated
        /// in rising Point order. Example: rows 1:0, 2:100, 3:300 and nPoint 150 give 2; nPoint 300
        /// gives 3.
        /// </summary>
        private int GetShenYuFengHaoId(int nPoint)
        {
            int nFengHaoId = 0;
            Dictionary<int, Tab_ShenYuFengHaoBase> tableData = DataInstance<Tab_ShenYuFengHaoBase>.Instance.GetData();
            foreach (KeyValuePair<int, Tab_ShenYuFengHaoBase> item in tableData)
            {
                if (nPoint < item.Value.Point)
                    break;

                nFengHaoId = item.Key;
            }

            return nFengHaoId;
        }

        /// <summary>
        /// Caps death deductions per day. Once ShenYuDieCount reaches ShenYuShenYuDieCount, further
        /// deaths that day send nothing.
        /// </summary>
        public void OnDieDelShenYuPoint(int nPoint)
        {
            CheckCleanUpShenYuData();

            //死亡扣分
            if (ShenYuDieCount >= ServerConfig.Instance.ShenYuShenYuDieCount)
                return;

            ++ShenYuDieCount;

            // Only the ShenYu service gets the negative delta. The local ShenYuPoint, day total
            // and tier are not changed here.
            OnShenYuPointChange( -nPoint, false );
        }

        public void AddShenYuKillCount()
        {
            ++ShenYuKillCount;
        }

        /// <summary>
        /// Increments the mission-data counter that CleanUpShenYuDailyData zeroes along with the
        /// other daily counters.
        /// </summary>
        public void AddShenYuCaptureFlagCount()
        {
            ++ShenYuCaptureFlagCount;
            int nSaveCount = GetMissionMD( EMissionDataId.EMDI_ShenYuBuffRestore );
            SetMissionMD( EMissionDataId.EMDI_ShenYuBuffRestore, nSaveCount + 1 );
        }

        /// <summary>
        /// Builds the same snapshot as the daily-first-login push. It runs only the daily reset, so
        /// the FengHao tier and the last-week data are sent as currently stored.
        /// </summary>
        public void RequestShenYuData()
        {
            //根据上次刷新时间决定是否需要清理数据
            CheckCleanUpShenYuData();

            int nLastResult = -1;
            nLastResult = ShenYuLastResult;

            //推送神域数据
            GC_ShenYuDataRet gcMsg = new GC_ShenYuDataRet();
            gcMsg.Camp = NativeWorldId == DBConfig.WorldId ? ServerConfig.ShenYuCamp : (int)Camp;
            gcMsg.RedPoint = OtherWorldService.RedPoint;
            gcMsg.BluePoint = OtherWorldService.BluePoint;
            gcMsg.YellowPoint = OtherWorldService.YellowPoint;
            gcMsg.RedFlagCount = OtherWorldService.RedFlagCount;
            gcMsg.BlueFlagCount = OtherWorldService.BlueFlagCount;
            gcMsg.YellowFlagCount = OtherWorldService.YellowFlagCount;
            gcMsg.NeutralFlagCount = OtherWorldService.NeutralFlagCount;
            gcMsg.ShenYuPoint = ShenYuPoint;
            gcMsg.DailyGetPoint = ShenYuDayGetPoint;
            gcMsg.CaptureFlagCount = ShenYuCaptureFlagCount;
            gcMsg.KillCount = ShenYuKillCount;
            gcMsg.LastWeekPoint = ShenYuLastWeekPoint;
            gcMsg.LastWeekResult = nLastResult;
            int nMaxDayCount = GetShenYuDailyMaxPoint();
            gcMsg.MaxDayCount = nMaxDayCount;
            gcMsg.ShenYuFengHaoReward.AddRange(ShenYuFengHaoReward);
            GetPlayer().SendMessage(gcMsg);
        }

        /// <summary>
        /// Rolls weekly data at most once per refresh period. nWeek comes from TimeCheck, and the
        /// method returns unless nWeek is greater than the stored ShenYuLastWeekRefreshTime. After
        /// a roll, the last-week point total, the placement and the refresh time are overwritten
        /// together.
        /// </summary>
        private void CalculateShenYuLastWeekData( bool timeCheck )
        {
            //检查上周的数据是否发生改变，有则写到数据库中
            //1.上周积分的更新方式为：在周一00：00 刷新时，获取上周ShenYuPoint积分存储到ShenYuLastWeekPoint中
            //2.上周结果的更新方式为：在周一00：00 刷新时，获取从OtherWorldService获取名次，存储到ShenYuLastResult中

            //获取此刻的年周数
            int nWeek = TimeCheck.GetShenYuUserRefreshTime( timeCheck );
            if (nWeek <= ShenYuLastWeekRefreshTime) return;

            //获取当前用户的阵营在上周的名次
            int nResult = 0;
            // The placement is the 1-based position of ShenYuLastCampID in
            // OtherWorldService.LastWeekResult, or 0 if it is not listed. Example: list [2, 0, 1]
            // with camp 1 gives 3. This uses the camp stored before the update below.
            for (int i = 0; i < OtherWorldService.LastWeekResult.Count; i++)
            {
                if( ShenYuLastCampID == OtherWorldService.LastWeekResult[i] )
                {
                    nResult = i + 1;
                    break;
                }
            }

            //获取结果，并记录玩家阵营
            //判断上次获取战区排行时间是不是大于上次刷新时间，如果不是，则不切换阵营ID，如果是则切换
            if (OtherWorldService.TakeLastWeekResultTime - ShenYuLastWeekRefreshTime > 0)
            {
                ShenYuLastCampID = OtherWorldService.GetCampId(NativeWorldId);
            }

            LogSystem.Default.Debug("[CalculateShenYuLastWeekData] ShenYuLastWeekPoint:{0}->{1}", ShenYuLastWeekPoint, ShenYuPoint );
            LogSystem.Default.Debug("ShenYuLastWeekRefreshTime:{0}->{1}", ShenYuLastWeekRefreshTime, nWeek);
            LogSystem.Default.Debug("ShenYuLastResult:{0}->{1}", ShenYuLastResult, nResult);
            // The current total is copied as last week's points. The total itself is not reset
            // here.
            ShenYuLastWeekPoint = ShenYuPoint;
            ShenYuLastWeekRefreshTime = nWeek;
            ShenYuLastResult = nResult;
        }

        /// <summary>
        /// Weekly claim. The current refresh key is compared with the key stored in mission data,
        /// so one claim is allowed per period. The reward row comes from the tier of last week's
        /// points. Tier 1 and a missing row are refused, and five free bag slots are required.
        /// </summary>
        public void ReceiveShenYuFengLu()
        {
            int nRefreshTime = TimeCheck.GetShenYuUserRefreshTime( true );
            int nLastTime = GetMissionMD(EMissionDataId.EMDI_ShenYuFengHaoReward);
            //判断本次领取时间和上次领取时间
            if( nRefreshTime == nLastTime )
            {
                SendServerTips("#{99256}", ETipsType.TIPS_NOTIPS);
                return;
            }

            int nFengHaoId = GetShenYuFengHaoId( ShenYuLastWeekPoint );
            Tab_ShenYuFengHaoBase data = DataInstance<Tab_ShenYuFengHaoBase>.Instance.GetDataById(nFengHaoId);
            if (data == null || nFengHaoId == 1 )
            {
                SendServerTips("#{99257}", ETipsType.TIPS_NOTIPS);
                return;
            }
            if(AvailableBagSize < 5)
            {
                SendServerTips( "#{99260}", ETipsType.TIPS_NOTIPS );
                return;
            }

            //给予玩家相应物品
            List<int> itemIdList = null;
            List<int> itemCountList = null;
            // Placement 1 takes the win lists, 2 takes the second-place lists, and any other
            // value, including 0 for an unlisted camp, takes the lose lists.
            if (ShenYuLastResult == 1)
            {
                itemIdList = data.WinItemIdList;
                itemCountList = data.WinItemCountList;
            }
            else if (ShenYuLastResult == 2)
            {
                itemIdList = data.SecondItemIdList;
                itemCountList = data.SecondItemCountList;
            }
            else
            {
                itemIdList = data.LoseItemIdList;
                itemCountList = data.LoseItemCountList;
            }

            if (itemIdList == null || itemCountList == null) return;

            //记录下次领取时间
            SetMissionMD( EMissionDataId.EMDI_ShenYuFengHaoReward, nRefreshTime );

            // IDs and counts are paired by index. The loop ends the whole method at the first
            // negative ID or when the count list runs out.
            for( int i = 0; i < itemIdList.Count; ++i )
            {
                if (i >= itemCountList.Count) return;
                int nItemId = itemIdList[i];
                if (nItemId < 0) return;

                ItemOperator.CreateItemToBag(this, nItemId, itemCountList[i], true, EItemSource.FromShenYu, false, true );
            }
        }

        /// <summary>
        /// One-time reward per tier ID. The request is refused if the ID is already claimed, the
        /// row is missing, the current total is below the row's Point, or fewer than five bag slots
        /// are free. The title comes from the single-season column when ShenYuSeason is 1,
        /// otherwise from the double-season column.
        /// </summary>
        public void ReceiveShenYuFengHaoReward(int nId)
        {
            //是否已领取当前封号的积分奖励
            if (ShenYuFengHaoReward.Contains(nId))
            {
                return;
            }

            Tab_ShenYuFengHaoBase data = DataInstance<Tab_ShenYuFengHaoBase>.Instance.GetDataById(nId);
            if (data == null)
            {
                return;
            }
            //检测积分是否达到条件
            if (ShenYuPoint < data.Point)
            {
                return;
            }

            //检测背包是否足够
            if( AvailableBagSize < 5 )
            {
                SendServerTips( "#{1662032}", ETipsType.TIPS_NOTIPS );
                return;
            }

            //之前的封号删除
            Dictionary<int, Tab_ShenYuFengHaoBase> tableData = DataInstance<Tab_ShenYuFengHaoBase>.Instance.GetData();
            bool bHasTitle = false;
            bool bChangeTitle = false;

            int nTitleId = ServerConfig.Instance.ShenYuSeason == 1 ? data.SingleSeasionTitleId : data.DoubleSeasionTitleId;
            // Removes the titles of every tier with key up to nId, including this one, and notes
            // whether the equipped title was among them. The scan stops at the first higher tier
            // whose title the player holds. Rows enumerated after that point are left alone.
            foreach (KeyValuePair<int, Tab_ShenYuFengHaoBase> item in tableData)
            {
                int nTitleId2 = ServerConfig.Instance.ShenYuSeason == 1 ? item.Value.SingleSeasionTitleId : item.Value.DoubleSeasionTitleId;

                if (item.Key <= nId)
                {
                    if(nTitleId2 == CurrentTitle)
                    {
                        bChangeTitle = true;
                    }
                    Title_Remove(nTitleId2);
                }
                else
                {
                    if (HasTitle(nTitleId2))
                    {
                        bHasTitle = true;
                        break;
                    }
                }
            }

            //记录领取Id
            ShenYuFengHaoReward.Add(nId);

            //给予物品
            int nCount = 0;
            for (nCount = 0; nCount < data.ScoreItemIdList.Count; nCount++)
            {
                int nItemId = data.ScoreItemIdList[nCount];
                // Negative item IDs are skipped and the loop goes on. The weekly claim stops at
                // them instead.
                if (nItemId < 0) continue;

                ItemOperator.CreateItemToBag(this, nItemId, data.ScoreItemCountList[nCount], true, EItemSource.FromShenYuFengHao, false, true );
            }

            // A higher-tier title already held blocks the grant of this tier's title. The new
            // title is equipped only if the equipped title was removed above.
            if (!bHasTitle)
            {
                ItemOperator.CreateTitleToUser(this, nTitleId, 1, true);
                if (bChangeTitle)
                {
                    Title_ChangeCurrnet(nTitleId);
                }
            }

            GC_ReceiveShenYuFengHaoReward gcMsg = new GC_ReceiveShenYuFengHaoReward();
            gcMsg.Id = nId;
            GetPlayer().SendMessage(gcMsg);
        }

        /// <summary>
        /// Returns data.CampValue only inside a ShenYu scene against a user target that passes the
        /// camp rule: CampId 0 needs the same camp, CampId 1 needs a different camp, and any other
        /// CampId accepts every user. All other cases return 0.
        /// </summary>
        public override int GetShenYuAddValue(Tab_SkillAddValue data, Obj_Character target)
        {
            int nValue = 0;

            if (data == null || !WorldServerTool.IsShenYuScene(CurSceneClassId))
            {
                return nValue;
            }

            if (target == null)
            {
                return nValue;
            }

            if (target.GetObjType() != ObjType.Type_User)
            {
                return nValue;
            }

            var dstUser = target as Obj_User;
            if (dstUser == null)
            {
                return nValue;
            }

            if (data.CampId == 0 && dstUser.Camp != Camp)
            {
                return nValue;
            }

            if (data.CampId == 1 && dstUser.Camp == Camp)
            {
                return nValue;
            }

            nValue = data.CampValue;

            return nValue;
        }

        /// <summary>
        /// The same scene and user-target gate as GetShenYuAddValue. A failed check returns 0.
        /// </summary>
        public override int GetFengHaoAddValue(Tab_SkillAddValue data, Obj_Character target )
        {
            int nValue = 0;
            if( data == null || !WorldServerTool.IsShenYuScene( CurSceneClassId ) )
            {
                return nValue;
            }

            if (target == null)
            {
                return nValue;
            }

            if (target.GetObjType() != ObjType.Type_User)
            {
                return nValue;
            }
            var dstUser = target as Obj_User;
            if (dstUser == null)
            {
                return nValue;
            }

            int dstFengHaoId = dstUser.ShenYuFengHaoId;
            // The bonus is the rank difference × FengHaoValue when the caster outranks the target;
            // rank 3 against rank 1 with value 10 gives 20. A self target counts as rank 0.
            if (dstUser.ObjId == ObjId)
            {
                dstFengHaoId = 0;
            }

            if (ShenYuFengHaoId <= dstFengHaoId)
            {
                return nValue;
            }

            nValue = (ShenYuFengHaoId - dstFengHaoId) * data.FengHaoValue;

            return nValue;
        }

        public void RequestShenYuRankData(int nCamp, int nRankClass)
        {
            // Accepts rank classes 1 to 5 and camps 0 to 3. Anything else is dropped without a
            // reply.
            if( nRankClass < 1 || nRankClass >= 6 ) return;
            if( nCamp < 0 || nCamp > 3 ) return;

            RequestShenYuRankDataTask task = new RequestShenYuRankDataTask();
            task.Camp = (ESceneCamp)nCamp;
            task.RankClass = nRankClass;
            task.UserGuid = GetGuid().m_lGuid;
            task.MyServerName = MyServerName;
            ServiceManager.Instance.ReceiveTask(ServiceType.ShenYu, task);
        }

        /// <summary>
        /// Builds the rank reply from a completed task. When the task has no entry for this server
        /// or this player, a placeholder is sent instead: the server entry with a zero total, and
        /// the user entry whose RankValue is the player's combat power only for rank class 1,
        /// otherwise 0.
        /// </summary>
        public void SendShenYuRankData(RequestShenYuRankDataTask vTask)
        {
            // Uses the same native-world camp rule as the ShenYu data snapshot, so the placeholder
            // server entry shows the camp the client already displays.
            ESceneCamp myCamp = NativeWorldId == DBConfig.WorldId ? (ESceneCamp)ServerConfig.ShenYuCamp : Camp;

            GC_GetShenYuRankData gcMsg = new GC_GetShenYuRankData();
            gcMsg.Camp = (int)vTask.Camp;
            gcMsg.ShenYuRankClass = vTask.RankClass;
            if (vTask.ServerList.Count > 0)
            {
                gcMsg.ServerRankData.AddRange(vTask.ServerList);
            }
            if (vTask.RankList.Count > 0)
            {
                gcMsg.UserRankData.AddRange(vTask.RankList);
            }
            if (vTask.MyServerRankData != null)
            {
                gcMsg.MyServerRankData = vTask.MyServerRankData;
            }
            else
            {
                gcMsg.MyServerRankData = new SMDShenYuServerRankUnit();
                gcMsg.MyServerRankData.Camp = (int)myCamp;
                gcMsg.MyServerRankData.ServerName = MyServerName;
                gcMsg.MyServerRankData.TotalPoint = 0;
            }
            if (vTask.MyUserRankData != null)
            {
                gcMsg.MyUserRankData = vTask.MyUserRankData;
            }
            else
            {
                gcMsg.MyUserRankData = new SMDShenYuUserRankUnit();
                gcMsg.MyUserRankData.UserGuid = GetGuid().m_lGuid;
                gcMsg.MyUserRankData.RankValue = (vTask.RankClass == 1) ? m_nCombatPower : 0;
                gcMsg.MyUserRankData.UserName = UserName;
                gcMsg.MyUserRankData.ServerName = MyServerName;
                gcMsg.MyUserRankData.MenPai = ChangeJobId;
                gcMsg.MyUserRankData.VipLevel = GetVipLvl();
            }

            GetPlayer().SendMessage(gcMsg);
        }

        public void RequestShenYuRankUserData(long lGuid)
        {
            // Only the requester's and the target's GUIDs go to the ShenYu service. The result is
            // not handled in this method.
            RequestShenYuRankUserDataTask task = new RequestShenYuRankUserDataTask();
            task.UserGuid = GetGuid().m_lGuid;
            task.TargetGuid = lGuid;
            ServiceManager.Instance.ReceiveTask(ServiceType.ShenYu, task);
        }

        public void RefreshShenYuCombatRank()
        {
            // Runs only on world server 1, in scene class 982, for players native to this world or
            // entered as OtherWorldPlayer.
            if( !WorldServerTool.IsWorldServer( 1 ) ) return;
            if(CurSceneClassId != 982 )return;
            if( NativeWorldId != DBConfig.WorldId && EnterServerType != EUserServerType.OtherWorldPlayer ) return;

            // Unlike OnShenYuPointChange, this task carries CombatPower and sets no AddPoint, so
            // it refreshes the ranking details without sending a point delta.
            ChangeShenYuRankTask task = new ChangeShenYuRankTask();
            task.WorldId = NativeWorldId;
            task.UserGuid = GetGuid().m_lGuid;
            task.UserName = UserName;
            task.ServerName = MyServerName;
            task.MenPai = ChangeJobId;
            task.VipLevel = GetVipLvl();
            task.CombatPower = m_nCombatPower;
            task.FullData = m_UserData.m_DBFullUserData.CloneSMD();
            ServiceManager.Instance.ReceiveTask( ServiceType.ShenYu, task );
        }
        #endregion

        #region 造型
        /// <summary>
        /// CheckPeiShiUnit runs before the sync, so the chat and head IDs and the list sent to the
        /// client reflect the checked state.
        /// </summary>
        public void CheckPeiShiOnLogin()
        {
            CheckPeiShiUnit();

            GC_SyncPeiShiData gcMsg = new GC_SyncPeiShiData();
            gcMsg.CurChatPeiShiId = CurChatPeiShiID;
            gcMsg.CurHeadPeiShiId = CurHeadPeiShiID;
            gcMsg.PeiShiList.AddRange(GetPeiShiList());

            GetPlayer().SendMessage(gcMsg);
        }

        /// <summary>
        /// The item GUID must resolve to the row's UnLockItemId. One unit of that item is deleted
        /// before activation, and a failed deletion aborts with nothing granted.
        /// </summary>
        public void AddNewPeiShiUnit(int nId, long lItemGuid)
        {
            Tab_PeiShiCompoundBase tabInfo = DataInstance<Tab_PeiShiCompoundBase>.Instance.GetDataById(nId);
            if (tabInfo == null)
            {
                return;
            }

            int nItemId = GetItemBag().GetItemIdByGuid(lItemGuid);
            if (nItemId != tabInfo.UnLockItemId)
            {
                return;
            }

            if (!ItemOperator.DeleteItemByGuid(this, lItemGuid, EItemDel.item_DeleteNormal, 1))
            {
                return;
            }

            ActivatePeiShi(nId, tabInfo);
        }

        /// <summary>
        /// Activates from the table row alone, without checking or consuming an item.
        /// </summary>
        public void AddPeiShiWithUseLogic(int nId)
        {
            Tab_PeiShiCompoundBase tabInfo = DataInstance<Tab_PeiShiCompoundBase>.Instance.GetDataById(nId);
            if (tabInfo == null)
            {
                return;
            }

            ActivatePeiShi(nId, tabInfo);
        }

        /// <summary>
        /// The unit is added and then equipped. Avatar exp, the avatar change, the set check, the
        /// guild head refresh, the property recalculation and the OptType 0 reply all happen only
        /// when the equip succeeds and the unit can be read back.
        /// </summary>
        public void ActivatePeiShi(int nId, Tab_PeiShiCompoundBase vData)
        {
            AddPeiShiUnit(nId);
            bool bUpdateResult = UpdatePeiShiUnit(nId);

            SMDPeiShiUnitData pUnit = GetPeiShiUnit(nId);
            if (pUnit != null && bUpdateResult)
            {
                AddAvatarExp(vData.AvatarExp, false);
                OnAvatarChange(nId, EFittingType.EFT_Avatar, 1);
                CheckTaoZhuangItem(nId);
                // Type / 100 == 1 holds for types 100 to 199, for example 105. Only those update
                // the guild member's head PeiShi, and only if the player is in a guild.
                if (GetGuildId() > 0 && vData.Type / 100 == 1)
                {
                    RefreshGuildMemberHeadPeiShiTask task = new RefreshGuildMemberHeadPeiShiTask();
                    task.GuildId = GetGuildId();
                    task.PlayerId = GetGuid().m_lGuid;
                    task.HeadPeiShiId = nId;
                    task.Commit();
                }

                ReCalculateProperty();

                GC_PeiShi_Ret gcMsg = new GC_PeiShi_Ret();
                gcMsg.OptType = 0;
                gcMsg.ID = nId;
                gcMsg.PeiShiUnit = pUnit;
                GetPlayer().SendMessage(gcMsg);
            }
        }

        /// <summary>
        /// Re-equips an owned unit. It grants no avatar exp and recalculates no properties, and the
        /// reply uses OptType 1.
        /// </summary>
        public void ChangePeiShiUnit(int nId)
        {
            Tab_PeiShiCompoundBase tabInfo = DataInstance<Tab_PeiShiCompoundBase>.Instance.GetDataById(nId);
            if (tabInfo == null)
            {
                return;
            }

            bool bUpdateResult = UpdatePeiShiUnit(nId);
            if (bUpdateResult)
            {
                if (GetGuildId() > 0 && tabInfo.Type / 100 == 1)
                {
                    RefreshGuildMemberHeadPeiShiTask task = new RefreshGuildMemberHeadPeiShiTask();
                    task.GuildId = GetGuildId();
                    task.PlayerId = GetGuid().m_lGuid;
                    task.HeadPeiShiId = nId;
                    task.Commit();
                }

                GC_PeiShi_Ret gcMsg = new GC_PeiShi_Ret();
                gcMsg.OptType = 1;
                gcMsg.ID = nId;
                GetPlayer().SendMessage(gcMsg);
            }
        }

        /// <summary>
        /// When a unit of type 100 to 199 is removed, the guild member's head PeiShi is set to -1.
        /// The reply uses OptType 2.
        /// </summary>
        public void UnEqipPeiShiUnit(int nId)
        {
            Tab_PeiShiCompoundBase tabInfo = DataInstance<Tab_PeiShiCompoundBase>.Instance.GetDataById(nId);
            if (tabInfo == null)
            {
                return;
            }

            bool bUpdateResult = DischargePeiShiUnit(nId);
            if (bUpdateResult)
            {
                if (GetGuildId() > 0 && tabInfo.Type / 100 == 1)
                {
                    RefreshGuildMemberHeadPeiShiTask task = new RefreshGuildMemberHeadPeiShiTask();
                    task.GuildId = GetGuildId();
                    task.PlayerId = GetGuid().m_lGuid;
                    task.HeadPeiShiId = -1;
                    task.Commit();
                }

                GC_PeiShi_Ret gcMsg = new GC_PeiShi_Ret();
                gcMsg.OptType = 2;
                gcMsg.ID = nId;
                GetPlayer().SendMessage(gcMsg);
            }
        }
        #endregion

        /// <summary>
        /// PetLevel above 0 means the system is already open, so repeat calls do nothing. Opening
        /// sets exp 0 and level 1, grants mount 1 and selects it, then notifies the client.
        /// </summary>
        private void OpenPetSystem()
        {
            if(PetLevel > 0) return;

            PetExp = 0;
            SetPetLevel( 1 );

            AddNewPetMount( 1, false );
            SelectPetMount( 1, false );
            GC_OpenPetSystem retMsg = new GC_OpenPetSystem();
            GetPlayer().SendMessage(retMsg);

            Achievement_Avatar();
        }

        /// <summary>
        /// Re-adds the passive skills of every active mount's battle skills at login. The row ID is
        /// the trunk ID plus the learned level, for example trunk 1000 at level 3 reads row 1003. A
        /// negative level skips the skill, and so does a PassiveSkillId of 0 or less.
        /// </summary>
        private void PetSystemOnLogin()
        {
            //初始激活的坐骑上的骑乘技能，执行添加 在创角和激活中都说明清楚连带效果
            var xit = DataInstance<Tab_PetMount>.Instance.GetData().GetEnumerator();
            while (xit.MoveNext())
            {
                if (!IsActivePetMountId(xit.Current.Key))
                {
                    continue;
                }

                for (int i = 0; i < xit.Current.Value.BattleSkillList.Count; i++)
                {
                    int nBattleSkillTrunkId = xit.Current.Value.BattleSkillList[i];
                    int nCurLevel = GetPetSkillLevel(nBattleSkillTrunkId);
                    if (nCurLevel < 0)
                    {
                        continue;
                    }

                    Tab_PetBattleSkill tabInfo = DataInstance<Tab_PetBattleSkill>.Instance.GetDataById(
                        nBattleSkillTrunkId + nCurLevel);
                    if (null != tabInfo)
                    {
                        if (tabInfo.PassiveSkillId > 0)
                        {
                            AddNewPassiveSkill(tabInfo.PassiveSkillId, false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Grants each mount with unlock type 1 whose UnLockParam is at least 0 and no higher than
        /// PetLevel, skipping mounts already active.
        /// </summary>
        public void OnPetLevelUpGetMount()
        {
            var xit = DataInstance<Tab_PetMount>.Instance.GetData().GetEnumerator();
            while (xit.MoveNext())
            {
                if (xit.Current.Value.UnLockType != 1)
                {
                    continue;
                }

                if (xit.Current.Value.UnLockParam < 0)
                {
                    continue;
                }

                if (PetLevel < xit.Current.Value.UnLockParam)
                {
                    continue;
                }

                if (IsActivePetMountId(xit.Current.Key))
                {
                    continue;
                }

                AddNewPetMount( xit.Current.Key );
            }
        }

        /// <summary>
        /// Feeds the pet up to QuickItemCount times with bQuick, otherwise once. Each feed uses a
        /// bag item while any remain, then money. useMoneyType 1 selects silver, 2 selects unbound
        /// silver, and any other value allows items only. Nothing is consumed until the whole run
        /// has been simulated and every check has passed.
        /// </summary>
        public void UseItemGetPetExp( bool bQuick, int useMoneyType )
        {
            Tab_PetBase petTableInfo = DataInstance<Tab_PetBase>.Instance.GetDataById(PetLevel);
            if (null == petTableInfo)
            {
                return;
            }

            int nUseItemCount = 0;                
            int nUseMoneyCount = 0;               
            int nNeedItemCount = bQuick ? petTableInfo.QuickItemCount : 1;
            int nItemCount = GetItemBag().GetItemCountById(petTableInfo.ItemID);

            MONEYTYPE moneyType = MONEYTYPE.MONEY_NONE;
            if (useMoneyType == 1)
            {
                moneyType = MONEYTYPE.MONEY_SILVER;                       
            }
            else if (useMoneyType == 2)
            {
                moneyType = MONEYTYPE.MONEY_UNBIND_SILVER;                  // 作为判断是否不绑定银锭升级产生的消耗
            }
            long nMoneyCount = GetMoneyByType(moneyType);
            // The price of one feed comes from the shop table. A negative price means the item is
            // not sold there, and the method aborts before anything is consumed.
            int nNeedMoneyCount = ShopOperator.GetItemMoneyCost(petTableInfo.ItemID, petTableInfo.MoneyType);
            if (nNeedMoneyCount < 0)
            {
                LogSystem.Default.Error("Item : {0}, Money : {1} can not be found in shop item table !", 
                    petTableInfo.ItemID, petTableInfo.MoneyType);
                return;
            }
            Tab_CommonItem itemTableInfo = DataInstance<Tab_CommonItem>.Instance.GetDataById(petTableInfo.ItemID);
            if (null == itemTableInfo)
            {
                return;
            }

           GC_PetAddExp_Ret retMsg = new  GC_PetAddExp_Ret();
           retMsg.IsQuick = bQuick;
            //计算当前物品刚好可以让宠物升级的数量，单次一次性计算，不做循环，不做宠物升级
            int nPetCurLevel = PetLevel;
            int nPetCurExp = PetExp;
            int nAddPetExp = 0;
            // Example: row Exp 100, PetExp 90, UseParam 10, bQuick with 10 items. The first feed
            // reaches 100, so the simulated level rises, and the next pass stops at the level
            // check, leaving one item used.
            for (int i = 0; i < nNeedItemCount; ++i)
            {
                // CanPetGetExp checks the stored PetLevel and the real bag, not the simulated
                // counts, so it gives the same answer on every pass.
                if (!CanPetGetExp(useMoneyType))
                {
                    break;
                }

                //计算等级
                Tab_PetBase petTableInfoBase = DataInstance<Tab_PetBase>.Instance.GetDataById(nPetCurLevel);
                if (null == petTableInfoBase)
                {
                    break;
                }
                Tab_PetBase petTableInfoNext = DataInstance<Tab_PetBase>.Instance.GetDataById(nPetCurLevel + 1);
                if (null == petTableInfoNext)
                {
                    break;
                }
                if (nPetCurLevel > PetLevel)
                {
                    break;
                }
                //检测是否消耗物品或者银锭
                if (nUseItemCount < nItemCount)
                {
                    ++nUseItemCount;
                }
                else
                {
                    // A money feed is allowed only while one more price still fits the balance
                    // read before the loop. For example, price 20 and balance 50 allow two money
                    // feeds.
                    if (useMoneyType != 0 && (nUseMoneyCount + 1)* nNeedMoneyCount <= nMoneyCount)
                    {
                        ++nUseMoneyCount;
                    }
                    else
                    {
                        break;
                    }
                }

                //计算是否暴击
                int nCriticalCount = GetCriticalRate();
                int nAddExp = nCriticalCount * itemTableInfo.UseParam;
                nPetCurExp += nAddExp;
                nAddPetExp += nAddExp;
                //计算暴击概率
                if (nCriticalCount > 1)
                {
                    retMsg.CriticalCount.Add(nCriticalCount);
                }

                if (nPetCurExp >= petTableInfoBase.Exp)
                {
                    nPetCurExp -= petTableInfoBase.Exp;
                    ++nPetCurLevel;
                }
            }
            // With nothing consumed there is no reply at all.
            if (nUseItemCount <= 0 && nUseMoneyCount <= 0)
            {
                return;
            }

            if (nUseItemCount > nItemCount)
            {
                return;
            }

            // Both money checks run before any deduction, and the item deletion runs before the
            // money is taken. A failure at any step returns with no money spent.
            if (nUseMoneyCount > 0)
            {
                //扣除二级密码相关金钱
                if (!CanDelMoneyByPwdStage(moneyType, nUseMoneyCount * nNeedMoneyCount))
                {
                    return;
                }

                //扣除金钱
                if (!CanDelMoney(moneyType, nUseMoneyCount * nNeedMoneyCount, false, false))
                {
                    return;
                }
            }

            if (nUseItemCount > 0)
            {
                if (!ItemOperator.DeleteItemById(
                    this, petTableInfo.ItemID, EItemDel.item_DeleteNormal, nUseItemCount))
                {
                    return;
                }
            }

            if (nUseMoneyCount > 0)
            {
                DelMoney(moneyType, nUseMoneyCount * nNeedMoneyCount, EMoneySource.OsMoney_MountLevelUp);
                if (moneyType == MONEYTYPE.MONEY_SILVER)
                {
                    // Only MONEY_SILVER spending adds DuoBao integral, equal to the amount spent.
                    AddDuoBaoIntegral(EDuoBaoType.ShopUse, nUseMoneyCount * nNeedMoneyCount);
                }
            }
            // Records the total number of feeds, item and money together.
            SetEternalTreasureMd(25, nUseItemCount + nUseMoneyCount);   
            // The real level-ups are applied by PetGetExp, which may pass more levels than the
            // simulation did.
            PetGetExp( nAddPetExp );
            ReCalculateProperty();

            retMsg.CurExp = PetExp;
            retMsg.Level = PetLevel;
            retMsg.MoneyCost = nUseMoneyCount * nNeedMoneyCount;
            GetPlayer().SendMessage( retMsg );
        }

        /// <summary>
        /// Returns the exp multiplier for one feed. Outside the configured time window it is always
        /// 1. Inside it, the draw is tested against cumulative bands in this order: ten-rate, five,
        /// three, two. Example: rates 5, 10, 15, 20 give TEN_TIMES_PRATISE_COUNT below 5, then 5
        /// below 15, 3 below 30, 2 below 50, and 1 otherwise.
        /// </summary>
        private int GetCriticalRate()
        {
            DateTime curTime = DateTime.Now;
            if (curTime < ServerConfig.Instance.PetExpCriticalRateStartTime || 
                curTime  > ServerConfig.Instance.PetExpCriticalRateEndTime)
            {
                return 1;
            }

            int nRate = 0;
            int nRandom = RandomHelper.Instance.Range( 0, 99 );
            if( nRandom < ServerConfig.Instance.PetExpCriticalTenRate )
            {
                return TEN_TIMES_PRATISE_COUNT;
            }
            nRate += ServerConfig.Instance.PetExpCriticalTenRate;
            if( nRandom < nRate + ServerConfig.Instance.PetExpCriticalFiveRate )
            {
                return 5;
            }
            nRate += ServerConfig.Instance.PetExpCriticalFiveRate;
            if( nRandom < nRate + ServerConfig.Instance.PetExpCriticalThreeRate )
            {
                return 3;
            }
            nRate += ServerConfig.Instance.PetExpCriticalThreeRate;
            if( nRandom < nRate + ServerConfig.Instance.PetExpCriticalTwoRate )
            {
                return 2;
            }
            return 1;
        }

        /// <summary>
        /// Returns false when the current-level row is missing (this is logged), when its Exp is
        /// negative, when the shop has no price, or when no next-level row exists. Otherwise, if
        /// the bag holds none of the next-level row's item, it needs a money mode and at least one
        /// price of balance.
        /// </summary>
        private bool CanPetGetExp(int useMoneyType)
        {            
            MONEYTYPE moneyType = MONEYTYPE.MONEY_NONE;
            if (useMoneyType == 1)
            {
                moneyType = MONEYTYPE.MONEY_SILVER;                       
            }
            else if (useMoneyType == 2)
            {
                moneyType = MONEYTYPE.MONEY_UNBIND_SILVER;                  // 作为判断是否不绑定银锭升级产生的消耗
            }

            Tab_PetBase tableData = DataInstance<Tab_PetBase>.Instance.GetDataById(PetLevel);
            if (null == tableData)
            {
                LogSystem.Default.Error("Table PetBase is null ! id = " + PetLevel);
                return false;
            }

            if (tableData.Exp < 0)
            {
                return false;
            }

            //消耗货币校验
            int nItemMoney = ShopOperator.GetItemMoneyCost(tableData.ItemID, tableData.MoneyType);
            if (nItemMoney < 0)
            {
                LogSystem.Default.Error("Item : {0}, Money : {1} can not be found in shop item table !", 
                    tableData.ItemID, tableData.MoneyType);
                return false;
            }

            //检测是否已经满级
            tableData = DataInstance<Tab_PetBase>.Instance.GetDataById(PetLevel + 1);
            if (null == tableData)
            {
                return false;
            }
            //检测是否有符下一级别的经验丹
            int nExpItemCount = GetItemBag().GetItemCountById(tableData.ItemID);
            if (nExpItemCount <= 0)
            {
                //检测绑定银锭
                if (useMoneyType == 0)
                {
                    return false;
                }
                long nMoneyEx = GetMoneyByType(moneyType);
                if (nMoneyEx < nItemMoney)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Adds nExp and levels up for as long as the remainder covers the Exp of the row for the
        /// current PetLevel. Example: PetExp 50, nExp 300, row Exp 100: 350 covers it, 250 remains
        /// and PetLevelUp runs. The next pass compares 250 with the row for whatever PetLevel is
        /// now.
        /// </summary>
        private void PetGetExp(int nExp)
        {
            int nCurExp = PetExp;
            nCurExp += nExp;
            // The 100-pass bound keeps the loop finite even if rows keep being found with Exp the
            // remainder covers.
            for (int i = 0; i < 100; ++i)
            {
                Tab_PetBase tabInfo = DataInstance<Tab_PetBase>.Instance.GetDataById(PetLevel);
                if (null == tabInfo)
                {
                    break;
                }

                if (nCurExp < tabInfo.Exp)
                {
                    break;
                }

                nCurExp -= tabInfo.Exp;
                PetLevelUp();
            }

            // Whatever exp is left after the last level-up, or all of it if none happened, becomes
            // the new PetExp.
            PetExp = nCurExp;
        }
    };
};
