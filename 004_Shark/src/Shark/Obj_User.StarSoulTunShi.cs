/*
 * Runs the player's star-soul progression, the consumption of items into star-soul experience, and
 * item selling. Star-soul units unlock by reaching a level on another unit or by spending items.
 * An unlock grants passive skills, notifies the client and may change the displayed unit, and
 * later unit levels cost items from a table. Manual and automatic consumption both feed
 * AddStarSoulExp, which rolls the shared level against Tab_StarSoulLevel. Online automatic runs
 * build up totals in the AutoTunShi fields, and TickSecondAutoTunShi sends them to the client
 * after a countdown. Sales delete items and pay bound silver, and AutoSale chooses equipment and
 * passes it to CommonSale.
 */
using System;
using System.Collections.Generic;
using CoreLib;
using Lidgren.Network;
using UnityEngine;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        /// <summary>
        /// Queues a request on the PERSISTENT_PRODUCTOR service carrying this player's guid and the
        /// star id. SendStarCraftScore takes the same task type and reads its strID and starID.
        /// </summary>
        public  void ReqStarCraftScore(int nStarID)
        {
            ReqStarCraftScoreTask task = new ReqStarCraftScoreTask();
            task.UserGuid = GetGuid().m_lGuid;
            task.starID = nStarID;
            ServiceManager.Instance.ReceiveTask(ServiceType.PERSISTENT_PRODUCTOR, task);
        }
        public void SendStarCraftScore(ReqStarCraftScoreTask vTask)
        {
            // A non-empty strID is shown to the player as a server tip, and no follow-up request
            // is made. A null strID also takes this branch, because it is compared with "" by
            // value. Only an empty strID goes on to queue the JiJie task for the same star id.
            if (vTask.strID != "")
            {
                SendServerTips(vTask.strID);
            }
            else
            {
                ReqStarCraftJiJieTask task = new ReqStarCraftJiJieTask();
                task.UserGuid = GetGuid().m_lGuid;
                task.StarID = vTask.starID;
                ServiceManager.Instance.ReceiveTask(ServiceType.PERSISTENT_PRODUCTOR, task);
            }
        }
        
        //------------------------星魂系统--------------------------------------
        
         //开启星魂系统
        private void OpenStarSoulSystem(int nId)
        {
            // A negative id falls back to unit id 5.
            if (nId < 0)
                nId = 5;

            // The unit is granted only when it is not yet unlocked. Calling this again does not
            // grant its skills twice.
            if (GetStarSoulUnitLevel(nId) <= 0)       
            GetNewStarSoul(nId, true);
            // The first opening starts the overall star-soul level at 1 with no experience. It
            // also tries to make this unit the displayed one, which still depends on the unit's
            // UnLockModel level.
            if (StarSoulLevel <= 0)
            {    
                StarSoulLevel = 1;
                StarSoulExp = 0;
                SetStarSoulShowMode(nId);
            }
        }

        //获取星魂
        public void GetNewStarSoul(int nId, bool bSync = true)
        {
            // An unknown unit id returns before any state changes.
            Tab_StarSoulUnitBase pStarSoulUnit = DataInstance<Tab_StarSoulUnitBase>.Instance.GetDataById(nId);
            if (pStarSoulUnit == null)
                return;
            // The sync message below reports level 1 for the newly recorded unit.
            GetNewStarSoulUnit(nId);
            for (int i = 0; i < pStarSoulUnit.SkillList.Count; i++)
            {
                Tab_StarSoulSkill pStarSoulSkill = DataInstance<Tab_StarSoulSkill>.Instance.GetDataById(pStarSoulUnit.SkillList[i]);
                if (pStarSoulSkill == null)
                    continue;
                // Only skills with an unlock level of 1 or less are granted here. Higher ones are
                // added later by StarSoulUnitLevelUp when the unit reaches their level.
                if (pStarSoulSkill.UnLockLevel <= 1)
                    AddNewPassiveSkill(pStarSoulSkill.PassiveSkillId, bSync);
            }

            // With bSync false the client gets no level message. The same flag is still passed to
            // AddNewPassiveSkill.
            if (bSync)
            {
                GC_StarSoulLevelUp vMsg = new GC_StarSoulLevelUp();
                vMsg.Id = nId;
                vMsg.Level = 1;

                GetPlayer().SendMessage(vMsg);
            }
            Tab_StarSoulUnitBase pStarSoulUnitShow = DataInstance<Tab_StarSoulUnitBase>.Instance.GetDataById(ShowStarSoulId);
            // && binds tighter than ||. The display switches when nothing valid is shown, or when
            // the shown unit has UnLockType 1 or 3 and the new unit has UnLockType 1. For example,
            // a shown unit of type 2 is never replaced here.
            if (pStarSoulUnitShow == null || (pStarSoulUnitShow.UnLockType == 1 || pStarSoulUnitShow.UnLockType == 3) && pStarSoulUnit.UnLockType == 1)
            {
                SetStarSoulShowMode(nId);
            }

            // Attributes are rebuilt only after all the passive skills are added, so the new
            // skills count.
            ReCalculateProperty(ERefeshAttrType.FULL_PART);
            // The current count of owned units is passed, which now includes this unit.
            Achivement_UnlockStarSoul(nId, this.StarSoulData.Count);

            // The log reads the first two unlock parameters, so the unit's table row needs at
            // least two entries.
            LogSystem.PlayerDevelopment.Info("[ShenPuLevel]: Account: {0}, GuidId: {1}, Name: {2}, MenPai: {3}, Sex: {4}, Level: {5}, VipLvl: {6}, StarSoulId: {7}, ItemId: {8}, CostItemNum: {9}",
            GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), MenPai, Sex, Level, GetVipLvl(), 
            nId, pStarSoulUnit.UnLockParamList[0], pStarSoulUnit.UnLockParamList[1]);
        }

        //自动吞噬时间处理
        public void TickSecondAutoTunShi()
        {
            // Counts down only while an automatic-consumption summary is pending. bAutoTunShi is
            // set by AddStarSoulExp and cleared by the final summary.
            if (bAutoTunShi)
            {
                // Once the duration reaches zero, the final summary is sent. That resets the
                // duration to 3000 and clears bAutoTunShi.
                if (nAutoTunShiDuration <= 0)
                {
                    SendAutoTunShiMsg(true);
                }
                // The decrement also runs on the tick that flushes, so the reset 3000 becomes
                // 2000. The next batch is then flushed on the third tick after it starts: 2000,
                // then 1000, then 0.
                nAutoTunShiDuration -= 1000;
            }
        }

        //解锁星魂附属功能(翅膀，坐骑)
        public void UnLockStarSoulUnit(int nId)
        {
            Tab_StarSoulUnitBase pStarSoulUnit = DataInstance<Tab_StarSoulUnitBase>.Instance.GetDataById(nId);
            if (pStarSoulUnit == null)
                return;
            // A positive level means the unit is already unlocked, so no cost is taken and nothing
            // is granted again.
            int nLevel = GetStarSoulUnitLevel(nId);
            //已解锁
            if (nLevel > 0)
                return;
            //等级解锁
            if (pStarSoulUnit.UnLockType == 1)
            {
                // For type 1, parameter 0 is another unit's id and parameter 1 is the level it
                // must reach. With parameters [3, 10], the unlock waits until unit 3 is at level
                // 10 or higher.
                int nOldLevel = GetStarSoulUnitLevel(pStarSoulUnit.UnLockParamList[0]);
                if (nOldLevel < pStarSoulUnit.UnLockParamList[1])
                    return;
            }
            //道具解锁
            else if (pStarSoulUnit.UnLockType == 2)
            {
                // For type 2, parameter 0 is an item id and parameter 1 is the count required.
                int nItemCount = GetItemBag().GetItemCountById(pStarSoulUnit.UnLockParamList[0]);
                
                //配方判断
                if (nItemCount < pStarSoulUnit.UnLockParamList[1])
                {
                    return;
                }
                // The items are deleted before function 1 is checked. A failed deletion stops the
                // unlock with nothing granted.
                if (!ItemOperator.DeleteItemById(this, pStarSoulUnit.UnLockParamList[0], EItemDel.ITEM_UNLOCK_STARSOUL, pStarSoulUnit.UnLockParamList[1]))
                    return;

                // While function 1 is closed, the unit id is recorded through SetFunctionOpenData
                // and the method returns without granting the unit.
                if (!IsOpenFunction(1))
                {
                    SetFunctionOpenData(1, nId);
                    return;
                }
                else                      
                    UpdateRongYaoSuit(pStarSoulUnit.UnLockParamList[0], pStarSoulUnit.UnLockParamList[1]);
               
            }
              
            else return;

            
            // This is reached only after a passed type 1 check, or a type 2 payment with function
            // 1 open. Any other unlock type returns above.
            GetNewStarSoul(nId, true);
        }


        //初始化星魂
        private void StarSoulOnLogin()
        {
            // Rebuilds passive skills from the saved unit levels at login with bSync false. Every
            // skill in SkillList and ExtSkillList whose unlock level is at or below the unit's
            // level is added. A unit at level 3 gets skills unlocked at levels 1, 2 and 3.
            for (int i = 0; i < StarSoulData.Count; ++i)
            {
                var starSoul = StarSoulData[i];
                Tab_StarSoulUnitBase pStarSoulUnit = DataInstance<Tab_StarSoulUnitBase>.Instance.GetDataById(starSoul.Id);
                if (pStarSoulUnit == null)
                    continue;
                for (int j = 0; j < pStarSoulUnit.SkillList.Count; j++)
                {
                    Tab_StarSoulSkill pStarSoulSkill = DataInstance<Tab_StarSoulSkill>.Instance.GetDataById(pStarSoulUnit.SkillList[j]);
                    if (pStarSoulSkill == null)
                        continue;
                    if (pStarSoulSkill.UnLockLevel <= starSoul.Level)
                        AddNewPassiveSkill(pStarSoulSkill.PassiveSkillId,false);
                }
                for ( int j = 0; j < pStarSoulUnit.ExtSkillList.Count; j++)
                {
                    Tab_StarSoulSkill pStarSoulSkill = DataInstance<Tab_StarSoulSkill>.Instance.GetDataById(pStarSoulUnit.ExtSkillList[j]);
                    if (pStarSoulSkill == null)
                        continue;
                    if(pStarSoulSkill.UnLockLevel <= starSoul.Level)
                        AddNewPassiveSkill(pStarSoulSkill.PassiveSkillId, false);
                }
            }
            // After the unit skills are added, the HunJiang state is checked and then refreshed,
            // in that order.
            CheckHunJiangShangZhen();
            RefreshHunJiangShangZhenState();
            // JiBan passive skills are restored only when that function is open. Null units,
            // unknown rows and skill ids of zero or less are skipped.
            if (IsOpenFunction((int)EFunctionOpenID.HUN_JIAN_JI_BAN_OPEN))
            {
                //初始化魂间羁绊相关
                for (int i = 0; i < HunJiangJiBanList.Count; ++i)
                {
                    var pSMDHunJiangJiBanUnit = HunJiangJiBanList[i];
                    if (pSMDHunJiangJiBanUnit == null)
                        continue;

                    Tab_HunJiangJiBanBase pTab_HunJiangJiBanBase = DataInstance<Tab_HunJiangJiBanBase>.Instance.GetDataById(pSMDHunJiangJiBanUnit.Id);

                    if (pTab_HunJiangJiBanBase == null)
                        continue;

                    for (int j = 0; j < pTab_HunJiangJiBanBase.SkillIDList.Count; j++)
                    {
                        int skillid = pTab_HunJiangJiBanBase.SkillIDList[j];
                        if (skillid <= 0)
                            continue;

                        Tab_HunJiangJiBanSkill pTab_HunJiangJiBanSkill = DataInstance<Tab_HunJiangJiBanSkill>.Instance.GetDataById(skillid);
                        if (pTab_HunJiangJiBanSkill == null)
                            continue;
                        AddNewPassiveSkill(pTab_HunJiangJiBanSkill.PassiveSkillID, false);
                    }
                }

            }

        }

        //吞噬
        public void EquipTunShi(List<long> lstGuid)
        {
            // An empty list does nothing, not even the result message to the client.
            if (lstGuid.Count == 0) return;

            long ExpCount = 0;
            for(int i = 0; i < lstGuid.Count; i++)
            {
                long guid = lstGuid[i];
                // The whole stack behind each guid is consumed, not a single unit.
                int nItemId = GetItemBag().GetItemIdByGuid(guid);
                int nNum = GetItemBag().GetItemCountByGuid(guid);
                Tab_CommonItem iedata = DataInstance<Tab_CommonItem>.Instance.GetDataById(nItemId);
                if (iedata == null)
                    continue;

                // Equipment is skipped if it has no attribute row, a positive RMBAttribute or the
                // IsShenZhuang flag. Items that are not equipment go straight to deletion.
                if (ItemTool.GetItemClass(nItemId) == EItemClass.EIC_EQUIP || ItemTool.GetItemClass(nItemId) == EItemClass.EIC_VEHICLE_EQUIP)
                {
                    Tab_EquipAttr pEquipAttr = DataInstance<Tab_EquipAttr>.Instance.GetDataById(nItemId);
                    if (pEquipAttr == null)
                    {
                        continue;
                    }
                    if (pEquipAttr.RMBAttribute > 0)
                    {
                        continue;
                    }
                    //神装一个都不准吞
                    if (pEquipAttr.IsShenZhuang)
                    {
                        continue;
                    }
                }
                  
                // Experience is credited only when the deletion succeeds. Three items with
                // UseParam 20 give 60.
                if(ItemOperator.DeleteItemByGuid(this, guid, EItemDel.ITEM_UPLEVEL_STARSOUL, nNum))
                {
                    ExpCount += iedata.UseParam * nNum;
                    LogSystem.PlayerDevelopment.Info("[petEat]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, ItemId: {4},ItemNum: {5}",
                        GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), nItemId, nNum);
                }

            }
            // VIP level 4 or higher adds half again, using integer division. 61 becomes 61 + 30 =
            // 91.
            if (GetVipLvl() >= 4)
                ExpCount += ExpCount / 2;
            // This runs even when nothing was consumed. With bIsAuto false, the client then still
            // receives GC_EquipTunShi_Ret with the current level and experience.
            AddStarSoulExp(ExpCount);

        }

        // 添加星魂经验处理
        private void AddStarSoulExp(long lExp,bool bIsAuto = false,bool bIsOnLine = true, List<long> star_data_List = null)
        {
            // Negative input is ignored. Zero goes on and still recalculates attributes and sends
            // messages.
            if (lExp < 0)
                return;

            long addExp = lExp;

            // New experience is added to the experience carried at the current level before any
            // level-up is tried.
            long Exp = addExp + StarSoulExp;
           
            int nCount = 0;
            // The loop allows at most Level_Max level-ups per call.
            for (int i = 0; i < Level_Max; ++i)
            {
                
                // The current level's row gives the experience needed to reach the next level. The
                // loop stops once the next row is missing, so the last row acts as the cap and
                // extra experience stays stored.
                Tab_StarSoulLevel pStarLevelData = DataInstance<Tab_StarSoulLevel>.Instance.GetDataById(StarSoulLevel);
                if (pStarLevelData == null)
                {
                    break;
                }
                Tab_StarSoulLevel pNextStarLevelData = DataInstance<Tab_StarSoulLevel>.Instance.GetDataById(StarSoulLevel + 1);
                if (pNextStarLevelData == null)
                {
                    break;
                }

                // Suppose level 5 needs 100 and level 6 needs 150. Then 30 carried plus 250 added
                // is 280. That gives level 6 with 180 left, then level 7 with 30 left if rows 7
                // and 8 exist, and the loop then compares 30 with row 7's Exp.
                if (Exp >= pStarLevelData.Exp)
                {
                    Exp -= pStarLevelData.Exp;
                    nCount++;
                    StarSoulLevel++;
                    LogSystem.PlayerDevelopment.Info("[petLevelup]:Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, petLevelUp: {4}",
                        GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), StarSoulLevel);
                }
                else
                    break;
            }
            StarSoulExp = Exp;


            ReCalculateProperty(ERefeshAttrType.FULL_PART);
            Achivement_StarSoulLevel(StarSoulLevel);

            // Online automatic runs with a non-zero total mark the summary as pending and send a
            // progress summary. Manual and offline runs instead send the level and experience
            // result directly.
            if (bIsOnLine && bIsAuto && AutoTunShiExp != 0)
            {
                bAutoTunShi = true;
                SendAutoTunShiMsg(false);
            }
            else
            {   
                GC_EquipTunShi_Ret vGuaJiMsg = new GC_EquipTunShi_Ret();
                vGuaJiMsg.StarSoulLevel = StarSoulLevel;
                vGuaJiMsg.StarSoulCurExp = StarSoulExp;
                GetPlayer().SendMessage(vGuaJiMsg);
            }

            Achievement_StarSoulLevel(StarSoulLevel);
            // The caller's list gets two values: the number of levels gained and the experience
            // passed in, before any carry-over.
            if (star_data_List != null)
            {
                star_data_List.Add(nCount);
                star_data_List.Add(lExp);
            }
        }

        //离线信息发送
        private void SendAutoTunShiMsg(bool bSendMessage)
        {
                // Sends nothing while no automatic experience is pending.
                if (AutoTunShiExp <= 0)
                    return;
                GC_EquipTunSHiByGuaJi_Ret vGuaJiMsg = new GC_EquipTunSHiByGuaJi_Ret();
                vGuaJiMsg.CurLvl = StarSoulLevel;
                // AutoTunShiOldLevel is overwritten on every online batch, so this is the level
                // before the latest batch, not before the first one.
                vGuaJiMsg.OldLvl = AutoTunShiOldLevel;

                vGuaJiMsg.EquipCount = AutoTunShiCount;
                vGuaJiMsg.TunShiExp = AutoTunShiExp;
                vGuaJiMsg.CurExp = StarSoulExp;
                vGuaJiMsg.bSendMessage = bSendMessage;

                GetPlayer().SendMessage(vGuaJiMsg);

                // Only the final summary clears the pending totals and resets the countdown. A
                // progress summary (false) keeps the totals building up.
                if (bSendMessage)
                {
                    bAutoTunShi = false;
                    AutoTunShiCount = 0;
                    AutoTunShiExp = 0;
                    AutoTunShiOldLevel = 0;
                    nAutoTunShiDuration = 3000;
                }             
        }
        //升级星魂
        public void StarSoulUnitLevelUp(int nId)
        {
            int nLevel = GetStarSoulUnitLevel(nId);
        
            // A negative level ends the upgrade. Level 0 still goes on to look up the row at nId *
            // 100.
            if (nLevel < 0)
                return;

            // Rows are keyed by unit id times 100 plus level. Unit 7 at level 4 reads row 704 for
            // its cost and needs row 705 to exist.
            Tab_StarSoulUnitLevel pStarSoulUnitLevel = DataInstance<Tab_StarSoulUnitLevel>.Instance.GetDataById(nId * 100 + nLevel);
            if (pStarSoulUnitLevel == null)
                return;

            Tab_StarSoulUnitLevel pStarSoulUnitLevelNext = DataInstance<Tab_StarSoulUnitLevel>.Instance.GetDataById(nId * 100 + nLevel + 1);
            // A missing next row is the unit's level cap, and the method returns before any cost
            // is taken.
            if (pStarSoulUnitLevelNext == null)
                return;

            // The cost comes from the current level's row, not the next level's.
            int nItemCount = GetItemBag().GetItemCountById(pStarSoulUnitLevel.CostItemId);
            if (nItemCount < pStarSoulUnitLevel.CostItemCount)
            {
                return;
            }

            if (!ItemOperator.DeleteItemById(this, pStarSoulUnitLevel.CostItemId, EItemDel.ITEM_UNIT_LVUP_STARSOUL, pStarSoulUnitLevel.CostItemCount))
                return;

           

            int lastLevel = nLevel;
            ++nLevel;

            // The new level is saved right after payment. A missing base row below then returns
            // with the level already raised.
            SetStarSoulUnitLevel(nId, nLevel);

            Tab_StarSoulUnitBase pStarSoulUnit = DataInstance<Tab_StarSoulUnitBase>.Instance.GetDataById(nId);
            if (pStarSoulUnit == null)
                return;

            for (int i = 0; i < pStarSoulUnit.SkillList.Count; i++)
            {
                Tab_StarSoulSkill pStarSoulSkill = DataInstance<Tab_StarSoulSkill>.Instance.GetDataById(pStarSoulUnit.SkillList[i]);
                if (pStarSoulSkill == null)
                    continue;

                // Only skills whose unlock level falls in the range (lastLevel, nLevel] are
                // granted. Going from 4 to 5 adds only the skills unlocked at level 5, so earlier
                // skills are not added twice.
                if (pStarSoulSkill.UnLockLevel > lastLevel && pStarSoulSkill.UnLockLevel <= nLevel)
                    AddNewPassiveSkill(pStarSoulSkill.PassiveSkillId,true);
            }
            for (int i = 0;i < pStarSoulUnit.ExtSkillList.Count; i++)
            {
                // Extra skill ids of zero or less are empty slots.
                if (pStarSoulUnit.ExtSkillList[i] <= 0)
                    continue;
                Tab_StarSoulSkill pStarSoulSkill = DataInstance<Tab_StarSoulSkill>.Instance.GetDataById(pStarSoulUnit.ExtSkillList[i]);
                if (pStarSoulSkill == null)
                    continue;
                if (pStarSoulSkill.UnLockLevel > lastLevel && pStarSoulSkill.UnLockLevel <= nLevel)
                    AddNewPassiveSkill(pStarSoulSkill.PassiveSkillId, true);

            }

            ReCalculateProperty(ERefeshAttrType.FULL_PART);

            //这里记录升星对功能开启的影响
            OnFunctionLevelUp(EFunctionOpenID.STARSOUL, nId, -1);
            //通知客户端
            GC_StarSoulLevelUp vMsg = new GC_StarSoulLevelUp();
           
            vMsg.Id = nId;
            vMsg.Level = nLevel;
            GetPlayer().SendMessage(vMsg);
            
            Achievement_StarSoulAdvance();
            LogSystem.PlayerDevelopment.Info("[petEvolve]: Account: {0} ,GuidId: {1}, Level: {2}, VipLvl: {3}, PetEvolveId: {4}, PetLevel: {5}",
            GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level,GetVipInfo().VIPLvl, vMsg.Id, vMsg.Level);

            LogSystem.PlayerDevelopment.Info("[ShenPuLevel]: Account: {0}, GuidId: {1}, Name: {2}, MenPai: {3}, Sex: {4}, Level: {5}, VipLvl: {6}, StarSoulId: {7}, ItemId: {8}, CostItemNum: {9}",
           GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Name , MenPai, Sex, Level, GetVipLvl(), nId, pStarSoulUnitLevel.CostItemId, pStarSoulUnitLevel.CostItemCount);
        }

        //星魂形象显示切换符
        public void SetStarSoulShowMode(int nId)
        {
            // A negative level stops the display change.
            int nLevel = GetStarSoulUnitLevel(nId);
            if (nLevel < 0)
                return;
            Tab_StarSoulUnitBase pStarSoulUnit = DataInstance<Tab_StarSoulUnitBase>.Instance.GetDataById(nId);
            if (pStarSoulUnit == null)
                return;

            // The unit can be displayed only once its level reaches UnLockModel.
            if (nLevel < pStarSoulUnit.UnLockModel)
                return;

            ShowStarSoulId = nId;
            //推动给周围九屏
            GC_BroadCastAttr vMsg = new GC_BroadCastAttr();

            vMsg.ObjId = ObjId;
            vMsg.ShowStarSoulId = ShowStarSoulId;

            // Nearby clients in this zone receive the object id and the unit now displayed.
            GetScene().BroadCast(vMsg, ZoneID);
        }
        //选择星魂的时装天象
        public void SelectStarSkyIndex(int nIndex)
        {
            // The index is stored even when it has no skin row.
            SelStarSkyIndex = nIndex;

            Tab_SkillSkinBase pData = DataInstance<Tab_SkillSkinBase>.Instance.GetDataById(nIndex);
            // With no skin row, the AP maximum falls back to MaxAP from the role base row for the
            // player's MenPai. Only the skin branch lowers the current Ap to the new maximum.
            if (pData == null)
            {
                Tab_OccupationBase pTab = DataInstance<Tab_OccupationBase>.Instance.GetDataById(MenPai);
                if (pTab != null)
                {
                    Tab_RoleBaseAttr pRoleData = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(pTab.RoleBaseId);
                    if(pRoleData != null)
                    m_ApMax = pRoleData.MaxAP;
                }
                
            }
            else
            {
                m_ApMax = pData.MaxAP;
                if(Ap > m_ApMax)
                {
                    SetAp(m_ApMax);
                }
            }

            return;
        }
       
        //吞噬装备检测
        private bool CheckTunShiEquip(SMDEquipItem vEquip)
        {
            // An item qualifies only if all of these hold: its quality is exactly 3 and its
            // RMBAttribute is exactly -1. It must not have the IsShenZhuang flag or Component 2, 8
            // or 10. A star-rated item must also be within the JieLvl limit, and the item must not
            // beat what is equipped.
            bool IsCanTunShi = false;
            
            Tab_CommonItem pCommonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(vEquip.ItemId);
            Tab_EquipAttr pEquipAttr = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vEquip.ItemId);
            if(pCommonItem == null || pCommonItem.Quality != 3)
            {
                return false;
            }
            if (pEquipAttr.RMBAttribute != -1)
            {
                return false;
            }
            //神装配置为蓝色，而神装不允许被吞噬
            if (pEquipAttr.IsShenZhuang)
            {
                return false;
            }
            if (pEquipAttr.Component == 2 ||
                pEquipAttr.Component == 8 || 
                pEquipAttr.Component == 10)//布甲、项链、护手不吞噬
            {
                return false;
            }
            
            if(vEquip.StarCount > 0)
            {
                // Integer division sets the JieLvl limit. Level 110 gives 100/50 + 1 = 3, and
                // level 59 gives 1. Below level 10 the division truncates toward zero, so level 5
                // also gives 1.
                int maxJieLvl = (Level - 10) / 50 + 1;
                if (pEquipAttr.JieLvl > maxJieLvl) //高于当前战力的装备不吞噬
                {
                    return false;
                }
            }

            //当前装备
            if(!IsBetterThanEquiped(vEquip))
            {
                IsCanTunShi = true;

            }
            return IsCanTunShi;
            
        }

        private bool IsBetterThanEquiped(SMDEquipItem vEquip)
        {
            bool isBetter = false;
            // Compares the item with every equipped item that has the same Component.
            var equipedList = GetItemBag().GetEquipList();


            Tab_EquipAttr tagEquip = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vEquip.ItemId);
            if (tagEquip == null)
            {
                return false;
            }


            for (int i = 0; i < equipedList.Count; ++i)
            {
                Tab_EquipAttr pEquipAttr = DataInstance<Tab_EquipAttr>.Instance.GetDataById(equipedList[i].ItemId);
                if (pEquipAttr == null)
                    continue;


                if (pEquipAttr.Component != tagEquip.Component)
                    continue;

                // One equipped item in that slot with a lower combat value is enough to count the
                // item as better. With nothing equipped in the slot, the result is false, so the
                // item counts as not better.
                if (ItemOperator.GetCombatValue(equipedList[i]) < ItemOperator.GetCombatValue(vEquip))
                {
                    isBetter = true;
                    break;
                }

            }

            return isBetter;
        }


         public List<SMDEquipItem> AutoTunShi_OffLine(List<SimpleItem> vList, List<long> star_data_List = null)
         {
             List<SMDEquipItem> retItems = new List<SMDEquipItem>();
             List<SMDEquipItem> tunShiItems = new List<SMDEquipItem>();
             List<SMDEquipItem> equipItems = new List<SMDEquipItem>();

             // Builds new equipment objects from the given item ids. Ids without both table rows
             // are dropped and not returned.
             for (int i = 0; i < vList.Count; i++)
             {
                 Tab_CommonItem vCommomItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(vList[i].ItemId);
                 Tab_EquipAttr vEquipAttr = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vList[i].ItemId);
                 if (vCommomItem == null || vEquipAttr == null)
                     continue;

                 SMDEquipItem vEquip = ItemOperator.CreateEquip(this, vCommomItem, vEquipAttr, false);
                 equipItems.Add(vEquip);
             }

             //武者之道
             if (!BitOperator.GetBitFlag(GetFunctionOpen(), (int)EFunctionOpenID.WUZHEZHIDAO))
                 return equipItems;

             // Each item either becomes a consumption candidate or goes back to the caller.
             for (int i = 0; i < equipItems.Count; i++)
             {
                 if (CheckTunShiEquip(equipItems[i]))
                 {
                     tunShiItems.Add(equipItems[i]);
                 }
                 else
                 {
                     retItems.Add(equipItems[i]);
                 }
             }
             if (tunShiItems.Count > 0)
             {
                 // Offline consumption does not add to the pending summary totals. The caller's
                 // stats list receives the levels gained and the experience.
                 AutoTunShi(tunShiItems, false, star_data_List);
             }

             return retItems;
         }
        //挂机吞噬
        public void AutoTunShi_OnLine()
        {
            //武者之道没有开通
            if (!BitOperator.GetBitFlag(GetFunctionOpen(), (int)EFunctionOpenID.WUZHEZHIDAO))
                return;

            //勾选了挂机吞噬
            if (!IsGuaJiOpen(EGuaJiGameSetType.GUAJI_BAG_EQUIP_TUNXSHI))
                return;
            //没有可用的背包位置
            if (AvailableBagSize >= 5)
                return;

            var lstEquipBag = GetItemBag().GetEquipLstInBag();
            List<SMDEquipItem> tunShiList = new List<SMDEquipItem>();
            for (int i = 0; i < lstEquipBag.Count; i++)
            {
                if (CheckTunShiEquip(lstEquipBag[i]))
                {
                    tunShiList.Add(lstEquipBag[i]);
                }
            }
            if (tunShiList.Count <= 0)
                return;
            
            // Deletes one unit per guid, and the loop stops at the first deletion that fails.
            for (int i = 0; i < tunShiList.Count; ++i)
            {
                var res = ItemOperator.DeleteItemByGuid(this, tunShiList[i].ItemGuid, EItemDel.ITEM_UPLEVEL_STARSOUL, 1);
                if (!res) break;
            }
            AutoTunShi(tunShiList);
        }

        //挂机吞噬经验统计
        private void AutoTunShi(List<SMDEquipItem> vList, bool bIsOnline = true, List<long> star_data_List = null)
        {
            // Each item counts once, at its UseParam, even when a table row is missing; a missing
            // row adds no experience.
            long nExp = 0;

            List<long> ItemGuids = new List<long>();
            List<int> ItemNums = new List<int>();
            
            for (int i = 0; i < vList.Count; i++)
            {
                long lGuid = vList[i].ItemGuid;
                ItemGuids.Add(lGuid);
                ItemNums.Add(1);
                Tab_CommonItem pItemData = DataInstance<Tab_CommonItem>.Instance.GetDataById(vList[i].ItemId);
                if (pItemData != null)
                {
                    nExp += pItemData.UseParam;

                    LogSystem.PlayerDevelopment.Info("[AutoPetEat]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, ItemId: {4},ItemNum: {5} ItemGuid {6}",
                        GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), vList[i].ItemId, 1, lGuid);

                }
            }

            // The same VIP bonus as manual consumption: half again at VIP 4 or higher.
            if (GetVipLvl() >= 4)
                nExp += nExp / 2;
            
            // Online runs record the level before this batch and add this batch's item count and
            // experience to the totals. SendAutoTunShiMsg reports these totals.
            if (bIsOnline)
            {
                AutoTunShiOldLevel = StarSoulLevel;
                AutoTunShiCount += vList.Count;
                AutoTunShiExp += nExp;
            }
            // Passes bIsAuto true, which sends online runs down the summary path in
            // AddStarSoulExp.
            AddStarSoulExp(nExp, true, bIsOnline, star_data_List);
        }

        //物品出售
        public void CommonSale(int nType, List<long> vItemGuids, List<int> vItemNums = null)
        {
            int nRetGold = 0;

            string strItemIds = "";
            string strItemNums = "";
            string strItemStars = "";
            switch (nType)
            {
                case 0:         //同类物品出售
                    // Type 0 needs a count for each guid. Any count of zero or less cancels the
                    // whole request before anything is deleted.
                    if (vItemNums == null)
                        return;
                    for (int i = 0; i < vItemNums.Count && i < vItemGuids.Count; i++)
                    {
                        if (vItemNums[i] <= 0)
                            return;

                        strItemIds += vItemGuids[i].ToString() + ",";
                        strItemNums += vItemNums[i].ToString() + ",";
                    }
                    // Only a request with exactly one guid and one count is sold. Longer lists
                    // reach only the log strings.
                    if (vItemGuids.Count == 1 && vItemNums.Count == 1)
                    {
                        long lGuid = vItemGuids[0];
                        int nNum = vItemNums[0];

                        int nItemId = GetItemBag().GetItemIdByGuid(lGuid);
                        int nNum1 = GetItemBag().GetItemCountByGuid(lGuid);
                        // Asking for more than the stack holds is logged as a warning and sells
                        // nothing.
                        if (nNum1 < nNum)
                        {
                            LogSystem.ItemMoney.Warn("player {0} request to sell {1} item {2} num but only have {3}",
                            GetGuid().m_lGuid, nItemId, nNum, nNum1);
                            return;
                        }
                        Tab_CommonItem pData = DataInstance<Tab_CommonItem>.Instance.GetDataById(nItemId);
                        if (pData != null)
                        {
                            if (ItemOperator.DeleteItemByGuid(this, lGuid, EItemDel.ITEM_SELL, nNum))
                            {
                                // Pays the sell price times the count. Five items at 12 pay 60.
                                nRetGold += pData.SellPrice * vItemNums[0];
                                OnTreasureSold(pData.Id, nNum);
                            }
                               
                            LogSystem.ItemMoney.Info("ItemId = {0}", nItemId);
                        }
                    }
                    break;
                case 1:         //单件物品出售
                    if (vItemGuids.Count > 0)
                    {
                        int nSize = vItemGuids.Count;
                        // Type 1 sells one unit for each guid, and guids with no item row are
                        // skipped.
                        for (int i = 0;i < nSize; i++)
                        {
                            int nItemId = GetItemBag().GetItemIdByGuid(vItemGuids[i]);
                            Tab_CommonItem pData = DataInstance<Tab_CommonItem>.Instance.GetDataById(nItemId);
                            if(pData != null)
                            {
                                 // A common item has no star count; its log line shows -1 as the other item logs do.
                                 int nStarCount = GetItemBag().GetEquipItem(vItemGuids[i])?.StarCount ?? -1;
                                strItemStars += nStarCount.ToString() + ",";
                                strItemIds += nItemId.ToString() + ",";
                                if(ItemOperator.DeleteItemByGuid(this, vItemGuids[i], EItemDel.ITEM_SELL, 1))
                                {
                                    nRetGold += pData.SellPrice;
                                    OnTreasureSold(pData.Id, 1);
                                }

                                LogSystem.ItemMoney.Info("ItemId  {0} ItemStar = {1}", nItemId, nStarCount);
                            }
                        }
                    }
                    
                    break;
                default:
                    break;
            }
            // Logs the ids and star counts as comma-joined strings. For type 0 the star string
            // stays empty.
            LogSystem.BeHavior.Info("[itemSoldout]: Account = {0}, Name = {1}, MenPai = {2}, Sex = {3},  Level = {4} ,VIP = {5} ,ItemId= {6} , StartCount= {7}",
             GetGuid().m_lGuid, GetName(), MenPai, Sex, Level,GetVipLvl(), strItemIds, strItemStars);
            // Proceeds are paid as bound silver, and only when CanAddMoney allows that amount.
            if (nRetGold > 0)
            {
                if (CanAddMoney(MONEYTYPE.MONEY_BIND_SILVER, nRetGold))
                {
                    AddMoney(MONEYTYPE.MONEY_BIND_SILVER, nRetGold, EMoneySource.ITEM_SALE, true);
                }
            }

        }

        //道具出售(含临时背包)
        public void WanGuPropItemCommonSale(int nItemId, int nItemNum, int nExtraItemeNum)
        {
            int nRetGold = 0;
            // A negative item id is rejected.
            if (nItemId < 0)
                return;

            // Only the main bag is checked against nItemNum. The temporary bag is handled
            // separately below.
            int nHaveNum = GetItemBag().GetItemCountById(nItemId);
            if (nHaveNum < nItemNum)
            {
                LogSystem.ItemMoney.Warn("player {0} request to sell {1} item {2} num but only have {3}",
                GetGuid().m_lGuid, nItemId, nItemNum, nHaveNum);
                return;
            }

            Tab_CommonItem pData = DataInstance<Tab_CommonItem>.Instance.GetDataById(nItemId);
            if (pData != null)
            {
                // An nItemNum of zero skips the main bag and sells only the temporary-bag stock.
                if (nItemNum > 0)
                {
                    if (ItemOperator.DeleteItemById(this, nItemId, EItemDel.ITEM_SELL, nItemNum))
                        nRetGold += pData.SellPrice * nItemNum;
                }
                long lTmpGuid;
                // The whole temporary-bag stack found for this id is removed and paid for. The
                // client is told which guid was removed.
                int nTmpNum = GetItemBag().GetTempBagItemCountById(nItemId, out lTmpGuid);
                if (nTmpNum > 0)
                {
                    GetItemBag().DeleteItemInComTmpBagByGuid(lTmpGuid);
                    GC_DeleteTmpItem vMsg = new GC_DeleteTmpItem();
                    vMsg.ItemGuid = lTmpGuid;
                    vMsg.ItemId = nItemId;
                    GetPlayer().SendMessage(vMsg);
                    nRetGold += pData.SellPrice * nTmpNum;
                }

                LogSystem.ItemMoney.Info("ItemId = {0}", nItemId);
            }

            // nExtraItemeNum is used only in this log line, added to nItemNum. The log and the
            // payment happen only when something was earned.
            if (nRetGold > 0)
            {
                LogSystem.BeHavior.Info("[itemSoldout]: Account = {0}, Name = {1}, MenPai = {2}, Sex = {3},  Level = {4} ,VIP = {5} ,ItemId= {6} , StartCount= {7}",
                 GetGuid().m_lGuid, GetName(), MenPai, Sex, Level, GetVipLvl(), nItemId.ToString(), (nItemNum + nExtraItemeNum).ToString());
                if (CanAddMoney(MONEYTYPE.MONEY_BIND_SILVER, nRetGold))
                {
                    AddMoney(MONEYTYPE.MONEY_BIND_SILVER, nRetGold, EMoneySource.ITEM_SALE, true);
                }
            }
        }

        public void AutoSale()
        {
            // Automatic sale needs its setting on and fewer than six free bag slots. Consumption,
            // by contrast, checks for under five free slots.
            if (!IsGuaJiOpen(EGuaJiGameSetType.GUAJI_BAG_EQUIP_SALE))
            {
                return;
            }     
            if (AvailableBagSize >= 6)
            {
                return;
            }    

            //回响可以出售
            var lstEquipCanSell = new List<SMDEquipItem>();
            var lstEquipBag = GetItemBag().GetEquipLstInBag();  
            for (int i = 0; i < lstEquipBag.Count; ++i)
            {
                var pCommonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(lstEquipBag[i].ItemId);
                if (pCommonItem == null) continue;
                // Quality 3 or higher is kept. Quality 3 is the only quality CheckTunShiEquip
                // accepts for consumption.
                if (pCommonItem.Quality >= 3)
                {
                    continue;
                }

                Tab_EquipAttr pEquipAttr = DataInstance<Tab_EquipAttr>.Instance.GetDataById(lstEquipBag[i].ItemId);
                if (pEquipAttr == null)
                {
                    continue;
                }

                // Component 8 is sold only at quality 0. Component 2 is sold at quality 0, or at
                // any quality below 3 once the player is above level 200. Any other component
                // below quality 3 is sold.
                if (pEquipAttr.Component == 8)
                {
                    if (pCommonItem.Quality == 0)
                    {
                        lstEquipCanSell.Add(lstEquipBag[i]);
                    }
                }
                else if (pEquipAttr.Component == 2)
                {
                    if (Level > 200 || pCommonItem.Quality == 0)
                    {
                        lstEquipCanSell.Add(lstEquipBag[i]);
                    }
                }
                else
                {
                    lstEquipCanSell.Add(lstEquipBag[i]);
                }
            }

     
            var lstCanSaleGuid = new List<long>();
            for (int i = 0; i < lstEquipCanSell.Count; ++i)
            {
                //不比身上的装备好
                if (!IsBetterThanEquiped(lstEquipCanSell[i]))
                {
                    lstCanSaleGuid.Add(lstEquipCanSell[i].ItemGuid);
                }        
            }
    
            // Sells one unit per guid through type 1. An empty list still writes the sale log
            // line.
            CommonSale(1, lstCanSaleGuid);
        }

        private void OnTreasureSold(int itemId, int itemNum)
        {
            // Each of these two item ids adds a fixed amount of treasure money per call, however
            // many units itemNum says were sold.
            if (itemId == 110208064)
            {
                SetTreasureMoney(GetTreasureMoney() + 1500);
            }
            else if (itemId == 110108064)
            {
                SetTreasureMoney(GetTreasureMoney() + 500);
            }
        }

        public void Strengthen_InitFinishTarget(HashSet<int> target)
        {
            // The caller's set is stored by reference, not copied.
            FinishTargetID = target;
        }



        private void Strengthen_UpdateProcess(EAnalyzeLogiceId logicId)
        {
            // Goes through the targets of this logic type in the order StrengthenSystem returns
            // them.
            var vec = StrengthenSystem.Instance.GetSpecificType(logicId);
            int value = 0;

            foreach (var item in vec)
            {
                // Finished targets are skipped without stopping the scan.
                if (Strengthen_FinishTarget(item))
                {
                    continue;
                }

                var data = DataInstance<Tab_StrengthenBase>.Instance.GetDataById(item);
                value = GetUpdateValue(logicId, data);

                // Reaching the goal marks the target done and refreshes the targets. The first
                // unmet target ends the scan, so targets after it are not checked in this call.
                if (value >= data.GoalNum)
                {
                    Strengthen_AddNewTarget(data.ID);
                    Strengthen_UpdateTarget();
                }
                else
                    break;
            }
        }

    }


   

}
