
/// <summary>
/// 记忆挑战
/// </summary>
namespace Shark
{
    public partial class Obj_User
    {
        #region 协议

        /// <summary>
        /// 发送记忆挑战每轮奖励信息
        /// </summary>
        private void SendMemoryChallengeRoundReward()
        {
            int nRewardTime = GetMissionMD(EMissionDataId.MDI_JiYiTiaoZhanTime);
            int nRefreshTime = TimeCheck.CheckRefreshTime();
            // MDI_JiYiTiaoZhanTime holds a refresh stamp times Level_Max plus a paid marker. The
            // quotient is compared with the current stamp from TimeCheck.CheckRefreshTime, and the
            // remainder tells whether this period's payout has already been made.
            if (nRewardTime / Level_Max != nRefreshTime)//新的一天
            {
                #region 第一轮奖励
                // When the stored stamp is stale, the three rounds are paid only if
                // GetMemoryChallengeRound reports a round for the current stamp. If it returns 0,
                // nothing is paid and the marker is not rewritten, so a later call in the same
                // period can still pay.
                if (GetMemoryChallengeRound() > 0)
                {
                    // Each round block follows the same steps. It fetches the round's Tab_JiYiBase
                    // row and skips the round if the row is missing or the round's mission flag is
                    // unset. Otherwise it drops the round's configured reward box when the
                    // remainder of that round's stored time value is at most LimitFinger.
                    Tab_JiYiBase kBase = DataInstance<Tab_JiYiBase>.Instance.GetDataById((int)EJiYiRound._JiYiRound1);
                    if (kBase != null)
                    {
                        //发送奖励
                        if (GetMissionMF(EMissionFlagId.MFI_JiYiRound1))
                        {
                            int nTime = GetMissionMD(EMissionDataId.MDI_JiYiTime1);
                            if (nTime / Level_Max != nRefreshTime)
                            {
                                // Example: a stored time value of stamp*Level_Max + 4 with
                                // LimitFinger 5 leaves remainder 4, so JiYiRound1RewardId is
                                // dropped; a remainder of 6 would pay nothing.
                                if (nTime % Level_Max <= kBase.LimitFinger)
                                    DropBoxOperator.CreateItemToUserByDropBox(this, 
                                        ServerConfig.Instance.JiYiRound1RewardId);
                            }
                            else
                            {
                                if (nTime % Level_Max <= kBase.LimitFinger)
                                    DropBoxOperator.CreateItemToUserByDropBox(this, 
                                        ServerConfig.Instance.JiYiRound1RewardId);
                            }
                        }
                    }
                    #endregion

                    #region 第二轮奖励

                    // Round two reads MDI_JiYiTime2 and MFI_JiYiRound2 and drops
                    // JiYiRound2RewardId. A missing row skips only this round; round three is
                    // still checked.
                    kBase = DataInstance<Tab_JiYiBase>.Instance.GetDataById((int)EJiYiRound._JiYiRound2);
                    if (kBase != null)
                    {
                        //发送奖励
                        if (GetMissionMF(EMissionFlagId.MFI_JiYiRound2))
                        {
                            int nTime = GetMissionMD(EMissionDataId.MDI_JiYiTime2);
                            if (nTime / Level_Max != nRefreshTime)
                            {
                                if (nTime % Level_Max <= kBase.LimitFinger)
                                    DropBoxOperator.CreateItemToUserByDropBox(this, 
                                        ServerConfig.Instance.JiYiRound2RewardId);
                            }
                            else
                            {
                                if (nTime % Level_Max <= kBase.LimitFinger)
                                    DropBoxOperator.CreateItemToUserByDropBox(this, 
                                        ServerConfig.Instance.JiYiRound2RewardId);
                            }
                        }
                    }

                    #endregion

                    #region 第三轮奖励
                    // Round three uses MDI_JiYiTime3, MFI_JiYiRound3 and JiYiRound3RewardId.
                    kBase = DataInstance<Tab_JiYiBase>.Instance.GetDataById((int)EJiYiRound._JiYiRound3);
                    if (kBase != null)
                    {
                        //发送奖励
                        if (GetMissionMF(EMissionFlagId.MFI_JiYiRound3))
                        {
                            int nTime = GetMissionMD(EMissionDataId.MDI_JiYiTime3);
                            if (nTime / Level_Max != nRefreshTime)
                            {
                                if (nTime % Level_Max <= kBase.LimitFinger)
                                    DropBoxOperator.CreateItemToUserByDropBox(this, 
                                        ServerConfig.Instance.JiYiRound3RewardId);
                            }
                            else
                            {
                                // After all three rounds, the marker is written as current stamp
                                // times Level_Max plus 1. The remainder then becomes 1, so the
                                // same-stamp branch below refuses to pay again in this refresh
                                // period.
                                if (nTime % Level_Max <= kBase.LimitFinger)
                                    DropBoxOperator.CreateItemToUserByDropBox(this, 
                                        ServerConfig.Instance.JiYiRound3RewardId);
                            }
                        }
                    }
                    #endregion

                    //设置时间
                    SetMissionMD(EMissionDataId.MDI_JiYiTiaoZhanTime, nRefreshTime * Level_Max + 1);
                }
            }
            else
            {
                // Same stamp: payment runs only while the remainder is 0, meaning the value is
                // exactly stamp*Level_Max with no marker. Once marker 1 is stored, further calls
                // in this period do nothing.
                if (GetMemoryChallengeRound() > 0)
                {
                    if(nRewardTime % Level_Max == 0)
                    {
                        #region 第一轮奖励
                        // These three blocks repeat the ones above with the same tables, flags,
                        // time values, LimitFinger test and drop ids, and they end by writing the
                        // same marker.
                        Tab_JiYiBase kBase = DataInstance<Tab_JiYiBase>.Instance.GetDataById((int)EJiYiRound._JiYiRound1);
                        if (kBase != null)
                        {
                            //发送奖励
                            if (GetMissionMF(EMissionFlagId.MFI_JiYiRound1))
                            {
                                int nTime = GetMissionMD(EMissionDataId.MDI_JiYiTime1);
                                if (nTime / Level_Max != nRefreshTime)
                                {
                                    if (nTime % Level_Max <= kBase.LimitFinger)
                                        DropBoxOperator.CreateItemToUserByDropBox(this, 
                                            ServerConfig.Instance.JiYiRound1RewardId);
                                }
                                else
                                {
                                    if (nTime % Level_Max <= kBase.LimitFinger)
                                        DropBoxOperator.CreateItemToUserByDropBox(this, 
                                            ServerConfig.Instance.JiYiRound1RewardId);
                                }
                            }
                        }
                        #endregion

                        #region 第二轮奖励

                        kBase = DataInstance<Tab_JiYiBase>.Instance.GetDataById((int)EJiYiRound._JiYiRound2);
                        if (kBase != null)
                        {
                            //发送奖励
                            if (GetMissionMF(EMissionFlagId.MFI_JiYiRound2))
                            {
                                int nTime = GetMissionMD(EMissionDataId.MDI_JiYiTime2);
                                if (nTime / Level_Max != nRefreshTime)
                                {
                                    if (nTime % Level_Max <= kBase.LimitFinger)
                                        DropBoxOperator.CreateItemToUserByDropBox(this, 
                                            ServerConfig.Instance.JiYiRound2RewardId);
                                }
                                else
                                {
                                    if (nTime % Level_Max <= kBase.LimitFinger)
                                        DropBoxOperator.CreateItemToUserByDropBox(this, 
                                            ServerConfig.Instance.JiYiRound2RewardId);
                                }
                            }
                        }

                        #endregion

                        #region 第三轮奖励
                        kBase = DataInstance<Tab_JiYiBase>.Instance.GetDataById((int)EJiYiRound._JiYiRound3);
                        if (kBase != null)
                        {
                            //发送奖励
                            if (GetMissionMF(EMissionFlagId.MFI_JiYiRound3))
                            {
                                int nTime = GetMissionMD(EMissionDataId.MDI_JiYiTime3);
                                if (nTime / Level_Max != nRefreshTime)
                                {
                                    if (nTime % Level_Max <= kBase.LimitFinger)
                                        DropBoxOperator.CreateItemToUserByDropBox(this, 
                                            ServerConfig.Instance.JiYiRound3RewardId);
                                }
                                else
                                {
                                    if (nTime % Level_Max <= kBase.LimitFinger)
                                        DropBoxOperator.CreateItemToUserByDropBox(this, 
                                            ServerConfig.Instance.JiYiRound3RewardId);
                                }
                            }
                        }
                        #endregion

                        //设置时间
                        SetMissionMD(EMissionDataId.MDI_JiYiTiaoZhanTime, nRefreshTime * Level_Max + 1);
                    }
                }
            }
        }

        /// <summary>
        /// 设置记忆挑战的轮数
        /// </summary>
        private void SetMemoryChallengeRound()
        {
            // MDI_JiYiTiaoZhanRoundTime stores the bare stamp of the last call. It is used only to
            // tell whether a new refresh period has begun.
            int nRoundTime = GetMissionMD(EMissionDataId.MDI_JiYiTiaoZhanRoundTime);
            int nRefreshTime = TimeCheck.CheckRefreshTime();
            // On a new period three values are reset together: the round stamp, the round record
            // as stamp*100+1 (round 1), and the find count as stamp*Level_Max (count 0). Example:
            // stamp 5 gives round record 501, which GetMemoryChallengeRound reads back as round 1.
            if (nRoundTime != nRefreshTime)//新的一天
            {
                //设置新的时间
                SetMissionMD(EMissionDataId.MDI_JiYiTiaoZhanRoundTime, nRefreshTime);
                //设置第一轮默认参加
                SetMissionMD(EMissionDataId.MDI_JiYiTiaoZhanRound, nRefreshTime * 100 + 1);
                //重置记忆挑战的次数
                SetMissionMD(EMissionDataId.MDI_JiYiTiaoZhanTimes, nRefreshTime * Level_Max);
            }
            else   //轮数+1
                AddMemoryChallengeRound();
            //每天重置记忆挑战的当前次数
            SetMissionMD(EMissionDataId.MDI_JiYiTiaoZhanEveryFindCount, 0);
        }
        /// <summary>
        /// 轮数加1
        /// </summary>
        private void AddMemoryChallengeRound()
        {
            // Adding 1 raises only the round part of the packed value; for example, 501 becomes
            // 502 and is read as round 2. No stamp check is done here. SetMemoryChallengeRound
            // calls this only after finding the stamp current.
            SetMissionMD(EMissionDataId.MDI_JiYiTiaoZhanRound, GetMissionMD(EMissionDataId.MDI_JiYiTiaoZhanRound) + 1);
        }

        /// <summary>
        /// 获取记忆挑战轮数
        /// </summary>
        private int GetMemoryChallengeRound()
        {
            // Decodes the value written by SetMemoryChallengeRound: the quotient by 100 is the
            // stamp and the remainder is the round. Because the round is read modulo 100, it is
            // meaningful only below 100. A stale stamp yields 0, which
            // SendMemoryChallengeRoundReward treats as no round played.
            int nRound = GetMissionMD(EMissionDataId.MDI_JiYiTiaoZhanRound);
            int nRefreshTime = TimeCheck.CheckRefreshTime();
            if (nRound / 100 != nRefreshTime)//新的一天
                return 0;
            else
                return nRound % 100;
        }

        /// <summary>
        /// 记忆挑战次数加1
        /// </summary>
        private void AddMemoryChallengeFindCount()
        {
            // Two counters rise together: the stamped daily total in MDI_JiYiTiaoZhanTimes, and
            // the per-entry count that SetMemoryChallengeRound zeroes on every call. The daily
            // total is incremented without checking its stamp.
            SetMissionMD(EMissionDataId.MDI_JiYiTiaoZhanTimes, GetMissionMD(EMissionDataId.MDI_JiYiTiaoZhanTimes) + 1);
            SetMissionMD(EMissionDataId.MDI_JiYiTiaoZhanEveryFindCount, 
                GetMissionMD(EMissionDataId.MDI_JiYiTiaoZhanEveryFindCount) + 1);
        }

        /// <summary>
        /// 获得挑战界面每次进去情况
        /// </summary>
        /// <returns></returns>
        private int GetMemoryChallengeEveryFindCount()
        {
            // Returns the raw value with no stamp check. It is cleared to 0 on each
            // SetMemoryChallengeRound call.
            return GetMissionMD(EMissionDataId.MDI_JiYiTiaoZhanEveryFindCount);
        }

        /// <summary>
        /// 获取记忆挑战次数
        /// </summary>
        private int GetMemoryChallengeFindCount()
        {
            // Uses the same stamp*Level_Max + count layout as the reset in
            // SetMemoryChallengeRound. Example: after a reset to stamp*Level_Max, two
            // AddMemoryChallengeFindCount calls give remainder 2; a stale stamp returns 0 instead.
            int nCount = GetMissionMD(EMissionDataId.MDI_JiYiTiaoZhanTimes);
            int nRefreshTime = TimeCheck.CheckRefreshTime();
            if (nCount / Level_Max != nRefreshTime)//新的一天
                return 0;
            else
                return nCount % Level_Max;
        }
        #endregion
    }
}
