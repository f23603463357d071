/*
 * Base handler for group points that exist as server-side scene objects; nTargetId is an object id
 * resolved in the user's scene. CheckCanUse rejects missing or inactive points and enforces
 * per-period pick limits kept in mission data, then defers to CheckServerGroupPointCanUse.
 * OnProgressActive runs ProgressLogicExec and, only when that succeeds, records one more pick in
 * the same mission data. Subclasses override the protected virtual hooks for execution, extra
 * checks, begin, interrupt and buff id.
 */
using System;

namespace Shark
{
    /// <summary>
    /// 服务器主导的事件
    /// 比如获取副本奖励
    /// 需要物品保证一致性的操作
    /// 高级采集物
    /// </summary>
    public class ProgressServerGroupPoint : ProgressLogic
    {
        public int GetProgressId(Tab_SkillEx vSkillEx, Obj_User vUser, int nTargetId)
        {
            return GetProgressIdByObjGroupPoint(vUser, nTargetId);
        }

        public bool OnProgressActive(Obj_User vUser, int nTargetId)
        {
            {
                // The target is looked up again at completion, because it can be removed or
                // deactivated while the bar runs.
                Obj_GroupPoint groupPointObj = vUser.GetScene().GetObjById(nTargetId, true) as Obj_GroupPoint;
                if (groupPointObj == null)
                {
                    return false;
                }

                if (!groupPointObj.Active)
                {
                    return false;
                }

                Tab_GroupPoint groupPoint = groupPointObj.GroupPoint;
                // The pick count grows only when the subclass logic reports success.
                if (ProgressLogicExec(vUser, groupPointObj))
                {
                    //进度完成，设置下一次的时间
                    OnGroupPointPickUp(vUser, groupPoint);
                    return true;
                }
            }

            return false;
        }

        //逻辑执行
        protected virtual bool ProgressLogicExec(Obj_User vUser, Obj_GroupPoint vTargetObj)
        {
            return true;
        }

        public int GetDelDict(Obj_User vUser, int nTargetId)
        {
            return GetDictIdByObjGroupPoint(vUser, nTargetId);
        }

        /// <summary>
        /// nDelDict is the dictionary id the caller got from GetDelDict. It becomes the tip when
        /// the point is missing or inactive, and tip 11408 is used when it is -1.
        /// </summary>
        public bool CheckCanUse(Obj_User vUser, int nTargetId, int nDelDict)
        {
            Obj_GroupPoint groupPointObj = vUser.GetScene().GetObjById(nTargetId, true) as Obj_GroupPoint;
            if (groupPointObj != null && groupPointObj.Active)
            {
                if (CheckLimitTimes(vUser, groupPointObj))
                {
                    return false;
                }
                     
                return CheckServerGroupPointCanUse(vUser, groupPointObj);
            }
            else
            {
                if (nDelDict != -1)
                {
                    // The doubled braces escape to literal braces, so 123 becomes "#{123}".
                    vUser.SendServerTips(string.Format("#{{{0}}}", nDelDict), ETipsType.ShowAll);
                }
                else
                {
                    vUser.SendServerTips("#{11408}", ETipsType.ShowAll);
                }

                return false;
            }
        }

        /// <summary>
        /// Returns true when the limit is reached and the point must be blocked. The mission data
        /// slot at MDI_GroupPoint1Times plus LimitIndex packs count * 1000000 plus a period stamp.
        /// For example, 3000415 is 3 picks in period 415. A stamp that differs from the current
        /// period means the count is stale and does not block.
        /// </summary>
        private bool CheckLimitTimes(Obj_User vUser, Obj_GroupPoint vTargetObj)
        {
            Tab_GroupPoint groupPoint = vTargetObj.GroupPoint;

            if (groupPoint != null && groupPoint.LimitIndex != -1)
            {
                int MulNumber = 1000000; //乘数
                EMissionDataId missionData = EMissionDataId.MDI_GroupPoint1Times + groupPoint.LimitIndex;
                int limitTime = vUser.GetMissionMD(missionData);

                int nowTime = limitTime % MulNumber;
                int groupPointTime = GetNowTime((ETriggerType)groupPoint.LimitType);

                if (nowTime != groupPointTime)
                {
                    return false;
                }

                int nums = limitTime / MulNumber;

                // For example, with LimitNum 3 and a stored count of 3 in the current period, the
                // user is blocked, and LimitDict is shown if it is set.
                if (nums >= groupPoint.LimitNum)
                {
                    if (groupPoint.LimitDict != -1)
                    {
                        vUser.SendServerTips(string.Format("#{{{0}}}", groupPoint.LimitDict), ETipsType.ShowAll);
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Writes the packed value back. A stamp from another period restarts the count at 1, and a
        /// matching stamp adds 1. For example, stored 2000415 with current stamp 415 becomes
        /// 3000415, while current stamp 416 gives 1000416.
        /// </summary>
        private void OnGroupPointPickUp(Obj_User vUser, Tab_GroupPoint vGroupPoint)
        {
            if (vGroupPoint == null || vGroupPoint.LimitIndex == -1)
            {
                return;
            }

            int MulNumber = 1000000; //乘数
            EMissionDataId missionData = EMissionDataId.MDI_GroupPoint1Times + vGroupPoint.LimitIndex;
            int limitTime = vUser.GetMissionMD(missionData);

            int nowTime = limitTime % MulNumber;
            int nextTime = GetNowTime((ETriggerType)vGroupPoint.LimitType);

            if (nowTime != nextTime)
            {
                nextTime += MulNumber;
            }
            else
            {
                int nums = limitTime / MulNumber;
                nextTime += (nums + 1) * MulNumber;
            }
            vUser.SetMissionMD(missionData, nextTime);
        }

        /// <summary>
        /// Returns a stamp that changes when the period changes. EveryDay comes from
        /// TimeCheck.CheckRefreshTime. EveryWeek is two-digit year * 10000 + week, at most 990053.
        /// EveryHour is month * 10000 + day * 100 + hour, at most 123123. Both stay under the
        /// 1000000 multiplier used for packing. Other types return a constant 0, so their count
        /// never resets.
        /// </summary>
        public int GetNowTime(ETriggerType eType)
        {
            switch (eType)
            {
                case ETriggerType.EveryDay:
                    {
                        int MatchHour = TimeCheck.CheckRefreshTime(0, ERefreshType.ServerRefresh);
                        return MatchHour;
                    }
                case ETriggerType.EveryWeek:
                    {
                        int MatchWeek = (DateTime.Now.Year % 100) * 10000 +
                                TimeCheck.WeekOfYear(DateTime.Now);
                        return MatchWeek;
                    }
                case ETriggerType.EveryHour:
                    {
                        int MatchTimeHour = DateTime.Now.Month * 10000 + 
                            DateTime.Now.Day * 100 + DateTime.Now.Hour;
                        return MatchTimeHour;
                    }
                default:
                    return 0;
            }
        }


        //这是服务器层需要检测的可触发条件
        //物品，金钱，状态等
        protected virtual bool CheckServerGroupPointCanUse(Obj_User vUser, Obj_GroupPoint vTargetObj)
        {

            return true;
        }

        #region 计算ID
        /// <summary>
        /// Returns -1 when the object is not in the scene. Group points 6008, 6009 and 6010 use
        /// progress id 140 while the user's stored bag capacity is below the PackageCapacity limit
        /// for their VIP level. A VIP level outside the list gives a limit of 0, so ProgressBase is
        /// used.
        /// </summary>
        private int GetProgressIdByObjGroupPoint(Obj_User vUser, int nObjGroupPointId)
        {
            Obj_GroupPoint groupPointObj = vUser.GetScene().GetObjById(nObjGroupPointId, true) as Obj_GroupPoint;
            if (groupPointObj != null)
            {
                if (groupPointObj.GroupPoint.Id == 6008 || 
                    groupPointObj.GroupPoint.Id == 6009 || 
                    groupPointObj.GroupPoint.Id == 6010)
                {
                    int nMaxCapacity = 0;
                    Tab_VIPLimit VIPLimit =
                        DataInstance<Tab_VIPLimit>.Instance.GetDataById((int)EVIPLimitType.PackageCapacity);
                    if (VIPLimit != null)
                    {
                        int nVIPLevel = vUser.GetVipLvl();
                        if (nVIPLevel >= 0 && nVIPLevel < VIPLimit.VIPList.Count)
                        {
                            nMaxCapacity = VIPLimit.VIPList[nVIPLevel];
                        }
                    }
                    int nNowCapacity = vUser.GetMissionMD(EMissionDataId.MDI_BagMaxCapacity);
                    if (nNowCapacity < nMaxCapacity)
                    {
                       return 140;
                    }
                    
                    
                }

                return groupPointObj.GroupPoint.ProgressBase;
            }
            return -1;
        }

        /// <summary>
        /// Returns the point's DelDict, or -1 when the object is not in the scene.
        /// </summary>
        private int GetDictIdByObjGroupPoint(Obj_User vUser, int nObjGroupPointId)
        {
            Obj_GroupPoint groupPointObj = vUser.GetScene().GetObjById(nObjGroupPointId, true) as Obj_GroupPoint;
            if (groupPointObj != null)
            {
                return groupPointObj.GroupPoint.DelDict;
            }
            return -1;
        }
        #endregion

        /// <summary>
        /// The public members forward to protected virtual hooks, so subclasses override only the
        /// hooks.
        /// </summary>
        public void OnProgressBegin(Obj_User vUser, int nTargetId)
        {
            ProgressBegin(vUser, nTargetId);
        }

        public void OnProgressInterrupt(Obj_User vUser, int nTargetId)
        {
            ProgressInterrupt(vUser, nTargetId);
        }

        protected virtual void ProgressBegin(Obj_User vUser, int nTargetId)
        {

        }

        protected virtual void ProgressInterrupt(Obj_User vUser, int nTargetId)
        {

        }

        public int GetDelImpact(Obj_User vUser, int nTargetId)
        {
            return GetImpactId(vUser, nTargetId);
        }

        /// <summary>
        /// -1 means the point contributes no buff.
        /// </summary>
        protected virtual int GetImpactId(Obj_User vUser, int nTargetId)
        {
            return -1;
        }
    }
}
