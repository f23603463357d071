/*
 * Runs the server side of a daily level-based activity. YingYanLevelStart opens the next level,
 * YingYanPickPig and YingYanLevelEnd pay bound cash and experience within that level, and
 * YingYanGetReward pays two once-per-period rewards. One mission value, MDI_YingYanLevel, packs
 * the level number, correct answers, both claimed flags and the pass count as decimal digit
 * groups; MDI_YingYanLevelTimes holds the refresh stamp that makes the record valid. The fields
 * m_nCurrentYingYanLevel and m_nPigCount tie calls to the level opened by the last start. Each
 * public entry point checks the activity time limit and replies with a timeout when it applies.
 */
using System;

/// <summary>
/// 鹰眼闯关
/// </summary>
namespace Shark
{
    public partial class Obj_User
    {
        #region 协议

        /// <summary>
        /// 鹰眼闯关开始
        /// </summary>
        public void YingYanLevelStart()
        {
            if (IsActivityTimeLimited((int)EActivityId.AIT_YingYanLevel))
            {
                SendYingYanTimeOut();
                return;
            }

            // SetYingYanLevel either starts the period at level 1 or advances the level. The
            // result is kept in m_nCurrentYingYanLevel so that End and PickPig act only for this
            // level.
            SetYingYanLevel();
            int nLevel = GetYingYanLevel();
            m_nCurrentYingYanLevel = nLevel;
            // The level can be advanced to one past TEN_TIMES_PRATISE_COUNT; at that point no
            // start message is sent.
            if (nLevel > TEN_TIMES_PRATISE_COUNT)
                return;

            // Activity progress is added only when the level equals TEN_TIMES_PRATISE_COUNT. This
            // happens once per period, because the next start moves the level past that value.
            if (nLevel == TEN_TIMES_PRATISE_COUNT)
            {
                //成就
                AddActivityNum((int)EActivityId.AIT_YingYanLevel);
            }

            GC_YingYanLevelStart_Ret kMsg = new GC_YingYanLevelStart_Ret();
            GetPlayer().SendMessage(kMsg);
        }

        /// <summary>
        /// 鹰眼闯关结束
        /// </summary>
        /// <param name="nCount"></param>
        public void YingYanLevelEnd(bool bRight, int nCount)
        {
            // A zero or negative count is ignored with no reply.
            if (0 >= nCount)
                return;
            if (IsActivityTimeLimited((int)EActivityId.AIT_YingYanLevel))
            {
                SendYingYanTimeOut();
                return;
            }
            int nLevel = GetYingYanLevel();
            long nMoney = 0;
            long nExp = 0;
            Tab_YingYanBase kBase = DataInstance<Tab_YingYanBase>.Instance.GetDataById(nLevel);
            if (kBase == null)
                return;
            //是否开启翻倍活动   
            Tab_ActivityBonus kBonus = DataInstance<Tab_ActivityBonus>.Instance.GetDataById(Level);
            // The bonus row is looked up by player Level. A missing row or a negative exp
            // multiplier ends the call without a reply.
            if (kBonus == null || kBonus.ParamList[(int)EActivityBonusIndex.AIndex_Normal_YingYanExp] < 0)
                return;
            // Clearing m_nCurrentYingYanLevel first limits payout to once per start. A second End
            // for the same level skips straight to the reply with zero money and exp.
            if (m_nCurrentYingYanLevel == nLevel)
            {
                m_nCurrentYingYanLevel = -1;
                int nMaxCount = 0;
                // The cap is the sum of the positive NumberList entries; for example, {3, 5, -1}
                // gives 8.
                for (int i = 0; i < kBase.NumberList.Count; i++)
                {
                    if (kBase.NumberList[i] > 0)
                    { nMaxCount += kBase.NumberList[i]; }
                }

                // Above the cap nothing is paid, but the pass and find count are still recorded.
                // Example: BindMoney 10, money multiplier 2 and nCount 4 give 80 bound cash.
                if (nCount <= nMaxCount)
                {
                    nMoney += kBase.BindMoney * kBonus.ParamList[(int)EActivityBonusIndex.AIndex_Normal_YingYanBindMoney] * nCount;
                    nExp += kBase.Exp * kBonus.ParamList[(int)EActivityBonusIndex.AIndex_Normal_YingYanExp] * nCount;
                }
                AddMoney(MONEYTYPE.MONEY_BindCash, nMoney, EMoneySource.MS_YingYanLevel);
                GainExp(nExp, EExpType.ET_Activity, -1);
                // A correct result adds 100 to the packed record, which raises the correct-answer
                // digits.
                if (bRight)
                {
                    AddYingYanRight();
                }
                SetYingYanFindCount(nCount);
                AddYingYanPassCount();
            }

            GC_YingYanLevelEnd_Ret kMsg = new GC_YingYanLevelEnd_Ret();
            kMsg.Count = nCount;
            kMsg.Exp = nExp;
            kMsg.Money = nMoney;
            GetPlayer().SendMessage(kMsg);
        }

        /// <summary>
        /// 鹰眼拾取小猪
        /// </summary>
        public void YingYanPickPig()
        {
            if (IsActivityTimeLimited((int)EActivityId.AIT_YingYanLevel))
            {
                SendYingYanTimeOut();
                return;
            }
            int nLevel = GetYingYanLevel();
            // Pig picks count only during the level opened by the last start. A timeout or a
            // finished End clears that level.
            if (m_nCurrentYingYanLevel != nLevel)
                return;

            Tab_YingYanBase kBase = DataInstance<Tab_YingYanBase>.Instance.GetDataById(nLevel);
            if (kBase != null)
            {
                //是否开启翻倍活动
                Tab_ActivityBonus kBonus = DataInstance<Tab_ActivityBonus>.Instance.GetDataById(Level);
                if (kBonus == null || kBonus.ParamList[(int)EActivityBonusIndex.AIndex_Normal_YingYanExp] < 0)
                    return;
                // The counter is reset by SetYingYanLevel and rises only after the bonus check
                // passes. Only the first PigCount picks of a level pay; with PigCount 3, the
                // fourth call raises the counter to 4 and pays nothing.
                m_nPigCount++;
                if (kBase.PigCount >= m_nPigCount)
                {
                    //抓住了，发送金钱和经验
                    GC_YingYanPickPig_Ret kMsg = new GC_YingYanPickPig_Ret();
                    double fMoneyValue = ServerConfig.Instance.YingYanPigBindMoney;
                    // Math.Ceiling rounds up: a config value of 2.5 with multiplier 3 gives 7.5,
                    // which pays 8.
                    long nMoney = (long)Math.Ceiling(fMoneyValue * kBonus.ParamList[(int)EActivityBonusIndex.AIndex_Normal_YingYanBindMoney]);
                    AddMoney(MONEYTYPE.MONEY_BindCash, nMoney, EMoneySource.MS_YingYanLevel);
                    kMsg.Value = nMoney;

                    double fExpValue = ServerConfig.Instance.YingYanPigExp;
                    long nExp = (long)Math.Ceiling(fExpValue * kBonus.ParamList[(int)EActivityBonusIndex.AIndex_Normal_YingYanExp]);
                    GainExp(nExp, EExpType.ET_Activity, -1);
                    kMsg.Value2 = nExp;
                    GetPlayer().SendMessage(kMsg);

                    Achievement_YingYanPigCount();
                    SetEternalTreasureMd((int)EEternalTreasureID.ETI_YingYanLevelCatchPig, 1);
                }
            }
        }

        /// <summary>
        /// 鹰眼闯关获取奖励
        /// </summary>
        /// <param name="nType">  0=闯关奖励，1=胜利奖励</param>
        public void YingYanGetReward(int nType)
        {
            if (IsActivityTimeLimited((int)EActivityId.AIT_YingYanLevel))
            {
                SendYingYanTimeOut();
                return;
            }
            if (nType == 0)//闯关
            {
                // The pass reward is refused if its flag digit is already set or if fewer than 7
                // passes are recorded. The flag is set before the drop, so a repeat call is
                // refused.
                if (GetYingYanCountReward())
                    return;
                if (GetYingYanPassCount() < 7)
                    return;
                else
                {
                    SetYingYanCountReward();
                    DropBoxOperator.CreateItemToUserByDropBox(this,ServerConfig.Instance.YingYanCountRewardId);
                    GC_YingYanGetReward_Ret msg = new GC_YingYanGetReward_Ret();
                    msg.Type = nType;
                    GetPlayer().SendMessage(msg);
                }

            }
            else //胜利
            {
                // Any non-zero type takes this branch. It needs the level to have reached
                // TEN_TIMES_PRATISE_COUNT and at least one correct answer, and it pays
                // YingYanWinBindMoney for each correct answer.
                if (GetYingYanWinReward())
                    return;
                if (GetYingYanLevel() < TEN_TIMES_PRATISE_COUNT)
                    return;
                if (GetYingYanRight() <= 0)
                    return;
                else
                {
                    SetYingYanWinReward();
                    AddMoney(MONEYTYPE.MONEY_BindCash, ServerConfig.Instance.YingYanWinBindMoney * GetYingYanRight(), EMoneySource.MS_YingYanLevel);
                    GC_YingYanGetReward_Ret msg = new GC_YingYanGetReward_Ret();
                    msg.Type = nType;
                    GetPlayer().SendMessage(msg);
                }
            }
        }

        /// <summary>
        /// 鹰眼时间到
        /// </summary>
        private void SendYingYanTimeOut()
        {
            // Clearing the level makes later PickPig calls fail the level match and stops End from
            // paying for this start.
            m_nCurrentYingYanLevel = -1;
            GC_YingYanTimeOut msg = new GC_YingYanTimeOut();
            GetPlayer().SendMessage(msg);
        }

        /// <summary>
        /// 设置第y次闯关
        /// </summary>
        private void SetYingYanLevel()
        {
            int nYingYanTime = GetMissionMD(EMissionDataId.MDI_YingYanLevelTimes);
            int nRefreshTime = TimeCheck.CheckRefreshTime();
            //新的一天
            if (nYingYanTime != nRefreshTime)
            {
                SetMissionMD(EMissionDataId.MDI_YingYanLevelTimes, nRefreshTime);
                SetMissionMD(EMissionDataId.MDI_YingYanLevel, 1);
            }
            else if (GetYingYanLevel() <= TEN_TIMES_PRATISE_COUNT)//进版本
            {
                AddYingYanLevel();
            }
            // The pig counter is reset on every start, even when the level no longer advances.
            m_nPigCount = 0;
        }

        /// <summary>
        /// 获取鹰眼闯关记录*100
        /// </summary>
        /// <returns></returns>
        private int GetYingYanRecord()
        {
            // Returns the whole packed record only while the stamp is current, so decoded answers,
            // flags and passes read 0 on a stale period. Example: 3010305 decodes as 3 passes, win
            // flag 0, pass flag 1, 3 correct answers, level 5.
            int nYingYanTime = GetMissionMD(EMissionDataId.MDI_YingYanLevelTimes);
            int nRefreshTime = TimeCheck.CheckRefreshTime();
            if (nYingYanTime != nRefreshTime)
                return 0;
            else
            {
                //可以闯关次数*100+胜利题数
                return GetMissionMD(EMissionDataId.MDI_YingYanLevel);
            }
        }

        /// <summary>
        /// 增加可闯关次数*100
        /// </summary>
        /// <returns></returns>
        private void AddYingYanLevel()
        {
            // Adding 1 changes only the two lowest digits, which hold the level; GetYingYanLevel
            // reads them without a stamp check.
            SetMissionMD(EMissionDataId.MDI_YingYanLevel, GetMissionMD(EMissionDataId.MDI_YingYanLevel) + 1);
        }

        /// <summary>
        /// 获取鹰眼闯关闯关次数
        /// </summary>
        /// <returns></returns>
        private int GetYingYanLevel()
        {
            //可以闯关次数*100
            return GetMissionMD(EMissionDataId.MDI_YingYanLevel) % 100;
        }

        /// <summary>
        /// 增加胜利题数
        /// </summary>
        /// <returns></returns>
        private void AddYingYanRight()
        {
            // Adding 100 bumps the hundreds-and-thousands group, which holds the correct-answer
            // count.
            int nRecord = GetMissionMD(EMissionDataId.MDI_YingYanLevel);
            SetMissionMD(EMissionDataId.MDI_YingYanLevel, nRecord + 100);
        }

        /// <summary>
        /// 获取鹰眼胜利题数
        /// </summary>
        /// <returns></returns>
        private int GetYingYanRight()
        {
            // Keeps the digits below 10000, then drops the two level digits; 3010305 gives 305,
            // then 3.
            return (GetYingYanRecord() % 10000) / 100;
        }

        /// <summary>
        /// 设置第一种奖励领取了
        /// </summary>
        /// <returns></returns>
        private void SetYingYanCountReward()
        {
            // Adding 10000 sets the pass-reward flag digit. YingYanGetReward checks the flag
            // first, so this digit goes only from 0 to 1.
            int nRecord = GetMissionMD(EMissionDataId.MDI_YingYanLevel);
            SetMissionMD(EMissionDataId.MDI_YingYanLevel, nRecord + 10000);
        }

        /// <summary>
        /// 获取第一种奖励情况
        /// </summary>
        private bool GetYingYanCountReward()
        {
            // Isolates the ten-thousands digit of the current record; 3010305 gives 10305, then 1.
            return ((GetYingYanRecord() % 100000) / 10000 == 1);
        }

        /// <summary>
        /// 设置第二种奖励领取了
        /// </summary>
        /// <returns></returns>
        private void SetYingYanWinReward()
        {
            int nRecord = GetMissionMD(EMissionDataId.MDI_YingYanLevel);
            // Adding 100000 sets the win-reward flag digit, which is checked before it is ever
            // set.
            SetMissionMD(EMissionDataId.MDI_YingYanLevel, nRecord + 100000);
        }

        //截取次数
        private void SetYingYanFindCount(int nCount)
        {
            // Accumulates counts in a separate value that has no stamp, so it keeps growing across
            // periods.
            int nRecord = GetMissionMD(EMissionDataId.MDI_YingYanFindCount) + nCount;
            SetMissionMD(EMissionDataId.MDI_YingYanFindCount, nRecord);
        }

        /// <summary>
        /// 获取第二种奖励情况
        /// </summary>
        private bool GetYingYanWinReward()
        {
            // Isolates the hundred-thousands digit; 3010305 gives 10305, then 0.
            return ((GetYingYanRecord() % 1000000) / 100000 == 1);
        }

        /// <summary>
        /// 增加累积闯关
        /// </summary>
        private void AddYingYanPassCount()
        {
            int nRecord = GetMissionMD(EMissionDataId.MDI_YingYanLevel);
            // Adding 1000000 raises the pass count, stored in every digit from the millions up.
            SetMissionMD(EMissionDataId.MDI_YingYanLevel, nRecord + 1000000);
        }

        /// <summary>
        /// 获取闯关次数
        /// </summary>
        /// <returns></returns>
        private int GetYingYanPassCount()
        {
            // Integer division by 1000000 leaves only the pass count; 3010305 gives 3.
            return GetYingYanRecord() / 1000000;
        }
        #endregion
    }
}
