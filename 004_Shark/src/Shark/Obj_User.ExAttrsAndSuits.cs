/*
 * Handles a player's extra combat attributes and their suit progress. SyncExAttrs compares a
 * backup snapshot of the extra attributes with the live ActualProperty, writes each changed value
 * into an outgoing GC_DetailAttribute and brings the backup up to date, so each change is reported
 * once. GetMenPaiFixId turns MenPai and Sex into a 1-based index, and the TaoZhuang counting,
 * TaoZhuang item checking and RongYao upgrade code use it to pick entries from per-class table
 * lists. ActiveWushuangSuit and OnMsgRongYaoUpdate check or spend owned items, raise the stored
 * SuitID, then call ReCalculateProperty and send the updated record to the player.
 * OnBloodLongHunChange stores a new id, tells the owner and broadcasts it to the zone.
 */
using LitJson;
using System;
using System.Collections.Concurrent;
using UnityEngine;
using System.Linq;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        /// <summary>
        /// Returns true when at least one extra attribute differs from the backup, and false when
        /// nothing changed. Only changed fields are written into vMsg, and the others keep whatever
        /// vMsg already held. Each written field is also copied into the backup with OT_SYNC, so a
        /// second call with no change in between returns false. Example: backup ExCritical 50 and
        /// live ExCritical 80 gives vMsg.ExCritical = 80 and a backup of 80, and an immediate
        /// repeat call sends nothing for it.
        /// </summary>
        public bool SyncExAttrs(GC_DetailAttribute vMsg)
        {
            bool isNeedSync = false;
            // HP, attack, defence, hit and miss each pair a flat value with a percent. A change in
            // either half sends one combined panel figure computed by Combat_Core from the whole
            // ActualProperty rather than the raw field, and both halves of the backup are updated
            // together so a percent-only change is not reported again.
            if (m_DetailPropertyBackUp.m_ActualProperty.ExHpMax != ActualProperty.ExHpMax || 
                m_DetailPropertyBackUp.m_ActualProperty.ExHpMaxPercent != ActualProperty.ExHpMaxPercent)
            {
                // The message field holds the computed result, so the client receives the final
                // maximum HP bonus and not ExHpMax on its own.
                vMsg.ExHpMax = Combat_Core.Instance.GetExAttrMaxHp(ActualProperty);
                m_DetailPropertyBackUp.m_ActualProperty.SetExHpMax(Operate_Type.OT_SYNC, ActualProperty.ExHpMax);
                m_DetailPropertyBackUp.m_ActualProperty.SetExHpMaxPercent(Operate_Type.OT_SYNC, ActualProperty.ExHpMaxPercent);
                isNeedSync = true;
            }
            if (m_DetailPropertyBackUp.m_ActualProperty.ExPMAttack != ActualProperty.ExPMAttack ||
                m_DetailPropertyBackUp.m_ActualProperty.ExPMAttackPercent != ActualProperty.ExPMAttackPercent)
            {
                // Uses the same pairing as HP: a change in ExPMAttack or ExPMAttackPercent sends
                // the panel value from GetExAttackPanel.
                vMsg.ExPMAttack = Combat_Core.Instance.GetExAttackPanel(ActualProperty);
                m_DetailPropertyBackUp.m_ActualProperty.SetExPMAttack(Operate_Type.OT_SYNC, ActualProperty.ExPMAttack);
                m_DetailPropertyBackUp.m_ActualProperty.SetExPMAttackPercent(Operate_Type.OT_SYNC, ActualProperty.ExPMAttackPercent);
                isNeedSync = true;
            }
            if (m_DetailPropertyBackUp.m_ActualProperty.ExPMDefence != ActualProperty.ExPMDefence ||
                m_DetailPropertyBackUp.m_ActualProperty.ExPMDefencePercent != ActualProperty.ExPMDefencePercent)
            {
                vMsg.ExPMDefence = Combat_Core.Instance.GetExDefencePanel(ActualProperty);
                m_DetailPropertyBackUp.m_ActualProperty.SetExPMDefence(Operate_Type.OT_SYNC, ActualProperty.ExPMDefence);
                m_DetailPropertyBackUp.m_ActualProperty.SetExPMDefencePercent(Operate_Type.OT_SYNC, ActualProperty.ExPMDefencePercent);
                isNeedSync = true;
            }
            // The percent half of this pair is ExHitIncPercent, so the backup must keep both
            // fields in step or the next comparison reports a change again.
            if (m_DetailPropertyBackUp.m_ActualProperty.ExHit != ActualProperty.ExHit ||
                m_DetailPropertyBackUp.m_ActualProperty.ExHitIncPercent != ActualProperty.ExHitIncPercent)
            {
                vMsg.ExHit = Combat_Core.Instance.GetExHitPanel(ActualProperty);
                m_DetailPropertyBackUp.m_ActualProperty.SetExHit(Operate_Type.OT_SYNC, ActualProperty.ExHit);
                m_DetailPropertyBackUp.m_ActualProperty.SetExHitIncPercent(Operate_Type.OT_SYNC, ActualProperty.ExHitIncPercent);
                isNeedSync = true;
            }
            if (m_DetailPropertyBackUp.m_ActualProperty.ExMiss != ActualProperty.ExMiss ||
                m_DetailPropertyBackUp.m_ActualProperty.ExMissIncPercent != ActualProperty.ExMissIncPercent)
            {
                vMsg.ExMiss = Combat_Core.Instance.GetExMissPanel(ActualProperty);
                m_DetailPropertyBackUp.m_ActualProperty.SetExMiss(Operate_Type.OT_SYNC, ActualProperty.ExMiss);
                m_DetailPropertyBackUp.m_ActualProperty.SetExMissIncPercent(Operate_Type.OT_SYNC, ActualProperty.ExMissIncPercent);
                isNeedSync = true;
            }

            // From here on each attribute stands alone: a difference copies the raw live value
            // into the message and the backup, with no Combat_Core calculation.
            if (m_DetailPropertyBackUp.m_ActualProperty.ExAbsoluteHitPercent != ActualProperty.ExAbsoluteHitPercent)
            {
                vMsg.ExAbsoluteHitPercent = ActualProperty.ExAbsoluteHitPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetExAbsoluteHitPercent(Operate_Type.OT_SYNC, ActualProperty.ExAbsoluteHitPercent);
                isNeedSync = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.ExAbsoluteMissPercent != ActualProperty.ExAbsoluteMissPercent)
            {
                vMsg.ExAbsoluteMissPercent = ActualProperty.ExAbsoluteMissPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetExAbsoluteMissPercent(Operate_Type.OT_SYNC, ActualProperty.ExAbsoluteMissPercent);
                isNeedSync = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.ExCritical != ActualProperty.ExCritical)
            {
                vMsg.ExCritical = ActualProperty.ExCritical;
                m_DetailPropertyBackUp.m_ActualProperty.SetExCritical(Operate_Type.OT_SYNC, ActualProperty.ExCritical);
                isNeedSync = true;
            }
            if (m_DetailPropertyBackUp.m_ActualProperty.ExDeCritical != ActualProperty.ExDeCritical)
            {
                vMsg.ExDeCritical = ActualProperty.ExDeCritical;
                m_DetailPropertyBackUp.m_ActualProperty.SetExDeCritical(Operate_Type.OT_SYNC, ActualProperty.ExDeCritical);
                isNeedSync = true;
            }
            if (m_DetailPropertyBackUp.m_ActualProperty.ExCritDamInc != ActualProperty.ExCritDamInc)
            {
                vMsg.ExCritDamInc = ActualProperty.ExCritDamInc;
                m_DetailPropertyBackUp.m_ActualProperty.SetExCritDamInc(Operate_Type.OT_SYNC, ActualProperty.ExCritDamInc);
                isNeedSync = true;
            }
            if (m_DetailPropertyBackUp.m_ActualProperty.ExCritDamDec != ActualProperty.ExCritDamDec)
            {
                vMsg.ExCritDamDec = ActualProperty.ExCritDamDec;
                m_DetailPropertyBackUp.m_ActualProperty.SetExCritDamDec(Operate_Type.OT_SYNC, ActualProperty.ExCritDamDec);
                isNeedSync = true;
            }
            if (m_DetailPropertyBackUp.m_ActualProperty.ExHuiXinHitRate != ActualProperty.ExHuiXinHitRate)
            {
                vMsg.ExHuiXinHitRate = ActualProperty.ExHuiXinHitRate;
                m_DetailPropertyBackUp.m_ActualProperty.SetExHuiXinHitRate(Operate_Type.OT_SYNC, ActualProperty.ExHuiXinHitRate);
                isNeedSync = true;
            }
            if (m_DetailPropertyBackUp.m_ActualProperty.ExHuiXinHitDecRate != ActualProperty.ExHuiXinHitDecRate)
            {
                vMsg.ExHuiXinHitDecRate = ActualProperty.ExHuiXinHitDecRate;
                m_DetailPropertyBackUp.m_ActualProperty.SetExHuiXinHitDecRate(Operate_Type.OT_SYNC, ActualProperty.ExHuiXinHitDecRate);
                isNeedSync = true;
            }
            if (m_DetailPropertyBackUp.m_ActualProperty.ExHXDamageIncPercent != ActualProperty.ExHXDamageIncPercent)
            {
                vMsg.ExHXDamageIncPercent = ActualProperty.ExHXDamageIncPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetExHXDamageIncPercent(Operate_Type.OT_SYNC, ActualProperty.ExHXDamageIncPercent);
                isNeedSync = true;
            }
            if (m_DetailPropertyBackUp.m_ActualProperty.ExHuiXinDamageDecPrecent != ActualProperty.ExHuiXinDamageDecPrecent)
            {
                vMsg.ExHuiXinDamageDecPrecent = ActualProperty.ExHuiXinDamageDecPrecent;
                m_DetailPropertyBackUp.m_ActualProperty.SetExHuiXinDamageDecPrecent(Operate_Type.OT_SYNC, ActualProperty.ExHuiXinDamageDecPrecent);
                isNeedSync = true;
            }
            if (m_DetailPropertyBackUp.m_ActualProperty.ExPenetrationPercent != ActualProperty.ExPenetrationPercent)
            {
                vMsg.ExPenetrationPercent = ActualProperty.ExPenetrationPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetExPenetrationPercent(Operate_Type.OT_SYNC, ActualProperty.ExPenetrationPercent);
                isNeedSync = true;
            }
            if (m_DetailPropertyBackUp.m_ActualProperty.ExBlockPercent != ActualProperty.ExBlockPercent)
            {
                vMsg.ExBlockPercent = ActualProperty.ExBlockPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetExBlockPercent(Operate_Type.OT_SYNC, ActualProperty.ExBlockPercent);
                isNeedSync = true;
            }
            if (m_DetailPropertyBackUp.m_ActualProperty.ExBlockIncPercent != ActualProperty.ExBlockIncPercent)
            {
                vMsg.ExBlockIncPercent = ActualProperty.ExBlockIncPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetExBlockIncPercent(Operate_Type.OT_SYNC, ActualProperty.ExBlockIncPercent);
                isNeedSync = true;
            }
            if (m_DetailPropertyBackUp.m_ActualProperty.ExBlockDecPercent != ActualProperty.ExBlockDecPercent)
            {
                vMsg.ExBlockDecPercent = ActualProperty.ExBlockDecPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetExBlockDecPercent(Operate_Type.OT_SYNC, ActualProperty.ExBlockDecPercent);
                isNeedSync = true;
            }

            // The skill damage, defence reduction, damage, PvP and ignore-defence groups below
            // follow the same single-field rule, and each has its own flag-raising branch, so any
            // one of them alone makes the method return true.
            if (m_DetailPropertyBackUp.m_ActualProperty.ExSkillDamageIncPercent != ActualProperty.ExSkillDamageIncPercent)
            {
                vMsg.ExSkillDamageIncPercent = ActualProperty.ExSkillDamageIncPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetExSkillDamageIncPercent(Operate_Type.OT_SYNC, ActualProperty.ExSkillDamageIncPercent);
                isNeedSync = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.ExSkillDamageDelPercent != ActualProperty.ExSkillDamageDelPercent)
            {
                vMsg.ExSkillDamageDelPercent = ActualProperty.ExSkillDamageDelPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetExSkillDamageDelPercent(Operate_Type.OT_SYNC, ActualProperty.ExSkillDamageDelPercent);
                isNeedSync = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.ExSkillIncPercent != ActualProperty.ExSkillIncPercent)
            {
                vMsg.ExSkillIncPercent = ActualProperty.ExSkillIncPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetExSkillIncPercent(Operate_Type.OT_SYNC, ActualProperty.ExSkillIncPercent);
                isNeedSync = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.ExSkillDecPercent != ActualProperty.ExSkillDecPercent)
            {
                vMsg.ExSkillDecPercent = ActualProperty.ExSkillDecPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetExSkillDecPercent(Operate_Type.OT_SYNC, ActualProperty.ExSkillDecPercent);
                isNeedSync = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.ExDefenceDecPercent != ActualProperty.ExDefenceDecPercent)
            {
                vMsg.ExDefenceDecPercent = ActualProperty.ExDefenceDecPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetExDefenceDecPercent(Operate_Type.OT_SYNC, ActualProperty.ExDefenceDecPercent);
                isNeedSync = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.ExDefenceDecAntiPercent != ActualProperty.ExDefenceDecAntiPercent)
            {
                vMsg.ExDefenceDecAntiPercent = ActualProperty.ExDefenceDecAntiPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetExDefenceDecAntiPercent(Operate_Type.OT_SYNC, ActualProperty.ExDefenceDecAntiPercent);
                isNeedSync = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.ExDamageInc != ActualProperty.ExDamageInc)
            {
                vMsg.ExDamageInc = ActualProperty.ExDamageInc;
                m_DetailPropertyBackUp.m_ActualProperty.SetExDamageInc(Operate_Type.OT_SYNC, ActualProperty.ExDamageInc);
                isNeedSync = true;
            }
            if (m_DetailPropertyBackUp.m_ActualProperty.ExDamageDec != ActualProperty.ExDamageDec)
            {
                vMsg.ExDamageDec = ActualProperty.ExDamageDec;
                m_DetailPropertyBackUp.m_ActualProperty.SetExDamageDec(Operate_Type.OT_SYNC, ActualProperty.ExDamageDec);
                isNeedSync = true;
            }
            if (m_DetailPropertyBackUp.m_ActualProperty.ExHpDecMaxPercent != ActualProperty.ExHpDecMaxPercent)
            {
                vMsg.ExHpDecMaxPercent = ActualProperty.ExHpDecMaxPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetExHpDecMaxPercent(Operate_Type.OT_SYNC, ActualProperty.ExHpDecMaxPercent);
                isNeedSync = true;
            }
            if (m_DetailPropertyBackUp.m_ActualProperty.ExHpDecAntiMaxPercent != ActualProperty.ExHpDecAntiMaxPercent)
            {
                vMsg.ExHpDecAntiMaxPercent = ActualProperty.ExHpDecAntiMaxPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetExHpDecAntiMaxPercent(Operate_Type.OT_SYNC, ActualProperty.ExHpDecAntiMaxPercent);
                isNeedSync = true;
            }
            if (m_DetailPropertyBackUp.m_ActualProperty.ExDamageIncPercent != ActualProperty.ExDamageIncPercent)
            {
                vMsg.ExDamageIncPercent = ActualProperty.ExDamageIncPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetExDamageIncPercent(Operate_Type.OT_SYNC, ActualProperty.ExDamageIncPercent);
                isNeedSync = true;
            }
            if (m_DetailPropertyBackUp.m_ActualProperty.ExDamageDecPercent != ActualProperty.ExDamageDecPercent)
            {
                vMsg.ExDamageDecPercent = ActualProperty.ExDamageDecPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetExDamageDecPercent(Operate_Type.OT_SYNC, ActualProperty.ExDamageDecPercent);
                isNeedSync = true;
            }
            if (m_DetailPropertyBackUp.m_ActualProperty.ExDamageIncBuffPercent != ActualProperty.ExDamageIncBuffPercent)
            {
                vMsg.ExDamageIncBuffPercent = ActualProperty.ExDamageIncBuffPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetExDamageIncBuffPercent(Operate_Type.OT_SYNC, ActualProperty.ExDamageIncBuffPercent);
                isNeedSync = true;
            }
            if (m_DetailPropertyBackUp.m_ActualProperty.ExDamageDecBuffPercent != ActualProperty.ExDamageDecBuffPercent)
            {
                vMsg.ExDamageDecBuffPercent = ActualProperty.ExDamageDecBuffPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetExDamageDecBuffPercent(Operate_Type.OT_SYNC, ActualProperty.ExDamageDecBuffPercent);
                isNeedSync = true;
            }
            if (m_DetailPropertyBackUp.m_ActualProperty.ExPVPDamageIncPercent != ActualProperty.ExPVPDamageIncPercent)
            {
                vMsg.ExPVPDamageIncPercent = ActualProperty.ExPVPDamageIncPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetExPVPDamageIncPercent(Operate_Type.OT_SYNC, ActualProperty.ExPVPDamageIncPercent);
                isNeedSync = true;
            }
            if (m_DetailPropertyBackUp.m_ActualProperty.ExPVPDamageDecPercent != ActualProperty.ExPVPDamageDecPercent)
            {
                vMsg.ExPVPDamageDecPercent = ActualProperty.ExPVPDamageDecPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetExPVPDamageDecPercent(Operate_Type.OT_SYNC, ActualProperty.ExPVPDamageDecPercent);
                isNeedSync = true;
            }
            if (m_DetailPropertyBackUp.m_ActualProperty.ExPVPDamageIncBuffPercent != ActualProperty.ExPVPDamageIncBuffPercent)
            {
                vMsg.ExPVPDamageIncBuffPercent = ActualProperty.ExPVPDamageIncBuffPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetExPVPDamageIncBuffPercent(Operate_Type.OT_SYNC, ActualProperty.ExPVPDamageIncBuffPercent);
                isNeedSync = true;
            }
            if (m_DetailPropertyBackUp.m_ActualProperty.ExPVPDamageDecBuffPercent != ActualProperty.ExPVPDamageDecBuffPercent)
            {
                vMsg.ExPVPDamageDecBuffPercent = ActualProperty.ExPVPDamageDecBuffPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetExPVPDamageDecBuffPercent(Operate_Type.OT_SYNC, ActualProperty.ExPVPDamageDecBuffPercent);
                isNeedSync = true;
            }


            if (m_DetailPropertyBackUp.m_ActualProperty.ExIgnoreDefPercent != ActualProperty.ExIgnoreDefPercent)
            {
                vMsg.ExIgnoreDefPercent = ActualProperty.ExIgnoreDefPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetExIgnoreDefPercent(Operate_Type.OT_SYNC, ActualProperty.ExIgnoreDefPercent);
                isNeedSync = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.ExIgnoreDefAntiPercent != ActualProperty.ExIgnoreDefAntiPercent)
            {
                vMsg.ExIgnoreDefAntiPercent = ActualProperty.ExIgnoreDefAntiPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetExIgnoreDefAntiPercent(Operate_Type.OT_SYNC, ActualProperty.ExIgnoreDefAntiPercent);
                isNeedSync = true;
            }
            // The flag is the OR of every branch above, so one changed field is enough to report a
            // sync.
            return isNeedSync;
        }


        /// <summary>
        /// 人物登陆 返利服 容耀触发被动
        /// </summary>
        public void FanLiFuOnLogin()
        {
           // Login here only reapplies the RongYao passive skill, the same call OnMsgRongYaoUpdate
           // makes after an upgrade.
           RongYaoPassiveSkill();
        }

        /// <summary>
        /// 服饰改变
        /// </summary>
        /// <param name="nId"></param>
        /// <param name="eType"></param>
        public void OnAvatarChange(int nId, EFittingType eType, int nNum = 1)
        {

        }


        /// <summary>
        /// 根据avatarType 获取 FittingType
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        public EFittingType FitTypeByAvatarType(EAvatarType e)
        {
            // Maps eDress, eHair and eWeapon to fitting slots. Any other avatar type falls back to
            // EQUIP_CLOTH, so the result alone cannot tell an unmatched type from eDress.
            if (e == EAvatarType.eDress)
            {
                return EFittingType.EQUIP_CLOTH;
            }
            if (e == EAvatarType.eHair)
            {
                return EFittingType.EQUIP_HAIR;
            }
            if (e == EAvatarType.eWeapon)
            {
                return EFittingType.EQUIP_WEAPON5;
            }
            return EFittingType.EQUIP_CLOTH;
        }

        /// <summary>
        /// 根据EFittingType 获取 容耀TYPE
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        public ERongYaoSuitPart RongYaoPartByFittingType(EFittingType e)
        {
            // Only five fitting types have a RongYao part, and every other type returns eNone.
            // EQUIP_WEAPON5, which FitTypeByAvatarType returns for eWeapon, is not among them, so
            // chaining the two methods for a weapon yields eNone.
            if (e == EFittingType.EQUIP_HAIR)
            { return ERongYaoSuitPart.eHair; }
            if (e == EFittingType.EQUIP_CLOTH)
            { return ERongYaoSuitPart.eClothes; }
            if (e == EFittingType.EQUIP_WEAPON2)
            { return ERongYaoSuitPart.eLeftWeapon; }
            if (e == EFittingType.EQUIP_WEAPON3)
            { return ERongYaoSuitPart.eRightWeapon; }
            if (e == EFittingType.EQUIP_WEAPON6)
            { return ERongYaoSuitPart.eTwoHandWeapon; }
            return ERongYaoSuitPart.eNone;
        }

        /// <summary>
        /// 激活武双套装
        /// </summary>
        /// <param name="nID"></param>
        public void ActiveWushuangSuit(int nID)
        {
            // nID is a Tab_TaoZhuangAttr row id, and that row's TaoZhuangId leads to both the suit
            // base row and the player's WuShuang progress record. A missing row or record ends the
            // call silently, with no message to the player.
            Tab_TaoZhuangAttr vAttr = DataInstance<Tab_TaoZhuangAttr>.Instance.GetDataById(nID);
            if (null == vAttr)
            {
                return;
            }
            Tab_TaoZhuangBase vTaoZhuang = DataInstance<Tab_TaoZhuangBase>.Instance.GetDataById(vAttr.TaoZhuangId);
            if (null == vTaoZhuang)
            {
                return;
            }
            SMDWuShuangSuit vData = GetWuShuangSuit(vAttr.TaoZhuangId);
            if (null == vData)
            {
                return;
            }

            // Ids are treated as ordered levels: a request for an id at or below the stored SuitID
            // is refused. Example: stored SuitID 5 with a request for 5 or 4 logs and returns,
            // while 6 goes on to the count check.
            if (vData.SuitID >= nID)
            {
                LogSystem.Default.Debug("[ActiveWushuangSuit] Fail,you had actived.SuitID:{0}", nID);
                return;
            }

            // Owned suit pieces must reach the row's Quantity. Example: 4 pieces owned against a
            // Quantity of 5 logs the shortfall and leaves SuitID unchanged.
            int nOkCount = GetTaoZhuangItemCount(vTaoZhuang);
            if (nOkCount >= vAttr.Quantity)
                vData.SuitID = nID;
            else
            {
                LogSystem.Default.Debug("[ActiveWushuangSuit] Fail,num limit,nOkCount:{0},m_lGuid:{1},Name:{2}", nOkCount, GetGuid().m_lGuid, UserName);
                return;
            }

            // Recalculation runs after SuitID is raised so the new suit bonuses are already
            // applied when the client gets the updated record.
            ReCalculateProperty(ERefeshAttrType.ERA_Normal);
            GetPlayer().SendMessage(new GC_ActiveSuit_Ret() { Data = vData });
            LogSystem.Default.Debug("[ActiveWushuangSuit] success,SuitID:{0},m_lGuid:{1},Name:{2}", nID, GetGuid().m_lGuid, UserName);
        }

        /// <summary>
        /// 获取已有套装物品数量
        /// </summary>
        /// <param name="vTaoZhuangBase"></param>
        /// <returns></returns>
        public int GetTaoZhuangItemCount(Tab_TaoZhuangBase vTaoZhuangBase)
        {
            // Counts owned pieces over up to seven slots: four fixed entries in ItemIdList at
            // indexes 0 to 3, plus the hair, clothes and weapon entries chosen for this player's
            // class. A slot counts only if its id is positive and it is either recorded by
            // IsTaoZhuangHaveItem or owned in the slot's own form. A null base returns 0.
            int nOkCount = 0;
            if (null == vTaoZhuangBase)
            {
                return nOkCount;
            }
            // Indexes 0 to 3 are read without a bounds check, so every Tab_TaoZhuangBase row needs
            // at least four ItemIdList entries, with a zero or negative id marking an unused slot.
            if (vTaoZhuangBase.ItemIdList[0] > 0)
            {
                // Slot 0 also counts when the item is an active mount, slot 1 when the item is an
                // owned wing, and slots 2 and 3 when the item is held by IsContainsPeiShi.
                if (IsTaoZhuangHaveItem(vTaoZhuangBase.ItemIdList[0]) || IsActiveMountByItemId(vTaoZhuangBase.ItemIdList[0]))
                {
                    nOkCount++;
                }
            }
            if (vTaoZhuangBase.ItemIdList[1] > 0)   // 翅膀
            {
                if (IsTaoZhuangHaveItem(vTaoZhuangBase.ItemIdList[1]) || IsHaveWingByItemId(vTaoZhuangBase.ItemIdList[1]))
                {
                    nOkCount++;
                }
            }
            if (vTaoZhuangBase.ItemIdList[2] > 0)   // 裙子
            {
                if (IsTaoZhuangHaveItem(vTaoZhuangBase.ItemIdList[2]) || IsContainsPeiShi(vTaoZhuangBase.ItemIdList[2]))
                {
                    nOkCount++;
                }
            }
            if (vTaoZhuangBase.ItemIdList[3] > 0)   // 披件
            {
                if (IsTaoZhuangHaveItem(vTaoZhuangBase.ItemIdList[3]) || IsContainsPeiShi(vTaoZhuangBase.ItemIdList[3]))
                {
                    nOkCount++;
                }
            }
            // GetMenPaiFixId returns 1 to 6, so this index runs from 0 to 5. Example: MenPai 30
            // with Sex WoMan gives 4, so element 3 is read from each per-class list.
            int nMenPaiFixID = GetMenPaiFixId() - 1;
            // A per-class list shorter than the index skips that slot instead of throwing, so rows
            // can leave out later classes.
            if (nMenPaiFixID < vTaoZhuangBase.MenPaiHairList.Count)
            {
                if (vTaoZhuangBase.MenPaiHairList[nMenPaiFixID] > 0)    // 头饰
                {
                    // For the three per-class slots, ownership through an existing avatar unit for
                    // that id counts the same as a recorded suit item.
                    if (IsTaoZhuangHaveItem(vTaoZhuangBase.MenPaiHairList[nMenPaiFixID]) || GetAvatarUnit(vTaoZhuangBase.MenPaiHairList[nMenPaiFixID]) != null)
                    {
                        nOkCount++;
                    }
                }
            }
            if (nMenPaiFixID < vTaoZhuangBase.MenPaiClothesList.Count)  // 衣服
            {
                if (vTaoZhuangBase.MenPaiClothesList[nMenPaiFixID] > 0)
                {
                    if (IsTaoZhuangHaveItem(vTaoZhuangBase.MenPaiClothesList[nMenPaiFixID]) || GetAvatarUnit(vTaoZhuangBase.MenPaiClothesList[nMenPaiFixID]) != null)
                    {
                        nOkCount++;
                    }
                }
            }
            if (nMenPaiFixID < vTaoZhuangBase.MenPaiWeaponList.Count)    // 武器
            {
                if (vTaoZhuangBase.MenPaiWeaponList[nMenPaiFixID] > 0)
                {
                    if (IsTaoZhuangHaveItem(vTaoZhuangBase.MenPaiWeaponList[nMenPaiFixID]) || GetAvatarUnit(vTaoZhuangBase.MenPaiWeaponList[nMenPaiFixID]) != null)
                    {
                        nOkCount++;
                    }

                }
            }
            return nOkCount;
        }

        /// <summary>
        /// 检测套装物品
        /// </summary>
        /// <param name="nItemID"></param>
        public void CheckTaoZhuangItem(int nItemID)
        {
            // An item already recorded needs nothing more. Otherwise every Tab_TaoZhuangBase row
            // is scanned in dictionary order, and the first row that contains the item either
            // anywhere in ItemIdList or in this class's hair, clothes or weapon entry records it
            // once through TryAddTaoZhuangItem and stops. An item found in no row changes nothing.
            if (IsTaoZhuangHaveItem(nItemID))
            {
                return;
            }
            {
                int nMenPaiFixID = GetMenPaiFixId() - 1;
                foreach (var item in DataInstance<Tab_TaoZhuangBase>.Instance.GetData())
                {
                    Tab_TaoZhuangBase vTaoZhuangBase = item.Value;
                    // IndexOf searches the whole ItemIdList, so an id past index 3 is still
                    // recorded here even though GetTaoZhuangItemCount only reads indexes 0 to 3.
                    if (vTaoZhuangBase.ItemIdList.IndexOf(nItemID) >= 0)
                    {
                        TryAddTaoZhuangItem(nItemID);
                        return;
                    }
                    if (nMenPaiFixID < vTaoZhuangBase.MenPaiHairList.Count)
                    {
                        // Because the entry must be positive and equal to nItemID, an item id of
                        // zero or less never matches a per-class slot.
                        if (vTaoZhuangBase.MenPaiHairList[nMenPaiFixID] > 0 && vTaoZhuangBase.MenPaiHairList[nMenPaiFixID] == nItemID)
                        {
                            TryAddTaoZhuangItem(nItemID);
                            return;
                        }
                    }
                    if (nMenPaiFixID < vTaoZhuangBase.MenPaiClothesList.Count)
                    {
                        if (vTaoZhuangBase.MenPaiClothesList[nMenPaiFixID] > 0 && vTaoZhuangBase.MenPaiClothesList[nMenPaiFixID] == nItemID)
                        {
                            TryAddTaoZhuangItem(nItemID);
                            return;
                        }

                    }
                    if (nMenPaiFixID < vTaoZhuangBase.MenPaiWeaponList.Count)
                    {
                        if (vTaoZhuangBase.MenPaiWeaponList[nMenPaiFixID] > 0 && vTaoZhuangBase.MenPaiWeaponList[nMenPaiFixID] == nItemID)
                        {
                            TryAddTaoZhuangItem(nItemID);
                            return;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// 血玄改变
        /// </summary>
        /// <param name="nId"></param>
        public void OnBloodLongHunChange(int nId)
        {
            // Setting the same id again returns early, so no message or broadcast goes out for an
            // unchanged value.
            if (nId == GetBloodLongHunId())
            {
                return;
            }
            SetBloodLongHunId(nId);

            // The owner gets a direct message with the stored id, and others in the scene learn of
            // the change only through the zone broadcast that follows.
            GetPlayer().SendMessage(new GC_BloodLongHunShow_Ret() { Id = GetBloodLongHunId() });

            GC_BroadCastAttr vMsg = new GC_BroadCastAttr();
            vMsg.ObjId = ObjId;
            vMsg.BloodLongHunId = nId;
            GetScene().BroadCast(vMsg, ZoneID);
        }

        /// <summary>
        /// Maps MenPai and Sex to the 1-based class index used for per-class table lists. MenPai 10
        /// and 20 ignore Sex, while 30 and 40 split by Sex. Example: MenPai 40 with Sex Man gives
        /// 5. Any combination not listed, including MenPai 30 with a Sex value other than Man or
        /// WoMan, falls back to 1, the same index as MenPai 10.
        /// </summary>
        public int GetMenPaiFixId()
        {
            if (MenPai == 10)
            {
                return 1;
            }
            else if (MenPai == 20)
            {
                return 2;
            }
            else if (MenPai == 30 && Sex == (int)EntitySex.Man)
            {
                return 3;
            }
            else if (MenPai == 30 && Sex == (int)EntitySex.WoMan)
            {
                return 4;
            }
            else if (MenPai == 40 && Sex == (int)EntitySex.Man)
            {
                return 5;
            }
            else if (MenPai == 40 && Sex == (int)EntitySex.WoMan)
            {
                return 6;
            }
            return 1;
        }

        /// <summary>
        /// nId selects a RongYao suit record. When its SuitID is 0 or less, the suit is awakened
        /// from its Tab_RongYaoCollectionAwake row to the first level. Otherwise it moves one step
        /// along the NextId chain of Tab_RongYaoCollectionUpdate. Both branches take the item id
        /// and required count at index nMenPaiFix - 1 of that row's lists.
        /// </summary>
        public void OnMsgRongYaoUpdate(int nId)
        {
            int nMenPaiFix = GetMenPaiFixId();

            SMDWuShuangSuit vSM = GetRongYaoSuit(nId);
            if (null == vSM)
            {
                return;
            }
            if (vSM.SuitID <= 0)
            {
                Tab_RongYaoCollectionAwake vAwake = DataInstance<Tab_RongYaoCollectionAwake>.Instance.GetDataById(vSM.BaseID);
                if (null == vAwake)
                {
                    return;
                }
                // nMenPaiFix is 1-based, so a list with fewer entries than nMenPaiFix has no entry
                // for this class and the call ends without recalculating.
                if (nMenPaiFix > vAwake.AwakeItemList.Count || nMenPaiFix > vAwake.AwakeItemNumList.Count)
                {
                    return;
                }
                // A required count of 0 or less means this class cannot awaken the suit through
                // this row.
                if (vAwake.AwakeItemNumList[nMenPaiFix - 1] <= 0)
                {
                    return;
                }
                // The first level id comes from the base id. Example: BaseID 12 gives 12 * 100 + 1
                // = 1201. That row must exist before any items are spent.
                int nShouldSuitId = vSM.BaseID * 100 + 1;
                Tab_RongYaoCollectionUpdate vUpdate = DataInstance<Tab_RongYaoCollectionUpdate>.Instance.GetDataById(nShouldSuitId);
                if (null == vUpdate)
                {
                    return;
                }

                // With too few items, no branch below runs, SuitID stays as it was and execution
                // falls through to the recalculation at the end.
                if (GetItemBag().GetItemCountById(vAwake.AwakeItemList[nMenPaiFix - 1]) >= vAwake.AwakeItemNumList[nMenPaiFix - 1])
                {
                    // The remainder of nId by TEN_TIMES_PRATISE_COUNT decides the path: the
                    // eCollection part deletes the items and grants a star soul, and every other
                    // part uses the item directly.
                    if (nId % TEN_TIMES_PRATISE_COUNT == (int)ERongYaoSuitPart.eCollection)
                    {
                        if (ItemOperator.DeleteItemById(this, vAwake.AwakeItemList[nMenPaiFix - 1], EItemDel.ITEM_IN_RONGYAO_COLLECT, vAwake.AwakeItemNumList[nMenPaiFix - 1], true) == false)
                        {
                            return;
                        }

                       // Picks the first Tab_StarSoulUnitBase row of unlock type ItemActive whose
                       // first unlock parameter is the awaken item and whose second is no more
                       // than the required count, and passes its key to GetNewStarSoul.
                       int nStarId= DataInstance<Tab_StarSoulUnitBase>.Instance.GetData().Where(o => o.Value.UnLockParamList[0] == vAwake.AwakeItemList[nMenPaiFix - 1] && o.Value.UnLockType == (int)EOpenEnum.ItemActive && o.Value.UnLockParamList[1] <= vAwake.AwakeItemNumList[nMenPaiFix - 1]).FirstOrDefault().Key;
                        GetNewStarSoul(nStarId, true);
                    }
                    else {    // 直接使用
                        // The guid is found from the item's data id, and UseItem is given the
                        // class-specific count. A failed use returns before SuitID changes.
                        long vGuid = GetItemBag().GetItemGuidByDataId(vAwake.AwakeItemList[nMenPaiFix - 1]);
                        if (ItemOperator.UseItem(this, vGuid, vAwake.AwakeItemNumList[nMenPaiFix-1], true) == false)
                        {
                            return;
                        }
                    }

                    // SuitID is only set after the items were deleted or used successfully, so
                    // every failure above leaves the record as it was.
                    vSM.SuitID = nShouldSuitId;
                    GetPlayer().SendMessage(new GC_RongYaoStarUpdate_Ret() { Data = vSM });
                    LogSystem.Default.Debug("[OnRongYaoSuitUpdate], Active success,SuitID:{0},m_lGuid:{1},Name:{2}", nShouldSuitId, GetGuid().m_lGuid, UserName);
                }
            }
            else
            {
                // In the upgrade branch the current level's row supplies the cost. A NextId of 0
                // or less marks the top of the chain, and the call returns.
                Tab_RongYaoCollectionUpdate vUpdateBase = DataInstance<Tab_RongYaoCollectionUpdate>.Instance.GetDataById(vSM.SuitID);
                if (null == vUpdateBase || vUpdateBase.NextId <= 0)
                {
                    return;
                }
                // The destination row is only checked for existence, which prevents moving SuitID
                // to an id with no table row.
                Tab_RongYaoCollectionUpdate vUpdateDest = DataInstance<Tab_RongYaoCollectionUpdate>.Instance.GetDataById(vUpdateBase.NextId);
                if (null == vUpdateDest)
                {
                    return;
                }
                // The same 1-based bounds check as the awaken branch, applied to this level's
                // update item lists.
                if (nMenPaiFix > vUpdateBase.UpdateItemList.Count || nMenPaiFix > vUpdateBase.UpdateItemNumList.Count)
                {
                    return;
                }
                if (vUpdateBase.UpdateItemNumList[nMenPaiFix - 1] <= 0)
                {
                    return;
                }
                if (GetItemBag().GetItemCountById(vUpdateBase.UpdateItemList[nMenPaiFix - 1]) >= vUpdateBase.UpdateItemNumList[nMenPaiFix - 1])
                {
                    // Example: if row 1201 has NextId 1202, the class's update items are deleted
                    // and SuitID becomes 1202. A failed deletion returns before any change.
                    if (ItemOperator.DeleteItemById(this, vUpdateBase.UpdateItemList[nMenPaiFix - 1], EItemDel.ITEM_IN_RONGYAO_COLLECT, vUpdateBase.UpdateItemNumList[nMenPaiFix - 1], true) == false)
                    {
                        return;
                    }
                    vSM.SuitID = vUpdateBase.NextId;
                    GetPlayer().SendMessage(new GC_RongYaoStarUpdate_Ret() { Data = vSM });
                    LogSystem.Default.Debug("[OnRongYaoSuitUpdate], Update success,SuitID:{0},m_lGuid:{1},Name:{2}", vUpdateBase.NextId, GetGuid().m_lGuid, UserName);
                }
            }

            // Runs after both branches, including when the item count was too low. The early
            // returns above skip it, and so does a failed item deletion or use.
            ReCalculateProperty(ERefeshAttrType.ERA_Normal);
            RongYaoPassiveSkill();
        }
    }

}
