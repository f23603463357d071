/*
 * Handles three player systems on the user object: a second password, LingBao items, and LingGang
 * growth. The second password has checks for unlocking, changing and clearing it. Every wrong
 * entry goes through SetLevel2PwdErrorTime, which opens a 30-minute lockout on the third error,
 * and Level2PwdCD gates each entry point. A forced cancel stores a deadline that Level2PwdTick
 * checks each tick, and the password and answer are wiped once it passes. LingBao units are
 * unlocked from table rows, levelled with money, rerolled with items and decomposed into money.
 * LingGang has a level fed by experience items, a step level fed by decomposed items, point-bought
 * skills, and a LingGangValue pool that absorbs damage until it empties and IsLingGangValueCD is
 * set. Most successful actions call ReCalculateProperty before sending their GC_ reply, so the
 * reply reflects the new stats.
 */
using System;
using System.Collections.Generic;
using static LogSystem;

namespace Shark
{
    /// <summary>
    /// 用户对象 (仅之包含运行时对象)
    /// </summary>
    public partial class Obj_User : Obj_Character
    {
        #region 二级密码相关

        /// <summary>
        /// 解锁二级密码
        /// </summary>
        /// <param name="vStr">解锁字符串</param>
        public void UnLockLevel2Pwd(string vStr) 
        {
            // The lockout is checked first, so while it is active the input is not examined and no
            // further error is counted.
            if (Level2PwdCD())
            {
                GC_Tips Tips = new GC_Tips();
                Tips.StrContent = "#{1669402}";
                // Remaining lockout is shown in whole minutes rounded up, treating server time as
                // milliseconds as the 1000 and 60 divisors do. Example: 90,000 ms left gives 1.5
                // minutes, which is sent as 2.
                Tips.IntParam1 = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(((Level2PwdErrorCD - ServerHelper.GetServerTime()) / 1000.0) / 60.0)));
                GetPlayer().SendMessage(Tips);
            }

            else if (string.IsNullOrEmpty(vStr)) 
            {
                // Empty or null input is rejected before the length checks, so vStr.Length is
                // never read on null here.
                SendServerTips("#{1669399}");
            }
            else if (vStr.Length < 6)
            {
                // Together with the next branch this accepts only lengths 6 to 8 inclusive. Length
                // errors send a tip but do not count toward the lockout.
                SendServerTips("#{1669397}");
            }
            else if (vStr.Length > 8)
            {
                SendServerTips("#{1669398}");
            }
            else if (vStr.Equals(Level2Pwd))
            {
                // On a match the mission flag ID_UnLockLevel2Pwd is set to false. The password
                // itself is left unchanged.
                SetMissionMF(EMissionFlagId.ID_UnLockLevel2Pwd, false);
                SendServerTips("#{1669347}");

                // The reply is sent with all fields at their defaults. No ForceCancelTime or
                // ShowPanel value is set, unlike the forced-cancel replies.
                GC_Level2Pwd_Ret response = new GC_Level2Pwd_Ret();
                GetPlayer().SendMessage(response);
            }else
            {
                SendServerTips("#{1669348}");
                // Only a wrong password counts toward the lockout; format errors above do not.
                SetLevel2PwdErrorTime();
            }
        }

        /// <summary>
        /// 强制解锁二级密码
        /// </summary>
        public void ForceUnLockLevel2Pwd() 
        {
            // A pending forced cancel is not restarted, so repeated requests cannot push the
            // deadline back or forward.
            if (Level2PwdForceCancelTime > 0) 
            {
                return;
            }

            // The deadline is three days ahead in milliseconds (259,200,000, which fits in int
            // arithmetic). Level2PwdTick compares it with server time and wipes the password once
            // it has passed.
            Level2PwdForceCancelTime = ServerHelper.GetServerTime() + 3 * 24 * 60 * 60 * 1000;
            SendServerTips("#{1669331}");

            GC_Level2Pwd_Ret response = new GC_Level2Pwd_Ret();
            response.ForceCancelTime = Level2PwdForceCancelTime;
            // ShowPanel is false here and in CancelForceUnLockLevel2Pwd, so these replies carry
            // only the new deadline.
            response.ShowPanel = false;
            GetPlayer().SendMessage(response);
        }

        /// <summary>
        /// 取消强制解锁二级密码
        /// </summary>
        public void CancelForceUnLockLevel2Pwd() 
        {
            // Zero means no forced cancel is pending. Level2PwdTick skips all work while the value
            // is zero.
            Level2PwdForceCancelTime = 0;
            SendServerTips("#{1669330}");

            GC_Level2Pwd_Ret response = new GC_Level2Pwd_Ret();
            response.ForceCancelTime = Level2PwdForceCancelTime;
            response.ShowPanel = false;
            GetPlayer().SendMessage(response);
        }


        /// <summary>
        /// 修改二级密码
        /// </summary>
        /// <param name="OldStr">原密码</param>
        /// <param name="NewStr1">新密码1</param>
        /// <param name="NewStr2">新密码2</param>
        public void ChangeLevel2Pwd(string OldStr, string NewStr1, string NewStr2)
        {
            // Same lockout gate and rounded-up minute count as in UnLockLevel2Pwd.
            if (Level2PwdCD())
            {
                GC_Tips Tips = new GC_Tips();
                Tips.StrContent = "#{1669402}";
                Tips.IntParam1 = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(((Level2PwdErrorCD - ServerHelper.GetServerTime()) / 1000.0) / 60.0)));
                GetPlayer().SendMessage(Tips);
            }

            else if (OldStr.Length < 6 || NewStr1.Length < 6 || NewStr2.Length < 6)
            {
                SendServerTips("#{1669368}");
            }
            else if (OldStr.Length > 8 || NewStr1.Length > 8 || NewStr2.Length > 8)
            {
                SendServerTips("#{1669369}");
            }
            else if (string.IsNullOrEmpty(OldStr))
            {
                SendServerTips("#{1669370}");
            }
            else if (string.IsNullOrEmpty(NewStr1))
            {
                SendServerTips("#{1669371}");
            }
            else if (string.IsNullOrEmpty(NewStr1))
            {
                SendServerTips("#{1669372}");
            }
            else if (NewStr1.Equals(NewStr2))
            {
                // The old password is only compared after both new entries match. A wrong old
                // password here adds to the error count.
                if (OldStr.Equals(Level2Pwd))
                {
                    SendServerTips("#{1669374}");
                    // The stored password becomes NewStr1 exactly as given. No further rule beyond
                    // the 6 to 8 length is applied.
                    Level2Pwd = NewStr1;

                    GC_Level2Pwd_Ret response = new GC_Level2Pwd_Ret();
                    GetPlayer().SendMessage(response);
                }
                else
                {
                    SendServerTips("#{1669375}");
                    SetLevel2PwdErrorTime();
                }
            }
            else
            {
                // The error is counted before the tip is sent. The outcome is the same as in the
                // other error branches, where the order is reversed.
                SetLevel2PwdErrorTime();
                SendServerTips("#{1669373}");
            }
        }


        /// <summary>
        /// 解除二级密码
        /// </summary>
        /// <param name="vStr">密保答案</param>
        public void ClearLevel2Pwd(int Id, string vStr)
        {
            // This path clears the second password using the stored answer instead of the
            // password. It shares the same lockout gate and error counter.
            if (Level2PwdCD())
            {
                GC_Tips Tips = new GC_Tips();
                Tips.StrContent = "#{1669402}";
                Tips.IntParam1 = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(((Level2PwdErrorCD - ServerHelper.GetServerTime()) / 1000.0) / 60.0)));
                GetPlayer().SendMessage(Tips);
            }
            else if (string.IsNullOrEmpty(vStr))
            {
                SendServerTips("#{1669383}");
            }
            else if (vStr.Length > 8)
            {
                // The answer has only an upper length limit of 8. Any non-empty string of that
                // size or less is compared.
                SendServerTips("#{1669382}");
            }
            else if (vStr.Equals(Level2Answer))
            {
                // A correct answer clears the unlock flag, empties both Level2Pwd and
                // Level2Answer, and clears the answer flag. This is the same end state that
                // Level2PwdTick produces when a forced cancel expires.
                SetMissionMF(EMissionFlagId.ID_UnLockLevel2Pwd, false);

                SendServerTips("#{1669384}");
                Level2Pwd = "";
                Level2Answer = "";
                SetMissionMF(EMissionFlagId.ID_Level2PwdAnswer, false);

                // The behaviour log records who removed the password, with account guid, name,
                // MenPai, Sex, Level and VIP level.
                BeHavior.Info("[CloseLevel2Pwd]: Account = {0}, Name = {1}, MenPai = {2}, Sex = {3},  Level = {4}, VIP = {5}",
                new object[] { GetGuid().m_lGuid, GetName(), MenPai, Sex, Level, GetVipLvl() });

                GC_Level2Pwd_Ret response = new GC_Level2Pwd_Ret();
                GetPlayer().SendMessage(response);
            }
            else
            {
                // A wrong answer shares the password error counter, so mixed wrong passwords and
                // wrong answers add up to the same lockout.
                SendServerTips("#{1669385}");
                SetLevel2PwdErrorTime();
            }
        }

        /// <summary>
        /// 设置级2保护密码次数
        /// </summary>
        public void SetLevel2PwdErrorTime()
        {
            // The error count goes up by one on each call. On reaching 3 it resets to 0 and the
            // lockout deadline is set 30 minutes (1,800,000 ms) ahead. Example: errors 1 and 2
            // only count, and error 3 starts the lockout, so after it expires three more errors
            // are needed.
            Level2PwdErrorTime = Level2PwdErrorTime + 1;
            if (Level2PwdErrorTime >= 3)
            {
                Level2PwdErrorTime = 0;

                Level2PwdErrorCD = ServerHelper.GetServerTime() + 30 * 60 * 1000;
            }
        }

        /// <summary>
        /// 判断二级密码是否处于CD
        /// </summary>
        /// <returns>结果</returns>
        public bool Level2PwdCD()
        {
            // The lockout is active only while the stored deadline is strictly later than the
            // current server time.
            return Level2PwdErrorCD > ServerHelper.GetServerTime();
        }


        /// <summary>
        /// 二级密码Tick
        /// </summary>
        public void Level2PwdTick()
        {
           
            // Level2PwdTick runs the wipe once. It resets the deadline to 0 first, so later ticks
            // skip it, then empties the answer and password and clears both mission flags.
            if (Level2PwdForceCancelTime != 0)
            {
                if (Level2PwdForceCancelTime < ServerHelper.GetServerTime())
                {
                    Level2PwdForceCancelTime = 0;

                    
                    Level2Answer = "";
                    Level2Pwd = "";

                    SetMissionMF(EMissionFlagId.ID_Level2PwdAnswer, false);
                    SetMissionMF(EMissionFlagId.ID_UnLockLevel2Pwd, false);

                    GC_Level2Pwd_Ret response = new GC_Level2Pwd_Ret();
                    // A default reply is sent so the client refreshes its second-password state
                    // after the automatic wipe.
                    GetPlayer().SendMessage(response);
                }
            }
        }
        #endregion 二级密码相关





        /// <summary>
        /// 灵宝系统开启
        /// </summary>
        public void OnLingBaoSystemOpen()
        {
            // The unit list is emptied before rebuilding. Calling this again regrants all free
            // units at level 1 and drops any others the player had.
            LingBaoUnitList.Clear();
            var GetData = DataInstance<Tab_LingBaoBase>.Instance.GetData();
           
            GC_UnlockLingBao_Ret pro = new GC_UnlockLingBao_Ret();

            using (Dictionary<int, Tab_LingBaoBase>.Enumerator enumerator = GetData.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    // Only rows with UnlockType 0 are granted here, for free and at level 1.
                    if (enumerator.Current.Value.UnlockType == 0)
                    {

                        SMDLingBaoUnit unit = new SMDLingBaoUnit();
                        unit.Id = enumerator.Current.Key;
                        unit.Level = 1;
                        AddLingBaoUnit(unit);
                        // UnlockUnit is overwritten on each grant, so the single reply carries
                        // only the last unit granted in table order.
                        pro.UnlockUnit = unit;
                    }
                }
            }
            GetPlayer().SendMessage(pro);
        }

        /// <summary>
        /// 解锁灵宝
        /// </summary>
        /// <param name="nId"></param>
        public void UnlockLingBao(int nId)
        {
            Tab_LingBaoBase pro = DataInstance<Tab_LingBaoBase>.Instance.GetDataById(nId);
            if (null == pro)
                return;

            // An already-owned unit returns silently, so no cost is taken twice.
            SMDLingBaoUnit unit = GetLingBaoUnit(nId);
            if (null != unit)
                return;

            // Type 1 needs another owned LingBao, id UnlockParam, at level UnlockParamSec or
            // higher. Type 2 consumes UnlockParamSec items of id UnlockParam. Any other type
            // unlocks with no cost.
            if (pro.UnlockType == 1)
            {
                unit = GetLingBaoUnit(pro.UnlockParam);
                if (null == unit || unit.Level < pro.UnlockParamSec)
                    return;
            }
            else if (pro.UnlockType == 2)
            {
                //消耗道具
                int nCount = GetItemBag().GetItemCountById(pro.UnlockParam);
                // The count is checked before deletion, and a failed delete also aborts, so no
                // unit is created without payment.
                if (nCount < pro.UnlockParamSec)
                    return;

                if (!ItemOperator.DeleteItemById(this, pro.UnlockParam, EItemDel.ID_DEl_ULockLingBao, pro.UnlockParamSec))
                    return;
            }

            // A fresh unit starts at level 1 with an empty attribute list. LingBaoQiLing adds
            // attributes to it later.
            unit = new SMDLingBaoUnit();
            unit.Id = nId;
            unit.Level = 1;
            unit.AttrList.Clear();

            AddLingBaoUnit(unit);
            ReCalculateProperty();

            // A system broadcast with the player name and the LingBao name announces each
            // successful unlock.
            ChatOperator.SendSystemBroadCast(1640, (ESystemMessageType)8, false, false, new string[]{
               GetName(),pro.Name });

            GC_UnlockLingBao_Ret Response = new GC_UnlockLingBao_Ret();
            Response.UnlockUnit = unit;
            GetPlayer().SendMessage(Response);
            // The progress value passed is the total number of owned LingBao units after the
            // unlock.
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_LingBao, LingBaoUnitList.Count, StrengthenUpdateType.INCREASE);
        }

        /// <summary>
        /// 灵宝等级提升
        /// </summary>
        /// <param name="nId"></param>
        public void LingBaoLevelUp(int nId)
        {
            Tab_LingBaoBase pro = DataInstance<Tab_LingBaoBase>.Instance.GetDataById(nId);
            if (null == pro)
                return;

            SMDLingBaoUnit unit = GetLingBaoUnit(nId);
            if (null == unit)
                return;

            // Level-up rows are keyed as nId * Level_Max + Level, so each LingBao has its own id
            // block. The cost is read from the current level's row.
            int levelUpId = nId * Level_Max + unit.Level;
            Tab_LingBaoLevelUp pLevel = DataInstance<Tab_LingBaoLevelUp>.Instance.GetDataById(levelUpId);
            if (null == pLevel)
                return;

            // A row for the next level must exist. The last row present in the table therefore
            // acts as the level cap.
            Tab_LingBaoLevelUp pNextLevel = DataInstance<Tab_LingBaoLevelUp>.Instance.GetDataById(levelUpId + 1);
            if (null == pNextLevel)
                return;

            // Both CanDelMoneyByPwdStage and CanDelMoney must pass before any money is removed.
            // Either refusal returns with no tip.
            if (!CanDelMoneyByPwdStage((MONEYTYPE)pLevel.MoneyType, pLevel.MoneyCost))
                return;

            if (!CanDelMoney((MONEYTYPE)pLevel.MoneyType, pLevel.MoneyCost))
                return;

            DelMoney((MONEYTYPE)pLevel.MoneyType, pLevel.MoneyCost, EMoneySource.ID_DelSource_LingBaoLevelUp);
            // The level goes up by exactly one per call, after the money is taken.
            unit.Level += 1;

            ReCalculateProperty();

            GC_LingBaoLevelUp_Ret Response = new GC_LingBaoLevelUp_Ret();
            Response.LevelUpUnit = unit;
            GetPlayer().SendMessage(Response);
        }

        /// <summary>
        /// 灵宝器灵
        /// </summary>
        /// <param name="nId"></param>
        public void LingBaoQiLing(int nId)
        {
            Tab_LingBaoBase pro = DataInstance<Tab_LingBaoBase>.Instance.GetDataById(nId);
            if (null == pro)
                return;

            SMDLingBaoUnit unit = GetLingBaoUnit(nId);
            if (null == unit)
                return;

            // A unit counts as full only with 4 or more attributes, all at rate 20000 or higher. A
            // unit with fewer than 4 attributes can always be rerolled.
            bool bIsFullLv = unit.AttrList.Count >= 4;

            for (int i = 0; i < unit.AttrList.Count; i++)
            {
                SMDLingBaoAttrUnit tmp = unit.AttrList[i];
                if (tmp.Rate < 20000)
                {
                    bIsFullLv = false;
                    break;
                }
            }

            if (bIsFullLv)
            {
                // This tip is a literal text, unlike the #{...} keys used elsewhere.
                SendServerTips("已经满级");
                return;
            }

            // Item cost and the reroll both happen inside RandomLingBaoAttrValue. If the items are
            // missing it returns quietly, and the caller still recalculates and replies with the
            // unit unchanged.
            RandomLingBaoAttrValue(unit);
            ReCalculateProperty();

            GC_LingBaoQiLing_Ret Response = new GC_LingBaoQiLing_Ret();
            Response.QiLingUnit = unit;
            GetPlayer().SendMessage(Response);
        }

        /// <summary>
        /// 随机灵宝属性值
        /// </summary>
        /// <param name="vUnit"></param>
        public void RandomLingBaoAttrValue(SMDLingBaoUnit vUnit)
        {
            if (null == vUnit)
                return;

            Tab_LingBaoBase pro = DataInstance<Tab_LingBaoBase>.Instance.GetDataById(vUnit.Id);
            if (null == pro)
                return;

            // The QiLing row is looked up by the LingBao's Type, not its id, so LingBaos of one
            // Type share costs and ranges.
            Tab_LingBaoQiLing pQiLing = DataInstance<Tab_LingBaoQiLing>.Instance.GetDataById(pro.Type);
            if (null == pQiLing)
                return;

            //消耗道具
            int nCount = GetItemBag().GetItemCountById(pQiLing.ItemId);
            if (nCount < pQiLing.ItemCount)
                return;

            if (!ItemOperator.DeleteItemById(this, pQiLing.ItemId, EItemDel.ID_DEl_ULockLingBao, pQiLing.ItemCount))
                return;

            // Each existing attribute gains a random amount from a band picked by rate/100.
            // Example: rate 4500 gives 45 and band 2. Rates of 10000 or more leave nIndex at 0, so
            // they use the first band.
            for (int i = 0; i < vUnit.AttrList.Count; i++)
            {
                SMDLingBaoAttrUnit tmp = vUnit.AttrList[i];
                int nIndex = 0;

                int nPercent = tmp.Rate / 100;
                if (nPercent < 20)
                {
                    nIndex = 0;
                }
                else if (nPercent < 40)
                {
                    nIndex = 1;
                }
                else if (nPercent < 60)
                {
                    nIndex = 2;
                }
                else if (nPercent < 80)
                {
                    nIndex = 3;
                }
                else if (nPercent < 100)
                {
                    nIndex = 4;
                }

                // Bands without a table entry are skipped, so that attribute does not grow this
                // time.
                if (nIndex < 0 || nIndex >= pQiLing.MinAddValueList.Count)
                    continue;

                int nAddValue = RandomHelper.Instance.Range(pQiLing.MinAddValueList[nIndex], pQiLing.MaxAddValueList[nIndex] + 1);
                tmp.Rate += nAddValue;

                // The rate is clamped to 20000 after the random gain. The privilege factor is
                // added after the clamp.
                if (tmp.Rate > 20000)
                {
                    tmp.Rate = 20000;
                }

                int nRate = (int)(GetPrivilegeFactor(EPrivilegeId.LingBaoLingQiRate));
                tmp.Rate += nRate;
            }

            //随机附加属性
            for (int i = 0; i < pro.AttrIdList.Count; i++)
            {
                int nAttrId = pro.AttrIdList[i];
                if (nAttrId < 0)
                    continue;

                bool bHasAttr = false;

                //查找是否已经拥有这个属性
                for (int j = 0; j < vUnit.AttrList.Count; j++)
                {
                    int nTmpAttrId = vUnit.AttrList[j].AttrId;
                    if (nTmpAttrId == nAttrId)
                    {
                        bHasAttr = true;
                        break;
                    }
                }

                if (bHasAttr)
                    continue;

                // With an empty list, the first eligible table attribute is always added at
                // DefaultAttrValue and no roll is made.
                if (vUnit.AttrList.Count <= 0)
                {
                    SMDLingBaoAttrUnit nAddAttr = new SMDLingBaoAttrUnit();
                    nAddAttr.AttrId = nAttrId;
                    nAddAttr.Rate = pQiLing.DefaultAttrValue;
                    vUnit.AttrList.Add(nAddAttr);
                    break;
                }

                // The chance for table position i is read from AttrRateList[i - 1]. Position 0
                // with a non-empty list gives -1 and is skipped.
                int nIndex = i - 1;
                if (nIndex < 0 || nIndex >= pQiLing.AttrRateList.Count)
                    continue;

                // Guarantee rule: if the most recently added attribute's rate is above
                // GuaranteeAddRate, this attribute is added without a roll.
                SMDLingBaoAttrUnit prosAttr = vUnit.AttrList[vUnit.AttrList.Count - 1];
                if (null == prosAttr)
                    continue;

                int nRate = prosAttr.Rate;
                if (nRate > pQiLing.GuaranteeAddRate)
                {
                    SMDLingBaoAttrUnit nAddAttr = new SMDLingBaoAttrUnit();
                    nAddAttr.AttrId = nAttrId;
                    nAddAttr.Rate = pQiLing.DefaultAttrValue;
                    vUnit.AttrList.Add(nAddAttr);
                    break;
                }

                // The roll comes from Range(0, 10000), so AttrRateList is on that scale. A failed
                // roll moves on to the next table attribute, which gets its own chance.
                int nRetRate = RandomHelper.Instance.Range(0, 10000);
                if (nRetRate < pQiLing.AttrRateList[nIndex])
                {
                    SMDLingBaoAttrUnit nAddAttr = new SMDLingBaoAttrUnit();
                    nAddAttr.AttrId = nAttrId;
                    nAddAttr.Rate = pQiLing.DefaultAttrValue;
                    vUnit.AttrList.Add(nAddAttr);
                    break;
                }
            }
        }

        /// <summary>
        /// 分解灵宝物品
        /// </summary>
        /// <param name="list"></param>
        public void DecomposeLingBaoItem(List<long> list)
        {
            // Each guid is handled on its own. Unknown items and items whose use logic is not
            // LINGBAO are skipped while the rest of the list is still processed.
            for (int i = 0; i < list.Count; i++)
            {
                long guid = list[i];

                int itemId = GetItemBag().GetItemIdByGuid(guid);
                Tab_CommonItem pro = DataInstance<Tab_CommonItem>.Instance.GetDataById(itemId);
                if (null == pro)
                    continue;

                if (pro.UseLogicId != (int)EItemUseFunctionType.LINGBAO)
                    continue;

                int nCount = GetItemBag().GetItemCountByGuid(guid);
                // The whole stack for each guid is consumed, and the payout is UseParam × stack
                // count in currency UseParamSec. If CanAddMoney refuses, the items are kept.
                if (!CanAddMoney((MONEYTYPE)pro.UseParamSec, pro.UseParam * nCount))
                    continue;

                if (!ItemOperator.DeleteItemByGuid(this, guid, EItemDel.ID_DEl_ULockLingBao, nCount))
                    continue;

                
                // The money check is repeated after deletion and guards the AddMoney call.
                if (CanAddMoney((MONEYTYPE)pro.UseParamSec, pro.UseParam * nCount))
                {
                    AddMoney((MONEYTYPE)pro.UseParamSec, pro.UseParam * nCount, EMoneySource.ID_DelSource_LingBaoLevelUp);
                }
            }
        }

        #region 灵纲
        /// <summary>
        /// 灵纲登录初始化
        /// </summary>
        private void LingGangOnLogin()
        {
            // The pool of passive skills is rebuilt only once LingGang has been opened. Both
            // effect ids of every learned skill are added whatever its TakeEffectType.
            if (LingGangLevel <= 0)
                return;

            for (int i = 0; i < LingGangSkillList.Count; i++)
            {
                SMDLingGangSkillData skillData = LingGangSkillList[i];
                int nSkillId = skillData.Id;

                Tab_LingGangSkillBase pro = DataInstance<Tab_LingGangSkillBase>.Instance.GetDataById(nSkillId);
                if (null != pro)
                {
                    AddNewPassiveSkill(pro.TakeEffectValue, true);
                    AddNewPassiveSkill(pro.TakeEffectValueSec, true);
                }
            }
        }


        private void InitLingGangCD()
        {
            // The cooldown flag is true when the value is below 15% of the maximum. Example: 100
            // of 1000 is 10%, so true. With a maximum of 0 the float division yields infinity or
            // NaN, so the comparison is false.
            IsLingGangValueCD = ((float)LingGangValue / (float)ActualProperty.LingGangValue) * 100.0f < 15.0f;
        }

        /// <summary>
        /// 灵纲系统开启
        /// </summary>
        private void OnLingGangSystemOnOpen()
        {
            // Level and step are set before ReCalculateProperty, so that the maximum read on the
            // later LingGangValue line is the recalculated one. The pool starts full.
            LingGangLevel =1;
            LingGangStepLevel = 1;
            ReCalculateProperty();

            // The starting skill points equal TEN_TIMES_PRATISE_COUNT.
            AddLingGangSkillTotlePoint(TEN_TIMES_PRATISE_COUNT, true);
            GC_LingGangSystemOpen response = new GC_LingGangSystemOpen();
            response.LingGangLevel = LingGangLevel;
            response.LingGangStepLevel = LingGangStepLevel;
            GetPlayer().SendMessage(response);

            LingGangValue = ActualProperty.LingGangValue;
            GC_SyncAttr tmp = new GC_SyncAttr();
            tmp.LingGangValue = LingGangValue;
            GetPlayer().SendMessage(tmp);

            // The cooldown is cleared because the pool was just filled. The scene broadcast then
            // shares the flag and step level with nearby players.
            IsLingGangValueCD = false;

            if (null != GetScene())
            {
                GC_BroadCastAttr attrMsg = new GC_BroadCastAttr();
                attrMsg.ObjId = ObjId;
                attrMsg.IsLingGangCD = IsLingGangValueCD;
                attrMsg.LingGangStepLevel  = LingGangStepLevel;
                GetScene().BroadCast(attrMsg, ZoneID);
            }
            PlayerDevelopment.Info("[LingGangSystemOpen] Account: {0} ,GuidId: {1}, Level: {2}, VipLvl: {3}, Level: {4}, StepLevel: {5}",
            new object[] { GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl() , LingGangLevel, LingGangStepLevel });
        }

        /// <summary>
        /// 获取灵纲修为
        /// </summary>
        /// <param name="lExp"></param>
        private void GainLingGangExp(long lExp)
        {
            // Experience is dropped while LingGang is not open. The reply carries the new total,
            // not the amount gained.
            if (LingGangLevel <= 0)
                return;

            LingGangExp = LingGangExp + lExp;
            GC_AddLingGangExp response = new GC_AddLingGangExp();
            response.Exp = LingGangExp;
            GetPlayer().SendMessage(response);
        }

        /// <summary>
        /// 灵纲升级
        /// </summary>
        /// <param name="Itemid">升级道具id</param>
        public void LingGangLevelUp(int Itemid)
        {
            // Both the current and next level rows must exist. At the last row the item is never
            // consumed.
            Tab_LingGangBase pro = DataInstance<Tab_LingGangBase>.Instance.GetDataById(LingGangLevel);

            if (null == pro)
                return;

            Tab_LingGangBase proNext = DataInstance<Tab_LingGangBase>.Instance.GetDataById(LingGangLevel + 1);

            if (null == proNext)
                return;

            Tab_CommonItem itembase = DataInstance<Tab_CommonItem>.Instance.GetDataById(Itemid);
            if (null == itembase)
                return;

            // The count check runs before the use-type check. A wrong-type item the player owns
            // returns silently, with no tip.
            if (GetItemBag().GetItemCountById(Itemid) < 1)
            {
                SendServerTips("#{4571}");
                return;
            }

            if (itembase.UseLogicId != (int)EItemUseFunctionType.LINGGANG_EXP)
                return;


            if (!ItemOperator.DeleteItemById(this, Itemid, EItemDel.ID_DEl_LingGangLevelUp, 1))
                return;

            // One item is spent per call, and it adds UseParam experience.
            GainLingGangExp(itembase.UseParam);

            // The rows are refreshed after each level, so every level costs its own pro.Exp, and
            // the loop stops when no next table row exists.
            while (null != pro && null != proNext && LingGangExp >= pro.Exp)
            {
                LingGangExp = LingGangExp - pro.Exp;
                LingGangLevel++;
                pro = DataInstance<Tab_LingGangBase>.Instance.GetDataById(LingGangLevel);
                proNext = DataInstance<Tab_LingGangBase>.Instance.GetDataById(LingGangLevel + 1);
                ReCalculateProperty();

                GC_LingGangLevelUp_Ret Response = new GC_LingGangLevelUp_Ret();
                Response.LingGangLevel = LingGangLevel;
                Response.LingGangExp = LingGangExp;
                GetPlayer().SendMessage(Response);

                PlayerDevelopment.Info("[LingGangLevelUp] Account: {0} ,GuidId: {1}, Level: {2}, VipLvl: {3}, Level: {4}, Exp: {5}",
                new object[] { GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), LingGangLevel, LingGangExp });

                // The broadcast fires on reaching any multiple of 50, such as 50 or 100, and can
                // fire more than once in one call.
                if (LingGangLevel % 50 == 0)
                {
                    ChatOperator.SendSystemBroadCast(3502, (ESystemMessageType)8, false, false, new string[]{
                    GetName(),LingGangLevel.ToString() });
                }
            }

            // Progress is reported once after the loop with the final level, even when no level
            // was gained.
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_LingGang, LingGangLevel, StrengthenUpdateType.INCREASE);
        }

        /// <summary>
        /// 灵体分解
        /// </summary>
        /// <param name="list"></param>
        public void LingGangDecompose(List<long> list)
        {
            // Null or empty lists return at once. Each listed stack is consumed whole.
            if (null == list || list.Count <= 0)
                return;

            int nExp = 0;

            for (int i = 0; i < list.Count; i++)
            {
                SMDComItem pItem = GetItemBag().GetItemInBagByGuid(list[i]);

                if (null == pItem)
                    continue;

                Tab_CommonItem itembase = DataInstance<Tab_CommonItem>.Instance.GetDataById(pItem.ItemId);
                if (null == itembase)
                    continue;

                // Only LINGGANG_CONSOLIDATE items count. Their experience goes to the step pool,
                // not to level experience.
                if (itembase.UseLogicId != (int)EItemUseFunctionType.LINGGANG_CONSOLIDATE)
                    continue;

                int nCount = pItem.ItemCount;
                if (ItemOperator.DeleteItemByGuid(this, pItem.ItemGuid, EItemDel.ID_DEl_LingGangDecompose, pItem.ItemCount))
                {
                    // Experience is added only when the delete succeeds. Example: a stack of 5
                    // with UseParam 20 adds 100.
                    nExp += itembase.UseParam * nCount;
                }
            }

            // With nothing decomposed, no state changes and no reply or log is sent.
            if (nExp <= 0)
                return;

            LingGangStepExp = LingGangStepExp + nExp;

            GC_LingGangDecompose_Ret Response = new GC_LingGangDecompose_Ret();
            Response.LingGangStepExp = LingGangStepExp;
            GetPlayer().SendMessage(Response);

            PlayerDevelopment.Info("[LingGangDecompose] Account: {0} ,GuidId: {1}, Level: {2}, VipLvl: {3}, StepLevel: {4}, StepExp: {5}",
            new object[] { GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), LingGangStepLevel, LingGangStepExp });
        }

        /// <summary>
        /// 灵体升级
        /// </summary>

        public void LingGangStepLevelUp()
        {
            // Unlike LingGangLevelUp, this raises at most one step per call. The last row present
            // in the table caps the step level.
            Tab_LingGangStepBase pro = DataInstance<Tab_LingGangStepBase>.Instance.GetDataById(LingGangStepLevel);

            if (null == pro)
                return;

            Tab_LingGangStepBase proNext = DataInstance<Tab_LingGangStepBase>.Instance.GetDataById(LingGangStepLevel + 1);

            if (null == proNext)
                return;

            if (LingGangStepExp < pro.Exp)
            {
                SendServerTips("#{4552}");
                return;
            }

            // An unlock item cost applies only when UnLockItem is positive. The items are removed
            // before the experience is deducted, so a failed delete leaves the experience intact.
            if (pro.UnLockItem > 0)
            {
                if (GetItemBag().GetItemCountById(pro.UnLockItem) < pro.UnLockItemNum)
                {
                    SendServerTips("#{4571}");
                    return;
                }

                if (!ItemOperator.DeleteItemById(this, pro.UnLockItem, EItemDel.ID_DEl_LingGangStepLevelUp, pro.UnLockItemNum))
                    return;
            }

            LingGangStepExp = LingGangStepExp - pro.Exp;
            LingGangStepLevel += 1;
            ReCalculateProperty();

            GC_LingGangStepLevelUp_Ret Response = new GC_LingGangStepLevelUp_Ret();
            Response.LingGangStepLevel = LingGangStepLevel;
            Response.LingGangStepExp = LingGangStepExp;
            GetPlayer().SendMessage(Response);

            if (null != GetScene())
            {
                GC_BroadCastAttr attrMsg = new GC_BroadCastAttr();
                attrMsg.ObjId = ObjId;
                // The broadcast carries the current cooldown flag with the new step level, so
                // observers' state stays consistent.
                attrMsg.IsLingGangCD = IsLingGangValueCD;
                attrMsg.LingGangStepLevel = LingGangStepLevel;
                GetScene().BroadCast(attrMsg, ZoneID);
            }
            // The announcement fires only when the next row's Step is larger, for example 2 to 3.
            // Sub-level gains within a step stay quiet.
            if (pro.Step < proNext.Step)
            {
                ChatOperator.SendSystemBroadCast(3503, (ESystemMessageType)8, false, false, new string[]{
                    GetName(),proNext.Step.ToString() });
            }

            PlayerDevelopment.Info("[LingGangStepLevelUp] Account: {0} ,GuidId: {1}, Level: {2}, VipLvl: {3}, StepLevel: {4}, StepExp: {5}",
              new object[] { GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), LingGangStepLevel, LingGangStepExp }); 
        }

        /// <summary>
        /// 获取灵纲技能
        /// </summary>
        /// <param name="nId"></param>
        /// <returns></returns>
        public SMDLingGangSkillData GetLingGangSkillById(int nId)
        {
            // Linear search that returns the first entry with the id, or null if none.
            for (int i = 0; i < LingGangSkillList.Count; i++)
            {
                SMDLingGangSkillData tmp = LingGangSkillList[i];
                if (tmp.Id == nId)
                    return tmp;
            }

            return null;
        }

        /// <summary>
        /// 灵纲技能升级
        /// </summary>
        /// <param name="nId"></param>
        public void LingGangSkillLevelUp(int nId)
        {
            Tab_LingGangSkillBase pro = DataInstance<Tab_LingGangSkillBase>.Instance.GetDataById(nId);
            if (null == pro)
                return;

            // A point is required even for learning. The check runs before the delegation below,
            // and LearnLingGangSkill checks the points again itself.
            if (LingGangSkillUnUsePoint <= 0)
            {
                SendServerTips("#{4593}");
                return;
            }

            SMDLingGangSkillData skillData = GetLingGangSkillUnitById(nId);

            if (null == skillData)
            {
                // An unlearned skill is handed to LearnLingGangSkill, which applies its own class
                // and prerequisite rules and spends the point.
                LearnLingGangSkill(nId);
                return;
            }

            if (skillData.Level >= pro.MaxLevel)
            {
                SendServerTips("#{1663014}");
                return;
            }

            // The level rises by one, and one point is spent through SetLingGangSkillUnUesPoint.
            skillData.Level += 1;
            LastLevelUpId = nId;
            SetLingGangSkillUnUesPoint(LingGangSkillUnUsePoint - 1);

            switch ((ETianFuEffectType)pro.TakeEffectType)
            { 
               case ETianFuEffectType.TYPE_PASSIVE_SKILL:
                {
                    // Passive effects are removed and then added again, so the level-dependent
                    // skill is refreshed instead of duplicated.
                    RemovePassiveSkill(pro.TakeEffectValue, false);
                    AddNewPassiveSkill(pro.TakeEffectValue, true);
                    RemovePassiveSkill(pro.TakeEffectValueSec, false);
                    AddNewPassiveSkill(pro.TakeEffectValueSec, true);
                    break;
                }
               case ETianFuEffectType.TYPE_BUFF:
                    {
                        // Buff effects are removed by impact id, then sent to this unit again with
                        // the new level in place.
                        RemoveImpactById(pro.TakeEffectValue);
                        RemoveImpactById(pro.TakeEffectValueSec);


                        Impact_Core.Instance.SendImpactToUnit(this, pro.TakeEffectValue, ObjId, -1, -1, 0);
                        Impact_Core.Instance.SendImpactToUnit(this, pro.TakeEffectValueSec, ObjId, -1, -1, 0);
                    }
                   break;
               default:
                    break;
            }
            ReCalculateProperty();

            GC_LingGangSkillLevelUp_Ret Response = new GC_LingGangSkillLevelUp_Ret();
            Response.SkillData = skillData;
            Response.Point = LingGangSkillUnUsePoint;
            GetPlayer().SendMessage(Response);
        }

        /// <summary>
        /// 学习灵纲技能
        /// </summary>
        /// <param name="nId"></param>
        public void LearnLingGangSkill(int nId)
        {
            if (LingGangSkillUnUsePoint <= 0)
                return;

            Tab_LingGangSkillBase pro = DataInstance<Tab_LingGangSkillBase>.Instance.GetDataById(nId);
            if (null == pro)
                return;

            // A positive MenPai on the row restricts the skill to that class. Zero or negative
            // means any class.
            if (pro.MenPai > 0)
            {
                if (MenPai != pro.MenPai)
                    return;
            }

            SMDLingGangSkillData skillData = GetLingGangSkillUnitById(nId);

            if (null != skillData)
            {
                return;
            }

            int nTotlePoint = 0;

            // Prerequisites are the summed levels of the skills listed in UnLockIdList. Ids of 0
            // or less are ignored, and unlearned ones add 0. Example: levels 2 and 3 against
            // UnLockValue 5 passes.
            for (int i = 0; i < pro.UnLockIdList.Count; i++)
            {
                if (pro.UnLockIdList[i] <= 0)
                    continue;

                SMDLingGangSkillData tmp = GetLingGangSkillUnitById(pro.UnLockIdList[i]);
                if (null != tmp)
                {
                    nTotlePoint = nTotlePoint + tmp.Level;
                }
            }

            if (nTotlePoint < pro.UnLockValue)
            {
                SendServerTips("#{4594}");
                return;
            }

            skillData = new SMDLingGangSkillData();
            skillData.Id = nId;
            skillData.Level = 1;
            LastLevelUpId = nId;
            AddLingGangSkillList(skillData);
            // The point is spent after the skill is added. Effects are applied the same way as on
            // level-up, but with no removal first.
            SetLingGangSkillUnUesPoint(LingGangSkillUnUsePoint - 1);

            switch ((ETianFuEffectType)pro.TakeEffectType)
            {
                case ETianFuEffectType.TYPE_PASSIVE_SKILL:
                    {
                        AddNewPassiveSkill(pro.TakeEffectValue, true);
                        AddNewPassiveSkill(pro.TakeEffectValueSec, true);
                        break;
                    }
               
                case ETianFuEffectType.TYPE_BUFF:
                    {
                        Impact_Core.Instance.SendImpactToUnit(this, pro.TakeEffectValue, ObjId, -1, -1, 0);
                        Impact_Core.Instance.SendImpactToUnit(this, pro.TakeEffectValueSec, ObjId, -1, -1, 0);
                    }
                    break;
                default:
                    break;
            }

            ReCalculateProperty();

            GC_LingGangSkillLevelUp_Ret Response = new GC_LingGangSkillLevelUp_Ret();
            // The reply reads the entry back from the list, so it shows the stored skill data.
            Response.SkillData = GetLingGangSkillUnitById(nId);
            Response.Point = LingGangSkillUnUsePoint;
            GetPlayer().SendMessage(Response);
        }

        /// <summary>
        /// 获取灵纲技能点数
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private int GetLingGangSkillPoint(int id)
        {
            // Sums the levels of every entry with the id, so duplicate entries would add up.
            int nPoint = 0;

            for (int i = 0; i < LingGangSkillList.Count; i++)
            {
                SMDLingGangSkillData tmp = LingGangSkillList[i];
                if (id == tmp.Id)
                {
                    nPoint += tmp.Level;
                }
            }

            return nPoint;
        }

        public void FullLingGangValue()
        {
            // Adds the full maximum through AddLingGangValue. Any limit on the result is left to
            // that method.
            AddLingGangValue(ActualProperty.LingGangValue);
        }

        #region 灵识相关处理
        /// <summary>
        /// Returns the damage that passes through after the pool absorbs its share. isBroken
        /// reports that the pool was already in cooldown or has just emptied.
        /// </summary>
        public override long LingGangDamageDel(long lDamage,int nAttackId, out bool isBroken)
        {
            isBroken = false;

            if (LingGangLevel <= 0)
                return lDamage;


            // During cooldown nothing is absorbed and isBroken is true. No passive trigger fires
            // on this path.
            if (IsLingGangValueCD )
            {
                isBroken = true;
                return lDamage;
            }


            Tab_LingGangBase proData = DataInstance<Tab_LingGangBase>.Instance.GetDataById(LingGangLevel);
            if (null == proData)
                return lDamage;
         
            // Absorption is the damage times DamageDelPercent/10000, capped by the current pool.
            // Example: 10000 damage at 3000 gives 3000, but a pool of 1200 caps it at 1200. That
            // lets 8800 through and breaks the pool.
            long lDelValue = (long)(lDamage * (proData.DamageDelPercent / 10000.0f));
            lDelValue = Math.Min(lDelValue, LingGangValue);
            isBroken = DelLingGangValue(lDelValue);
            // The trigger value is -1 when this hit put the pool into cooldown and 1 otherwise.
            TriggerPassiveSkill(EPassiveSkillTriggerType.TYPE_AFTER_LINGGANG_DAMAGE_DEL, nAttackId, IsLingGangValueCD ? -1 : 1, ObjType.Type_User);
            return lDamage - lDelValue;
        }

        /// <summary>
        /// 删除灵识
        /// </summary>
        /// <param name="nDelValue"></param>
        /// <returns></returns>
        private bool DelLingGangValue(long nDelValue)
        {
            // The pool is clamped at 0, and the new value is synced right away, before the
            // cooldown check.
            LingGangValue = LingGangValue - nDelValue;
            LingGangValue = Math.Max(0, LingGangValue);

            bool bIsBroken = false;
            SyncLingGang(); 
       
            // Only an empty pool sets the cooldown. The broadcast here carries just the flag, with
            // no step level.
            if (LingGangValue <= 0)
            {
                IsLingGangValueCD = true;
                bIsBroken = true;
                if (null != GetScene())
                {
                    GC_BroadCastAttr attrMsg = new GC_BroadCastAttr();
                    attrMsg.ObjId = ObjId;
                    attrMsg.IsLingGangCD = IsLingGangValueCD;
                    GetScene().BroadCast(attrMsg, ZoneID);
                }
            }
            SyncLingGangToCareList();
            return bIsBroken;
        }

        /// <summary>
        /// 灵识被动Tick
        /// </summary>
        private void TickLingGangPassive()
        {
            // The passive trigger receives -1 during cooldown, otherwise the whole-number percent
            // of the pool. Example: 450 of 1000 gives 45.
            int nLevel = IsLingGangValueCD ? -1 : (int)((float)LingGangValue / (float)ActualProperty.LingGangValue * 100);

            TriggerPassiveSkill(EPassiveSkillTriggerType.TYPE_UNDER_POINT_OF_SOUL_PERCENT, -1, nLevel, ObjType.Type_User);
        }

        /// <summary>
        /// 灵识恢复Tick
        /// </summary>
        private void TickLingGangValue()
        {
            // No regeneration before LingGang opens or while the pool is full.
            if (LingGangLevel <= 0)
                return;

            if (LingGangValue >= ActualProperty.LingGangValue)
                return;

            // The per-tick rate is 10% of the maximum when CombatState is 0, otherwise 2%.
            // RecoverLGValueIncPercent/10000 is added on top. Example: a 2000 maximum out of
            // combat with a bonus of 500 gives 0.15, so 300 is restored.
            float fPercent = (CombatState == 0 ? 0.1f : 0.02f) + (ActualProperty.RecoverLGValueIncPercent / 10000.0f);

            long lIncValue = (long)(ActualProperty.LingGangValue * fPercent);
            AddLingGangValue(lIncValue);
        }

        #endregion 灵识相关处理

        #endregion 灵纲
    }

}
