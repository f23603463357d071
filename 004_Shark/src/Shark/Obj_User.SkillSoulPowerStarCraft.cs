/*
 * Manages a player's skills and several progression systems on the server-side player object:
 * owned active skills, temporary and life skills, passive (talent) skills, skill upgrades,
 * skill-set presets, soul power units, and the StarCraft season with its missions and ticket
 * rewards. Most operations follow the same path. They look up a config row through DataInstance
 * and check cost or ownership. They then spend money or items, change m_OwnSkills or the stored
 * binary user data, recalculate properties and push a message through GetPlayer(). The StarCraft
 * members are thin accessors over m_UserData's binary data, so reads and writes through them go
 * straight to that record. Daily StarCraft state is rebuilt by ResetStarCraftDailyData, which
 * mails, regenerates missions, clears ticket bonuses and refreshes the ticket rate, in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace Shark
{
    public partial class Obj_User
    {
        /// <summary>
        /// Applies a gain or loss to HP or AP. The Static kinds pass nNum as the amount, while the
        /// Dynamic kinds first multiply the current Hp or Ap by nNum, so with Hp 500 and nNum 2
        /// HpGainsOrLost_Dynamic adds 1000. Any other type does nothing.
        /// </summary>
        void SkillGains(ESkillDelGainsType nType, int nNum)
        {
            switch (nType)
            {
                case ESkillDelGainsType.HpGainsOrLost_Static:
                    HealthIncrement(nNum);
                    break;
                case ESkillDelGainsType.HpGainsOrLost_Dynamic:
                    HealthIncrement(Hp * nNum);
                    break;
                case ESkillDelGainsType.ApGainsOrLost_Static:
                    OnApChange(nNum);
                    break;
                case ESkillDelGainsType.ApGainsOrLost_Dynamic:
                    OnApChange(Ap * nNum);
                    break;
            }
        }

        #region 技能
        /// <summary>
        /// Rebuilds the owned-skill set and resends it only when the number of entries in
        /// m_OwnSkills differs from what GetSkillCount() reports; equal counts leave everything
        /// untouched.
        /// </summary>
        public void SkillOnLeaveScene()
        {
            if (m_OwnSkills.Count != GetSkillCount())
            {
                InitOwnSkills(m_OwnSkills);
                RefreshSkillList();
            }
        }

        /// <summary>
        /// Sends the full owned-skill list together with the player's MenPai, one SMDSkill per
        /// entry carrying its ex id, level and cooldown time.
        /// </summary>
        public void RefreshSkillList()
        {
            GC_RefreshSkillList vMsg = new GC_RefreshSkillList();
            foreach (SkillCommonData kData in m_OwnSkills.Values)
            {
                SMDSkill vSmdData = new SMDSkill();
                vSmdData.ExId = kData.SkillExId;
                vSmdData.Level = kData.Level;
                vSmdData.LastUseTime = kData.CooldownTime;
                vMsg.OwnSkills.Add(vSmdData);
            }
            vMsg.MenPaiId = MenPai;
            GetPlayer().SendMessage(vMsg);
        }

        /// <summary>
        /// Builds the same per-skill records as RefreshSkillList but returns them instead of
        /// sending, so AddTmpChickenFightSkill can embed them in its own message.
        /// </summary>
        public List<SMDSkill> RefreshChickenSkillList()
        {
            List<SMDSkill> vSkillList = new List<SMDSkill>();
            foreach (SkillCommonData kData in m_OwnSkills.Values)
            {
                SMDSkill vSmdData = new SMDSkill();
                vSmdData.ExId = kData.SkillExId;
                vSmdData.Level = kData.Level;
                vSmdData.LastUseTime = kData.CooldownTime;
                vSkillList.Add(vSmdData);
            }
            return vSkillList;
        }

        /// <summary>
        /// Sets the ShenTong id only when it is -1 or an id present in m_OwnSkills; any other id is
        /// ignored without a reply.
        /// </summary>
        public void ChangeShenTong(int SkillId, int ShenTongId)
        {
            if (ShenTongId == -1 || m_OwnSkills.ContainsKey(ShenTongId))
            {
                SetShenTongId(ShenTongId);      
            }
        }

        /// <summary>
        /// Grants a skill without the normal learning path. Returns false when the SkillEx row is
        /// missing or the skill is already owned. Unlike LearnSkill it neither sets Level to 1 nor
        /// calls AddSkill; it only inserts the entry and tells the client with GC_AddTmpSkill.
        /// </summary>
        public bool AddTmpSkill(int nSkillExId)
        {
            // 不要修改技能表
            //读取技能表
            Tab_SkillEx pSkillData = DataInstance<Tab_SkillEx>.Instance.GetDataById(nSkillExId);
            if (null == pSkillData)
                return false;

            //自己已经拥有这个技能
            if (m_OwnSkills.ContainsKey(nSkillExId))
                return false;

            SkillCommonData kData = new SkillCommonData(nSkillExId);
            m_OwnSkills.Add(nSkillExId, kData);

            GC_AddTmpSkill vGcmd = new GC_AddTmpSkill();
            vGcmd.SkillExId = nSkillExId;
            GetPlayer().SendMessage(vGcmd);
            return true;
        }

        /// <summary>
        /// 鸡场技能学习
        /// </summary>
        public bool AddTmpChickenFightSkill(int nSkillExId,Scene scene,Obj_User vUser)
        {
            // The scene is expected to be a CopyScene; the cast result is used at the end to send
            // level-up data for vUser.
            CopyScene cs = scene as CopyScene;
            // 不要修改技能表
            //读取技能表
            Tab_SkillEx pSkillData = DataInstance<Tab_SkillEx>.Instance.GetDataById(nSkillExId);
            if (null == pSkillData)
                return false;

            //自己已经拥有这个技能
            if (m_OwnSkills.ContainsKey(nSkillExId))
                return false;

            SkillCommonData kData = new SkillCommonData(nSkillExId);
            m_OwnSkills.Add(nSkillExId, kData);

            GC_ChickFightSkillUp vGcmd = new GC_ChickFightSkillUp();
            vGcmd.PlayerGuid = vUser.ObjId;
            vGcmd.OwnSkills.AddRange(RefreshChickenSkillList());
            // Removed right after the list is built, so the new skill appears in the message but
            // m_OwnSkills ends up as it was before the call; a second call with the same id
            // therefore passes the ownership check again.
            m_OwnSkills.Remove(nSkillExId);
            GetPlayer().SendMessage(vGcmd);
            cs.SendLevelUpData(scene, vUser);
            return true;
        }
        
        /// <summary>
        /// Removes the skill if owned, and sends GC_DeleteTmpSkill in every case, even when the id
        /// was not owned.
        /// </summary>
        public void ClearTmpSkill(int nSkillExId)
        {
            if (m_OwnSkills.ContainsKey(nSkillExId))
                m_OwnSkills.Remove(nSkillExId);

            GC_DeleteTmpSkill vGcmd = new GC_DeleteTmpSkill();
            vGcmd.SkillExId = nSkillExId;
            GetPlayer().SendMessage(vGcmd);
        }

        /// <summary>
        /// Walks every ELifeSkillId value from Boxing_SkillEx_Id up to but not including
        /// Final_SkillEx_Id, using each value as a skill id, and learns any the player lacks; the
        /// ContainsKey check keeps LearnSkill from inserting an id that is already present.
        /// </summary>
        private void LifeSkillOnLogin()
        {
            for (ELifeSkillId i = ELifeSkillId.Boxing_SkillEx_Id; i < ELifeSkillId.Final_SkillEx_Id; i++)
            {
                int nSkillId = (int) i;
                //如果没有这个生活技能
                if (!m_OwnSkills.ContainsKey(nSkillId))
                {
                    //学习这个生活技能
                    LearnSkill(nSkillId);
                }
            }
        }

        /// <summary>
        /// Strips life skills and several other skill groups, then makes sure the player owns the
        /// MenPai base skill.
        /// </summary>
        public void ForgetAllLifeSkill()
        {
            for (ELifeSkillId i = ELifeSkillId.Boxing_SkillEx_Id; i < ELifeSkillId.Final_SkillEx_Id; i++)
            {
                int nSkillId = (int) i;
                //如果有这个生活技能
                if (m_OwnSkills.ContainsKey(nSkillId))
                {
                    m_OwnSkills.Remove(nSkillId);
                }
            }

            // Ids to remove are gathered first and deleted in the second loop, because
            // m_OwnSkills.Keys is being enumerated while they are collected. Any positive id that
            // is not a multiple of 100 qualifies, so 12345 is removed while 12300 stays; the four
            // fixed ids are removed too if present.
            List<int> list = new List<int> {110500, 120500, 130500, 140500};
            foreach (int one in m_OwnSkills.Keys)
            {
                if (one > 0 && one % 100 != 0)
                {
                    list.Add(one);
                }
            }
            if (list.Count >0)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    if (m_OwnSkills.ContainsKey(list[i]))
                    {
                        m_OwnSkills.Remove(list[i]);
                    }
                }
            }

            // Removes ids 100000 + MenPai*1000 + 0 through 4; with MenPai 3 these are 103000 to
            // 103004.
            for (int i = 0; i < 5; i++)
            {
                int skillId = 100000 + MenPai * 1000 + i;
                if (m_OwnSkills.ContainsKey(skillId))
                {
                    m_OwnSkills.Remove(skillId);
                }
            }
            // Adds skill MenPai*100+1 (301 for MenPai 3) when the SkillEx table has that row and
            // it is not already owned; it is inserted with a default SkillCommonData rather than
            // through LearnSkill.
            int MenPaiLevelStone = MenPai*100 + 1;
            Tab_SkillEx SkillEx = DataInstance<Tab_SkillEx>.Instance.GetDataById(MenPaiLevelStone);
            if (SkillEx != null)
            {
                if (!m_OwnSkills.ContainsKey(MenPaiLevelStone))
                {
                    SkillCommonData kData = new SkillCommonData(MenPaiLevelStone);
                    m_OwnSkills.Add(MenPaiLevelStone, kData);
                }
            }
        }
        #endregion

        #region 天赋技能
        /// <summary>
        /// Adds a passive skill only if its Tab_PassiveSkillBase row exists. Passing bSync false
        /// skips the client message, and the null-conditional call also skips it when there is no
        /// player object. No property recalculation happens here.
        /// </summary>
        public void AddNewPassiveSkill(int nId
            , bool bSync = true)
        {
            Tab_PassiveSkillBase skilldata = DataInstance<Tab_PassiveSkillBase>.Instance.GetDataById(nId);
            if (skilldata == null)
                return;

            AddPassiveSkill(nId);

            if (bSync)
            {
                GC_AddNewPassiveSkill gcmd = new GC_AddNewPassiveSkill();
                gcmd.SkillId = nId;
                GetPlayer()?.SendMessage(gcmd);
            }
        }

        /// <summary>
        /// Deletes the passive skill and, unless bReCal is false, recalculates every attribute;
        /// passing false lets a caller remove several skills and recalculate once at the end.
        /// </summary>
        public void RemovePassiveSkill(int nId, bool bReCal = true)
        {
            DeletePassiveSkill(nId);

            if (bReCal)
            {
                ReCalculateProperty(ERefeshAttrType.E_RefeshAttrAll);
            }
        }

        /// <summary>
        /// A negative id counts as already cooled down; otherwise the skill is ready when GetCdTime
        /// returns zero or less.
        /// </summary>
        public override bool IsPassiveSkilLCoolDown(int nId)
        {
            if (nId < 0)
                return true;
            return GetCdTime(nId) <= 0;
        }

        /// <summary>
        /// Clears passive skills, then resets ladder guest skills (with false), talents, ZhuanJing
        /// and ShenShi skills in this order.
        /// </summary>
        public void ResetPassiveSkill()
        {
            CleanUpPassiveSkill();
            ResetLadderGuestPlayerSkill(false);
            ResetTianFu();
            ResetZhuanJing();
            ResetShenShiAllSkill();
        }

        /// <summary>
        /// Resolves an impact to the effect id to apply. Returns -1 when the impact row is missing.
        /// When the impact's EffectId has a Tab_XingHunZhuanJingEffect row, it picks EffectList at
        /// the EffectIndex of the selected XingHun unit, so an EffectIndex of 2 returns
        /// EffectList[2]; without a unit row it uses DefaultEffectId. Otherwise the base class
        /// decides.
        /// </summary>
        public override int GetImpactEffect(int impactId)
        {
            Tab_Impact impactTab = DataInstance<Tab_Impact>.Instance.GetDataById(impactId);
            if (impactTab == null)
            {
                return -1;
            }
            Tab_XingHunZhuanJingEffect zhuanJingEffect = DataInstance<Tab_XingHunZhuanJingEffect>.Instance.GetDataById(impactTab.EffectId);
            if (zhuanJingEffect != null)
            {
                Tab_XingHunUnitBase xingHunUnit = DataInstance<Tab_XingHunUnitBase>.Instance.GetDataById(this.XingHunSelectId);
                if (xingHunUnit != null)
                {
                    return zhuanJingEffect.EffectList[xingHunUnit.EffectIndex];
                }
                return zhuanJingEffect.DefaultEffectId;
            }
            return base.GetImpactEffect(impactId);
        }
        #endregion

        #region 技能功法
        /// <summary>
        /// Raises a skill by one level and returns the new level, or -1 when no upgradable row
        /// exists or the requirements fail. Money is deducted first, then items are deleted through
        /// ItemOperator. A skill not yet owned is learned at level 1 instead of incremented.
        /// Afterwards the row named by the current row's NextLevel is applied through
        /// SkillLevelUp_Core before attributes are recalculated, so the new level's properties come
        /// from that next row.
        /// </summary>
        public int UpgradeSkillLevel(int skillid)
        {
            int SkillLevel = GetSkillLevel(skillid);

            Tab_SkillLevel skilllevel = GetSkilllevelTab(skillid, SkillLevel);
            if (skilllevel == null)
            {
                return -1;
            }

            if (CheckSkillLevelUpNeed(skilllevel, skillid) == false)
            {
                return -1;
            }

            DelMoney((MONEYTYPE) skilllevel.GoldType, skilllevel.PayGold, EMoneySource.SkillLevelUp);

            if (skilllevel.PayItem > 0 && ItemOperator.DeleteItemById(this, skilllevel.ItemID, EItemDel.SkillLevelUp, skilllevel.PayItem) == false)
            {
                return -1;
            }

            if (m_OwnSkills.ContainsKey(skillid))
            {
                m_OwnSkills[skillid].Level += 1;
                OnSkillLevelUp(skillid, m_OwnSkills[skillid].Level);
            }
            else
            {
                LearnSkill(skillid);

            }

            // Mission data 1772 works as a once-only flag: the first successful upgrade sets it to
            // 1 and fires the learn-skill mission event, and later upgrades skip it.
            if (GetMissionMD((EMissionDataId) BaseDataId.SCRIPT_DATA_1772) == 0)
            {
                SetMissionMD((EMissionDataId)BaseDataId.SCRIPT_DATA_1772, 1);
                Mission_OnAttributeChange(EMALogic.EMALogic_LearnSTSkill);
            }

            int nNexSkillLevel = skilllevel.NextLevel;

            /* 更改为直接匹配技能等级表所对应的技能
             * 比如玩家提升1级找到了一级技能功法，就直接把2级技能功法的属性加上
             */
            Tab_SkillLevel nNexSkilllevel = DataInstance<Tab_SkillLevel>.Instance.GetDataById(nNexSkillLevel);
            SkillLevelUp_Core.Instance.SkillLevelUp(this, nNexSkilllevel, skillid);
            ReCalculateProperty(ERefeshAttrType.E_RefeshAttrAll);
            Achievement_ShenTongLv();
            return m_OwnSkills[skillid].Level;
        }

        /// <summary>
        /// Returns 0 for a skill the player does not own, so GetSkilllevelTab then reads the row at
        /// offset 0 from the skill's base id.
        /// </summary>
        public int GetSkillLevel(int skillId)
        {
            return m_OwnSkills.ContainsKey(skillId) == true ? m_OwnSkills[skillId].Level : 0;
        }

        /// <summary>
        /// Finds the level row for the next upgrade. Ids ending in 0 are looked up through
        /// Tab_SkillBase at skillid/100 (12340 reads row 123) using LevelUpID; other ids go through
        /// Tab_SkillEx using TheurgyUpID. The row id is that base plus the current level, so
        /// LevelUpID 5000 at level 3 gives row 5003. Returns null when the row is missing or its
        /// NextLevel is -1, meaning it cannot be upgraded further.
        /// </summary>
        public Tab_SkillLevel GetSkilllevelTab(int skillid, int SkillLevel)
        {
            Tab_SkillLevel Tab_Skilllevel = null;

            if (skillid%10 == 0)
            {
                Tab_SkillBase SkillBase = DataInstance<Tab_SkillBase>.Instance.GetDataById(skillid/100);
                if (SkillBase != null)
                {
                    if (DataInstance<Tab_SkillLevel>.Instance.GetDataById(SkillBase.LevelUpID + SkillLevel) != null)
                    {
                        if (
                            DataInstance<Tab_SkillLevel>.Instance.GetDataById(SkillBase.LevelUpID + SkillLevel).NextLevel !=
                            -1)
                        {
                            Tab_Skilllevel =
                                DataInstance<Tab_SkillLevel>.Instance.GetDataById(SkillBase.LevelUpID + SkillLevel);
                        }
                    }
                }
            }
            else
            {
                Tab_SkillEx SkillEx = DataInstance<Tab_SkillEx>.Instance.GetDataById(skillid);
                if (SkillEx != null)
                {
                    if (DataInstance<Tab_SkillLevel>.Instance.GetDataById(SkillEx.TheurgyUpID + SkillLevel) != null)
                    {
                        if (
                            DataInstance<Tab_SkillLevel>.Instance.GetDataById(SkillEx.TheurgyUpID + SkillLevel).NextLevel !=
                            -1)
                        {
                            Tab_Skilllevel =
                                DataInstance<Tab_SkillLevel>.Instance.GetDataById(SkillEx.TheurgyUpID + SkillLevel);
                        }
                    }
                }
            }

            return Tab_Skilllevel;
        }

        /// <summary>
        /// Checks the requirements without spending anything. The player must hold PayItem of
        /// ItemID and, only for ids ending in 0, must have reached LevelLimit. PayGold in GoldType
        /// must pass both the password-stage check and the balance check.
        /// </summary>
        private bool CheckSkillLevelUpNeed(Tab_SkillLevel skilllevel, int skillid)
        {
            int nHaveItemNum = GetItemBag().GetItemCountById(skilllevel.ItemID);
            if (nHaveItemNum < skilllevel.PayItem)
            {
                return false;
            }

            if (skillid % 10 == 0)
            {
                if (Level < skilllevel.LevelLimit)
                {
                    return false;
                }
            }

            if (CanDelMoneyByPwdStage((MONEYTYPE) skilllevel.GoldType, skilllevel.PayGold) == false)
            {
                return false;
            }

            if (CanDelMoney((MONEYTYPE) skilllevel.GoldType, skilllevel.PayGold) == false)
            {
                return false;
            }

            return (true);
        }

        /// <summary>
        /// Adds the skill at level 1 and registers it through AddSkill; callers check ownership
        /// first, since the id must not already be in m_OwnSkills.
        /// </summary>
        public void LearnSkill(int skillid)
        {
            SkillCommonData kData = new SkillCommonData(skillid);
            m_OwnSkills.Add(skillid, kData);
            m_OwnSkills[skillid].Level = 1;
            AddSkill(kData);
        }

        /// <summary>
        /// If CurSkillLogic is running the skill being forgotten, that logic is finished first so
        /// no cast continues with a skill that is gone. Then the entry and the registered skill are
        /// removed; RemoveSkill runs whether or not the id was owned.
        /// </summary>
        public void ForgetSkill(int nSkillExId)
        {
            if (CurSkillLogic != null)
            {
                Tab_SkillEx vSkillData = CurSkillLogic.GetSkillExData();
                if (vSkillData != null
                    && vSkillData.SkillExID == nSkillExId)
                    CurSkillLogic.Finish();
            }

            if (m_OwnSkills.ContainsKey(nSkillExId))
                m_OwnSkills.Remove(nSkillExId);
            RemoveSkill(nSkillExId);
            
        }
        #endregion

        #region 神通转换
        /// <summary>
        /// On first use builds three skill-set presets; on later calls it updates the first active
        /// skill of each preset after a job change.
        /// </summary>
        public void InitChangeShenTongInfo()
        {
            if (GetChangeShenTongInfo().Count == 0)
            {
                //初始化
                List<SMDChangeShenTongInfo> infos = new List<SMDChangeShenTongInfo>();
                for (int i = 0; i < 3; ++i)
                {
                    //初始化3套
                    SMDChangeShenTongInfo info = new SMDChangeShenTongInfo();
                    //名字
                    string temp = "";
                    // Preset names come from ClientConfig rows 2104, 2105 and 2106; a missing row
                    // leaves that preset's name empty.
                    Tab_ClientConfig data = DataInstance<Tab_ClientConfig>.Instance.GetDataById(i + 2104);
                    if (data != null)
                    {
                        temp = data.StringParam;
                    }
                    info.Name = temp;
                    info.ActiveSkill.Clear();
                    //初始化主动神通
                    Tab_OccupationBase occ = DataInstance<Tab_OccupationBase>.Instance.GetDataById(MenPai);
                    // A missing occupation row ends the method before InitSetChangeShenTongInfo
                    // runs, so no presets are stored at all.
                    if (occ == null)
                        return;
                    for (int m = 0; m < occ.SkillList.Count - 1; ++m)//最后1个是通用
                    {
                        info.ActiveSkill.Add(occ.SkillList[m]);
                    }
                    infos.Add(info);
                }
                InitSetChangeShenTongInfo(infos);
            }
            else
            {
                // Uses the ChangeJobBase row at MenPai + 1. Each preset whose first active skill
                // equals CurSkillId has it replaced in place with ChangeSkillId; presets with a
                // different first skill are left alone.
                if (ChangeJobLevel > 0)//修改2转第1个神通
                {
                    Tab_ChangeJobBase pNewOccData = DataInstance<Tab_ChangeJobBase>.Instance.GetDataById(MenPai + 1);
                    if (pNewOccData == null)
                        return ;

                    // 相剋属性区分改变
                    if (pNewOccData.ParamList != null
                        && pNewOccData.ParamList.Count > 2
                        && pNewOccData.ParamList[(int)EChangeJobParam.CurSkillId] > 0
                        && pNewOccData.ParamList[(int)EChangeJobParam.ChangeSkillId] > 0)
                    {
                        List<SMDChangeShenTongInfo> infos = GetChangeShenTongInfo();
                        for (int i = 0; i < infos.Count; i++)
                        {
                            SMDChangeShenTongInfo info = infos[i];
                            if (info != null
                                && info.ActiveSkill != null
                                && info.ActiveSkill.Count > 0)
                            {
                                if (info.ActiveSkill[0] == pNewOccData.ParamList[(int)EChangeJobParam.CurSkillId])
                                {
                                    info.ActiveSkill[0] = pNewOccData.ParamList[(int)EChangeJobParam.ChangeSkillId];
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region 兽魂 -- 繁星
        /// <summary>
        /// Sends the whole soul power data to the client, the same message the soul power
        /// operations below push after each change.
        /// </summary>
        public void SoulPowerLoginPush()
        {
            GC_UnlockingSoulPower vMsg = new GC_UnlockingSoulPower();
            vMsg.SoulPowerData = GetSoulPowerData();
            GetPlayer().SendMessage(vMsg);
        }

        /// <summary>
        /// 激活星魂
        /// </summary>
        /// <param name="LockId"></param>
        public void ActiveSoulPower(int LockId)
        {
            // 校验是否拥兽魂有消耗道具
            Tab_SoulPowerBase TabSoulPowerBase = DataInstance<Tab_SoulPowerBase>.Instance.GetDataById(LockId);
            if (TabSoulPowerBase == null)
            {
                return;
            }
            int nHaveItemNum = GetItemBag().GetItemCountById(TabSoulPowerBase.UnlockItemId);
            if (nHaveItemNum < TabSoulPowerBase.UnlockParam)
                return;

            // 扣道具
            if (ItemOperator.DeleteItemById(this, TabSoulPowerBase.UnlockItemId, EItemDel.SoulPowerStep,
                    TabSoulPowerBase.UnlockParam) == false)
            {
                return;
            }

            // 增加、修改解锁的的相应兽魂
            SMDSoulPowerData smdSoulPowerData = GetSoulPowerData();
            SoulPowerDataUnit unit = null;
            // A new unit starts at Step 0 and Level 1, and is added only when IsSameSoulPowerData
            // reports no unit with this id; the items have already been spent by this point.
            if (IsSameSoulPowerData(LockId) == false)
            {
                unit = new SoulPowerDataUnit();
                unit.Id = LockId;
                unit.Step = 0;
                unit.Level = 1;
                AddSoulPowerUnit(unit);
            }

            // 刷新属性加成
            ReCalculateProperty(ERefeshAttrType.E_RefeshAttrAll);

            // 推送前端刷新界面
            GC_UnlockingSoulPower vMsg = new GC_UnlockingSoulPower();
            vMsg.SoulPowerData = GetSoulPowerData();
            GetPlayer().SendMessage(vMsg);

            // Reports the recomputed soul power combat value to the Strengthen tracking as an
            // increase.
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_SoulPowerCombatPower, CalcSoulPowerCombatPower(),
                StrengthenUpdateType.INCREASE);
        }
        /// <summary>
        /// 兽魂升级、升阶
        /// </summary>
        /// <param name="nType">1 升级 , 其他 升阶</param>
        /// <param name="nTableId">0 顶部消耗道具增加兽魂经验 1 规者之星 2 解者之星 3言者之星 以此类推</param>
        public void UpOrLockSoulPower(int nType, int nTableId)
        {
            // nTableId selects the unit; nothing happens if the player has none for it.
            SoulPowerDataUnit unit = GetPowerDataUnit(nTableId);
            if (unit == null)
            {
                return;
            }

            // 计算升级消耗星选币
            if (nType == 1)
            {
                // Level up needs the config row for the current level and one for level+1. Because
                // rows group ten levels, level 19 reads row 2 and checks that row 3 exists. Step
                // must also have reached the current row's JieLevel, and the cost in MoneyType is
                // checked and then deducted.
                Tab_SoulPowerLevelUp Tab = GetSoulPowerLevelUpConfig(nTableId, unit.Level);
                if (Tab == null)
                    return;

                Tab_SoulPowerLevelUp Tab1 = GetSoulPowerLevelUpConfig(nTableId, unit.Level + 1);
                if (Tab1 == null)
                    return;

                // 校验是否达到阶段限制
                if (unit.Step < Tab.JieLevel)
                    return;
                
                if (CanDelMoney((MONEYTYPE)Tab.MoneyType, Tab.MoneyCost))
                {
                    DelMoney((MONEYTYPE) Tab.MoneyType, Tab.MoneyCost, EMoneySource.SoulPower);
                    unit.Level += 1;
                }
                else
                {
                    return;
                }
            }
            else
            {
                // Step-up rows are keyed unit.Id*1000 + Step, so unit 5 at step 2 reads row 5002
                // and requires row 5003 to exist. Its ItemCost of ItemId is checked and deleted,
                // then Step increases by one.
                Tab_SoulPowerJieUp NowJieUp =
                    DataInstance<Tab_SoulPowerJieUp>.Instance.GetDataById(unit.Id * 1000 + unit.Step);
                if (NowJieUp == null)
                    return;
                Tab_SoulPowerJieUp NextJieUp =
                    DataInstance<Tab_SoulPowerJieUp>.Instance.GetDataById(unit.Id * 1000 + unit.Step + 1);
                if (NextJieUp == null)
                    return;

                // 扣道具解锁兽魂
                int nHaveItemNum = GetItemBag().GetItemCountById(NowJieUp.ItemId);
                if (NowJieUp.ItemCost > nHaveItemNum)
                    return;
                ItemOperator.DeleteItemById(this, NowJieUp.ItemId, EItemDel.SoulPowerDecompose,
                    NowJieUp.ItemCost);
                unit.Step += 1;
            }
            
            // 刷新属性加成
            ReCalculateProperty(ERefeshAttrType.E_RefeshAttrAll);

            // 推送前端刷新界面
            GC_UnlockingSoulPower vMsg = new GC_UnlockingSoulPower();
            vMsg.SoulPowerData = GetSoulPowerData();
            GetPlayer().SendMessage(vMsg);
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_SoulPowerCombatPower, CalcSoulPowerCombatPower(),
                StrengthenUpdateType.INCREASE);
            Strengthen_ShengYinHunHuan();
        }

        /// <summary>
        /// 分解兽魂道具
        /// </summary>
        /// <param name="DecomposeIdList"></param>
        public void DecomposeSoulPower(List<long> DecomposeIdList)
        {
            // The count and item id are read by guid before the item is deleted, since the
            // deletion removes what those lookups rely on. The refund is MoneyCost per item times
            // the count, so 3 items at 20 give 60.
            for (int i = 0; i < DecomposeIdList.Count; i++)
            {
                // 道具个数，ID 读表
                int nNum = GetItemBag().GetItemCountByGuid(DecomposeIdList[i]);
                int nId = GetItemBag().GetItemIdByGuid(DecomposeIdList[i]);

                // 删道具
                ItemOperator.DeleteItemByGuid(this, DecomposeIdList[i], EItemDel.SoulPowerDecompose, nNum);

                // 只有正确的兽魂ID数据不为空才进行返还
                Tab_SoulPowerDecompose Tab = DataInstance<Tab_SoulPowerDecompose>.Instance.GetDataById(nId);
                if (Tab == null)
                {
                    continue;
                }
                AddMoney((MONEYTYPE)Tab.MoneyType, Tab.MoneyCost * nNum, EMoneySource.SoulPower);
            }
        }

        /// <summary>
        /// 读取兽魂升级表
        /// </summary>
        /// <param name="tabId"></param>
        /// <param name="level"></param>
        /// <returns></returns>
        public Tab_SoulPowerLevelUp GetSoulPowerLevelUpConfig(int tabId, int level)
        {
            // Each row covers ten levels: tabId 3 at level 25 gives 3000 + 2 + 1 = 3003, and
            // levels 0 to 9 all use 3001.
            int ConfigId = tabId * 1000 + level / 10 + 1;
            Tab_SoulPowerLevelUp Tab = DataInstance<Tab_SoulPowerLevelUp>.Instance.GetDataById(ConfigId);
            return Tab;
        }
        #endregion

        #region 星际之门
        /// <summary>
        /// The StarCraft members below delegate to m_UserData.m_DBFullUserData.m_UserBinaryData,
        /// where filling the base-data message and initialisation actually happen.
        /// </summary>
        public void FillStarCraftData(GC_UserBaseData vMsg)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.FillStarCraftData(vMsg);
        }
        public void InitStarCraftData()
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.InitStarCraftData();
        }

        public SMDStarCraftUserData StarCraftUserData
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.StarCraftUserData; }
        }

        public SMDStarCraftUserReward StarCraftRewardInfo
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.StarCraftRewardInfo; }
        }

        public SMDStarCraftStarStatus GetStarCraftStarStatus(int nStarID)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetStarCraftStarStatus(nStarID);
        }

        public List<SMDStarCraftMissionData> StarCraftMissionList
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.StarCraftMissionList; }
        }
        public long StarCraftSeasonStartDate
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.StarCraftSeasonStartDate; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.StarCraftSeasonStartDate = value; }
        }
        public int StarCraftMenPiao
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.StarCraftMenPiao; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.StarCraftMenPiao = value; }
        }

        /// <summary>
        /// The getter recomputes through GetStarCraftMenPiaoRate on every read instead of returning
        /// the stored value; the setter writes the stored value, which ResetStarCraftDailyData
        /// refreshes on each reset.
        /// </summary>
        public int StarCraftMenPiaoRate
        {
            get { return GetStarCraftMenPiaoRate(); }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.StarCraftMenPiaoRate = value; }
        }

        public int StarCraftUserScore
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.StarCraftUserScore; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.StarCraftUserScore = value; }
        }
        public int StarCraftLeftScore
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.StarCraftLeftScore; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.StarCraftLeftScore = value; }
        }

        /// <summary>
        /// Copies the reward info into new lists, so later Clear calls on StarCraftRewardInfo, as
        /// in InitStarCraftTicketBonus, do not empty the copy.
        /// </summary>
        public SMDStarCraftUserReward CloneStarCraftUserReward()
        {
            SMDStarCraftUserReward smd = new SMDStarCraftUserReward();
            smd.StarStatus.AddRange(StarCraftRewardInfo.StarStatus);
            smd.TicketBonusReward.AddRange(StarCraftRewardInfo.TicketBonusReward);
            smd.DayGetMenPiao = StarCraftRewardInfo.DayGetMenPiao;
            return smd;
        }

        /// <summary>
        /// Requests StarCraft data only when the SwingWeekCenter world-server function is enabled.
        /// </summary>
        void SendStarCraftServerData()
        {
            if (!WorldServerTool.IsWorldServerEnable(EWorldServerFunc.SwingWeekCenter))
                return;
            ReqStarCraftData();
        }


        /// <summary>
        /// Pays the ticket reward for at most one mission stage per call; a mission id the player
        /// does not hold ends the call.
        /// </summary>
        public void ReqStarCraftMissionReward(int nMissionId)
        {
            Tab_XingYuTicketMission tab = DataInstance<Tab_XingYuTicketMission>.Instance.GetDataById(nMissionId);
            if (tab == null)
                return;

            SMDStarCraftMissionData UserMissionData = StarCraftMissionList
                 .Where(o => o.StarCraftMissionId == nMissionId)
                 .FirstOrDefault();
            if (UserMissionData == null)
            {
                return;
            }

            //步骤奖励
            int nMenPiao = 0;
            int nRewardStageIndex = -1;
            // Stages are scanned in order and the first one reached but not yet claimed is paid;
            // negative thresholds are skipped. With StageList {10, 20}, progress 25 and stage 0
            // already claimed, stage 1 pays StageRewardList[1]. A reward of 0, or no eligible
            // stage, ends the call with no change.
            for (int i = 0; i < tab.StageList.Count; i++)
            {
                if (tab.StageList[i]<0)
                {
                    continue;
                }
                if (UserMissionData.CurProgress >= tab.StageList[i] && !(UserMissionData.RewardStageIDs.Contains(i)))
                {
                    nMenPiao = tab.StageRewardList[i];
                    nRewardStageIndex = i;
                    break;
                }
            }

            if (nMenPiao == 0)
            {
                return;
            }
            //计算真正门票
            nMenPiao = CalStarCraftMissionMenPiao(nMenPiao);

            //获得奖励
            AddMoney(MONEYTYPE.MenPiao, nMenPiao, EMoneySource.StarCraft, true, false);
            StarCraftRewardInfo.DayGetMenPiao += nMenPiao;
            if (nRewardStageIndex > -1)
            {
                UserMissionData.RewardStageIDs.Add(nRewardStageIndex);
            }
            //推送前端
            SendStarCraftUserData();
            LogSystem.BeHavior.Debug("[ReqStarCraftMissionReward] Guid={0},MissionID={1},Stage={2},Add MenPiao={3}", this.GetGuid().m_lGuid, nMissionId, nRewardStageIndex, nMenPiao);
        }

        /// <summary>
        /// A ticket bonus is paid once per id between resets and only when the tickets gained today
        /// reach the bonus's Limit.
        /// </summary>
        public void ReqStarCraftTicketReward(int nBonusId)
        {
            Tab_XingYuTicketBonus tab = DataInstance<Tab_XingYuTicketBonus>.Instance.GetDataById(nBonusId);
            if (tab == null)
                return;

            //已经领过奖励
            if (StarCraftRewardInfo.TicketBonusReward.Contains(nBonusId))
            {
                return;
            }

            //门票不足
            int nDayMenPiao = StarCraftRewardInfo.DayGetMenPiao;
            if (nDayMenPiao < tab.Limit)
            {
                return;
            }

            //整理奖励列表
            List<int> Rewards = new List<int>();
            List<int> Num = new List<int>();
            // RewardList and NumList are read as parallel lists. Pairs with a non-positive item or
            // count are dropped, and the bag check covers the filtered pairs before any item is
            // created.
            for (int i = 0; i < tab.RewardList.Count; i++)
            {
                if (tab.RewardList[i] <= 0) continue;
                if (tab.NumList[i] <= 0) continue;

                Rewards.Add(tab.RewardList[i]);
                Num.Add(tab.NumList[i]);
            }

            //背包满
            if (IsBagFull(Rewards, Num))
            {
                return;
            }

            //发奖
            for (int i = 0; i < Rewards.Count; i++)
            {
                // If creating any item fails the method returns before recording the bonus, so the
                // claim stays open.
                if (!ItemOperator.CreateItemToBag(this, Rewards[i], Num[i], true,
                    EItemSource.StarCraftTicketBonus))
                {
                    return;
                }
            }

            StarCraftRewardInfo.TicketBonusReward.Add(nBonusId);
            //推送前端
            SendStarCraftUserData();
        }

        /// <summary>
        /// Runs the daily reset with its default mailing, so pending mission rewards are mailed
        /// first.
        /// </summary>
        void OnStarCraftFunctionOpen()
        {
            ResetStarCraftDailyData();
        }

        /// <summary>
        /// A stored season start that differs from the configured start means a new season. Pending
        /// rewards are mailed, the data is initialised, and daily data is reset without a second
        /// mail. The new start ticks are then stored, so later logins take the else branch.
        /// </summary>
        public void StarCraftOnLogin()
        {
            //说明是第一次开放,数据初始化一下即可
            if (ServerConfig.Instance.ShenYuStarCraftDateTime.Ticks != StarCraftSeasonStartDate)
            {
                //英雄榜奖励邮件
                MailStarCraftMissionReward();

                InitStarCraftData();

                ResetStarCraftDailyData(false);

                //当前赛季开始时间定为配置中的开始时间
                StarCraftSeasonStartDate = ServerConfig.Instance.ShenYuStarCraftDateTime.Ticks;
            }
            else
            {
                SendStarCraftServerData();
            }

        }

        /// <summary>
        /// True when local time is at or after the configured start and strictly before the end,
        /// the half-open range [start, end).
        /// </summary>
        public bool IsInStarCraftSeason()
        {
            long nowTicks = DateTime.Now.Ticks;
            DateTime tmpEndTime = ServerConfig.Instance.ShenYuStarCraftEndTime;
            if (nowTicks >= ServerConfig.Instance.ShenYuStarCraftDateTime.Ticks && nowTicks < tmpEndTime.Ticks)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Does nothing unless SwingWeekCenter is enabled. The mail goes out before missions are
        /// regenerated, so it runs while the old mission list still exists.
        /// </summary>
        public void ResetStarCraftDailyData(bool bSendMail = true)
        {
            if (!WorldServerTool.IsWorldServerEnable(EWorldServerFunc.SwingWeekCenter))
                return;
            //重置前发邮件
            if (bSendMail)
            {
                MailStarCraftMissionReward();
            }

            //重置日任务
            InitStarCraftMission();
            //重置门票宝箱
            InitStarCraftTicketBonus();
            //刷新门票倍率
            StarCraftMenPiaoRate = GetStarCraftMenPiaoRate();
            //推送前端
            SendStarCraftServerData();
        }

        /// <summary>
        /// Clears the claimed bonus ids and the day's ticket count, which reopens every ticket
        /// bonus.
        /// </summary>
        public void InitStarCraftTicketBonus()
        {
            StarCraftRewardInfo.TicketBonusReward.Clear();
            StarCraftRewardInfo.DayGetMenPiao = 0;
        }
        //生成任务
        void InitStarCraftMission()
        {
            //清空任务列表
            StarCraftMissionList.Clear();

            // Missions are split by Type into daily, weekly and monthly id lists. Each ToList is a
            // fresh list, so RandomStarCraftMission can remove from it without touching the table.
            Dictionary<int, Tab_XingYuTicketMission> table = DataInstance<Tab_XingYuTicketMission>.Instance.GetData();

            List<int> DailyMissions = table.Where(o => o.Value.Type == (int)EXingYuMissionType.Daily).Select(p => p.Key).ToList();
            List<int> WeekMissions = table.Where(o => o.Value.Type == (int)EXingYuMissionType.Week).Select(p => p.Key).ToList();
            List<int> MonthMissions = table.Where(o => o.Value.Type == (int)EXingYuMissionType.Month).Select(p => p.Key).ToList();

            //随机任务
            RandomStarCraftMission(DailyMissions);
            RandomStarCraftMission(WeekMissions);
            RandomStarCraftMission(MonthMissions);
        }

        /// <summary>
        /// Picks up to Show ids at random, with Show read from the list's first mission, so the
        /// list must hold at least one id. The passed list loses the picked ids, and each pick gets
        /// a fresh mission record with progress 0.
        /// </summary>
        void RandomStarCraftMission(List<int> nMissionIdList)
        {
            List<int> MissionList = new List<int>();

            Tab_XingYuTicketMission baseMission = DataInstance<Tab_XingYuTicketMission>.Instance.GetDataById(nMissionIdList[0]);
            int nRandomCount = baseMission.Show;

            // Picked ids are removed from the list, so no mission is chosen twice; an empty list
            // stops it if Show exceeds the number available.
            int LoopCount = 1000;
            //随机选取任务
            while (LoopCount-- > 0)
            {
                if (MissionList.Count == nRandomCount || nMissionIdList.Count == 0)
                    break;
                // The modulo keeps the index inside the list even if Range returned its upper
                // bound.
                int nIndex = RandomHelper.Instance.Range(0, nMissionIdList.Count) % nMissionIdList.Count;
                MissionList.Add(nMissionIdList[nIndex]);
                nMissionIdList.RemoveAt(nIndex);
            }
            //生成任务
            foreach (int id in MissionList)
            {
                SMDStarCraftMissionData smd = new SMDStarCraftMissionData();
                smd.StarCraftMissionId = id;
                smd.RewardStageIDs.Clear();
                smd.CurProgress = 0;

                StarCraftMissionList.Add(smd);
            }
        }

        /// <summary>
        /// Maps a world boss kill to a mission trigger by Class/100, so Class 1503 gives 15 and
        /// counts as KillBoss. Kinds 3 and 11, kind 7 entries whose Type is neither 0 nor 3, and
        /// unlisted kinds return false without touching progress. Otherwise the result of
        /// RefreshStarCraftMissionProgress is returned.
        /// </summary>
        public bool StarCraftMission_OnKillBoss(Tab_WorldBoss data, int progressNum = 1)
        {
            if (data == null)
            {
                return false;
            }

            int nType = data.Class / 100;
            StarCraftMissionTriggerType triggerType = StarCraftMissionTriggerType.UnKnow;

            switch (nType)
            {
                case 1: //Boss
                    {
                        triggerType = StarCraftMissionTriggerType.KillBoss;
                        break;
                    }
                case 2: //Guard
                    {
                        triggerType = StarCraftMissionTriggerType.KillGuard;
                        break;
                    }
                case 3: //Monster
                    {
                        break;
                    }
                case 4: //WorldBoss
                case 100: //Final BOSS
                    {
                        triggerType = StarCraftMissionTriggerType.KillWorldBoss;
                        break;
                    }
                case 5:
                case 8:
                    {
                        triggerType = StarCraftMissionTriggerType.KillCopyScene;
                        break;
                    }
                case 6:
                    {
                        triggerType = StarCraftMissionTriggerType.KillGuard;
                        break;
                    }
                case 11: //BossHome
                    {
                        break;
                    }
                case 15: //Boss
                    {
                        triggerType = StarCraftMissionTriggerType.KillBoss;
                        break;
                    }
                case 7:
                    {
                        if(data.Type == 0 || data.Type == 3)//英雄岛&千层塔试炼
                        {
                            triggerType = StarCraftMissionTriggerType.KillElite;
                        }
                        break;
                    }
                case 110: //活动BOSS
                    {
                        triggerType = StarCraftMissionTriggerType.KillHuoDongBoss;
                        break;
                    }
                default:
                    break;
            }

            //触发星际之门事件类型是 UnKnow 时, 说明这种掉落与星际之门无关
            if (triggerType == StarCraftMissionTriggerType.UnKnow)
            {
                return false;
            }

            //刷新任务进度，并根据需求刷新界面
            return RefreshStarCraftMissionProgress(triggerType, true, progressNum);
        }

        /// <summary>
        /// Handles only Class/100 == 13. Class 1303 counts as ShenYuKillRandomBoss, and any other
        /// 13xx class counts as ShenYuKillCeng.
        /// </summary>
        public void StarCraftMission_OnKillShenYuBoss(Tab_WorldBoss data, int progressNum = 1)
        {
            if (data == null)
            {
                return;
            }

            int nType = data.Class / 100;
            StarCraftMissionTriggerType triggerType = StarCraftMissionTriggerType.UnKnow;
            switch (nType)
            {
                case 13:
                    {
                        // The boss with Id 1369 also advances ShenYuKillDuTian here, then
                        // continues to the class check, so one kill updates two triggers.
                        if (data.Id == 1369)
                        {
                            triggerType = StarCraftMissionTriggerType.ShenYuKillDuTian;
                            RefreshStarCraftMissionProgress(triggerType, true, progressNum);
                        }
                        
                        if (data.Class == 1303)
                        {
                            triggerType = StarCraftMissionTriggerType.ShenYuKillRandomBoss;
                        }
                        else
                        {
                            triggerType = StarCraftMissionTriggerType.ShenYuKillCeng;
                        }
                        break;
                    }
                default:
                    break;
            }

            if (triggerType == StarCraftMissionTriggerType.UnKnow)
            {
                return;
            }

            //刷新任务进度，并根据需求刷新界面
            RefreshStarCraftMissionProgress(triggerType, true, progressNum);
        }
        #endregion

    }
}
