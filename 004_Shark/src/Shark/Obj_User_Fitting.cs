/*
 * Handles a player's mounts, mount skills, the ShengLing units and their copy scene, poses and
 * privilege factors, as one part of the Obj_User class. Most methods follow one pattern: look up a
 * configuration row by id, check the player's state and item counts, delete the cost items, change
 * the player's data, call ReCalculateProperty, then send a GC_ message to the client or broadcast
 * it to the scene. MountId holds the model id currently being ridden, with -1 meaning not mounted.
 * PetSelMountIndex holds the selected mount table id, and RideMount, GetOffMount and
 * SelectPetMount all read or change these two values. Configuration tables are often keyed by a
 * base id plus a level or step, so the next level is found by adding one to the current row id.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public partial class Obj_User
    {
        private void PetLevelUp()
        {
            // The rank updates and the mount grant below read PetLevel, so it must be raised
            // first.
            SetPetLevel(PetLevel + 1);
            
            //进行排行榜的更新上传
            RankTool.AddZuojiRank(this,PetLevel);
            RankTool.Add7DaysRank(this, ERankId.ERI_Kaifu7DaysRankMount, PetLevel);
            
            // Runs after the new level is stored, so any mount tied to the new level is granted.
            OnPetLevelUpGetMount();
            //坐骑系统功能开启和提示
            OnFunctionLevelUp(EFunctionOpenID.FID_FITTING_SYSTEM, -1, -1);
            // The log records the new PetLevel, written after all level-up side effects have run.
            global::LogSystem.PlayerDevelopment.Info("[horseLevelup]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, horseLevelUp: {4}",
                                      GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), PetLevel);
            
        }

        //解锁坐骑
        public void UnLockPetMount(int nId)
        {
            // An unknown mount id does nothing.
            Tab_PetMount tabPM = DataInstance<Tab_PetMount>.Instance.GetDataById(nId);
            if (null == tabPM)
            {
                return;
            }
            // An active mount with a negative ExpireDays cannot be unlocked again. An active mount
            // with ExpireDays of zero or more passes this check, so the same path renews it.
            if(IsActivePetMountId(nId) && tabPM.ExpireDays < 0)//有效的十年坐骑如果过期了不能续费
            {                
                return;
            }
            // Only the item unlock type (2) does any work here. Any other UnLockType returns
            // without a change.
            if(tabPM.UnLockType == 2)//1-观察,2-道具解锁
            {
                // UnLockParam is the item id and UnLockParamSec is the required count. The count
                // is checked first, so nothing is deleted when the bag holds too few.
                int nCount = GetItemBag().GetItemCountById(tabPM.UnLockParam);
                if(nCount < tabPM.UnLockParamSec)
                {
                    return;
                }
                if(!ItemOperator.DeleteItemById(this, tabPM.UnLockParam, EItemDel.IDD_ACTIVE_MOUNT, tabPM.UnLockParamSec))
                {
                    return;
                }
                // The mount is added and synced before its star data is set up, so the skills and
                // auto-select in AddNewPetMount already see it as active.
                AddNewPetMount(nId, true);
                Tab_FittingBase tabFB = DataInstance<Tab_FittingBase>.Instance.GetDataById(nId);//初次开启坐骑
                if (null != tabFB)
                {
                    // Star rows are keyed as LevelID * 100 + step. For example, LevelID 12 starts
                    // at row 1200. SetPetStarLevelUp uses the same formula when no star data
                    // exists.
                    int lvLID = tabFB.LevelID * 100;
                    SetPetStarLevel(nId, lvLID, 1, 1);//初次开启坐骑设置为1
                    GC_UnlockPetMount_Ret msg = new GC_UnlockPetMount_Ret();
                    msg.Id = nId;
                    msg.LevelID = lvLID;
                    msg.SmallLevel = 1;
                    msg.SmallTotalLevel = 1;
                    GetPlayer().SendMessage(msg);
                }
                // Receives the same item id and count that were just consumed.
                UpdateRongYaoSuit(tabPM.UnLockParam,tabPM.UnLockParamSec);
            }
        }

        //选择坐骑
        public void SelectPetMount(int nIndex, bool bSync = true)
        {
            // The selection is stored and reported to the client whether or not the player is
            // mounted.
            PetSelMountIndex = nIndex;//更新

            // The ridden model is only swapped when the player is already mounted. It is also
            // skipped when the player is both team leader and in a team ship.
            if ((!IsTeamLeader() || !IsInTeamShip()) && MountId > 0)
            {
                Tab_PetMount tabPM = DataInstance<Tab_PetMount>.Instance.GetDataById(PetSelMountIndex);
                // A missing mount row, or a non-flying mount while flight is limited, makes the
                // player dismount instead of switching.
                if (null == tabPM || (IsFlyLimit && !tabPM.FlyMount))
                {
                    GetOffMount();
                }
                else
                {
                    RideMount(tabPM.ModelID);
                }
            }

            global::LogSystem.SocialIntercourse.Info("[horseChoose]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, MenPai: {4}, HorseId: {5}",
                                       GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), MenPai, nIndex);

            GC_PetSetSelMountIdx_Ret msg = new GC_PetSetSelMountIdx_Ret();
            msg.Index = PetSelMountIndex;
            GetPlayer().SendMessage(msg);
        }

        /// <summary>
        /// Ids that are not active mounts are ignored, so only owned mounts can be selected.
        /// </summary>
        public void SetSelPetMount(int nId)
        {
            if (!IsActivePetMountId(nId))
                return;
            SelectPetMount(nId);
        }

        //是否可以骑乘坐骑
        private bool CanRideMount(bool bOnEnterScene = false)
        {
            // The checks run in order, and the first that fails returns false. Only the
            // scene-class check sends a result message to the client.
            if(IsCombatLimit)//本来可以，但实际是战斗，属于当前状态不允许骑坐骑，特殊情况
            {
                return false;
            }
            if (GetLimitState(ELimitState.IS_UNMOUNT) || GetLimitState(ELimitState.IS_UNSKILL) || GetLimitState(ELimitState.IS_UNMOVE))
            {
                return false;
            }
            // Any BloodAwaken id of zero or more blocks riding.
            if (ActiveBloodAwakenId >= 0)
            {
                return false;
            }

            var scene = GetScene();
            if (scene == null)
            {
                return false;
            }
            // A missing scene or scene-class row counts as not rideable.
            var classTab = DataInstance<Tab_SceneClass>.Instance.GetDataById(scene.SceneClassId);
            if (null == classTab)
            {
                return false;
            }
            if (!classTab.IsCanMount)
            {
                // The message differs depending on whether the check runs on scene entry or on a
                // ride request.
                if (bOnEnterScene)
                {
                    SendOperateResult(OperateResult.RIDE_MOVE_NOTPASSABLE);
                }
                else
                {
                    SendOperateResult(OperateResult.RIDE_MOVE_AREA);
                }
                return false;
            }
            if (!IsAlive)
            {
                return false;
            }
            // Any skill id above zero means a cast is in progress.
            if (GetCurSkillId() > 0)//技能中不允许骑乘
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Called on scene entry to drop a mount that the new scene does not allow, or that the
        /// player's current state does not allow.
        /// </summary>
        public void RideMountOnEnterScene()
        {
            // A negative MountId means the player is not mounted, so there is nothing to check.
            if (MountId < 0)
            {
                return;
            }
            if (!CanRideMount(true))
            {
                GetOffMount();
            }
        }

        //骑坐骑
        public void RideMount(int nCharMountId)
        {
            // Riding the model already in use does nothing. Switching to a different model goes
            // through the full checks below.
            if (MountId > 0)
            {
                if (MountId == nCharMountId)
                {
                    return;
                }
            }
            if(!CanRideMount(false))
            {
                return;
            }

            // MountId stores the model id, not the mount table id.
            MountId = nCharMountId;
            // Properties are recalculated before the broadcast, so the MoveSpeed sent already
            // includes the mount's effect.
            ReCalculateProperty(ERefeshAttrType.Base);
            SkillInterrupt();//如果是被动技能，直接打断骑乘

            GC_PetRideMount_Ret cmd = new GC_PetRideMount_Ret();
            cmd.ObjId = ObjId;
            cmd.CharMountId = MountId;
            cmd.MoveSpeed = ActualProperty.MoveSpeed;
            GetScene().BroadCast(cmd, ZoneID);

            // The achievement is only reached after a successful ride.
            Achievement_RideMount();
        }

        //下坐骑
        public void GetOffMount(bool bSync = true)
        {
            // Calling this when not mounted does nothing, so it can be called freely before
            // actions that need the player on foot.
            if (MountId < 0)
            {
                return;
            }
            // -1 is the "not mounted" value checked elsewhere with MountId < 0 or MountId > 0.
            MountId = -1;
            ReCalculateProperty(ERefeshAttrType.Base);

            // With bSync false the state changes without a broadcast, and the scene's other
            // clients are not told.
            if (bSync)
            {
                GC_PetRideMount_Ret cmd = new GC_PetRideMount_Ret();
                cmd.ObjId = ObjId;
                cmd.CharMountId = MountId;
                cmd.MoveSpeed = ActualProperty.MoveSpeed;
                // The scene can be null here, for example while leaving a scene, so the broadcast
                // is guarded.
                if (null != GetScene())
                {
                    GetScene().BroadCast(cmd, ZoneID);
                }
            }
        }

        //外观骑坐骑请求
        public void FittingAskRideMount(int nId)
        {
            if (!IsActivePetMountId(nId))
                return;
            // Unlike SelectPetMount, this changes the selection without sending
            // GC_PetSetSelMountIdx_Ret.
            PetSelMountIndex = nId;
            Tab_PetMount tabPM = DataInstance<Tab_PetMount>.Instance.GetDataById(PetSelMountIndex);
            if (null != tabPM)
            {
                if (IsFlyLimit)
                {
                    if (!tabPM.FlyMount)
                    {
                        // Shown when flight is limited and the chosen mount cannot fly. The player
                        // stays on their current mount or on foot.
                        SendServerTips("#{2549}", ETipsType.InBLACK, -1);
                    }
                    else
                    {
                        RideMount(tabPM.ModelID);
                    }
                }
                else
                {
                    RideMount(tabPM.ModelID);
                }
            }
        }

        //请求骑坐骑
        public void AskRideMount(int index)
        {
            // A positive index clears MountId without a broadcast or property update. The else
            // branch then always runs and mounts the selected mount. With index 0 or below, the
            // request toggles: a mounted player dismounts.
            if (index > 0)
                MountId = -1;
            if (MountId > 0)
            {
                GetOffMount();
            }
            else
            {             
                // Rides the mount stored in PetSelMountIndex, not one given by the request.
                Tab_PetMount tabPM = DataInstance<Tab_PetMount>.Instance.GetDataById(PetSelMountIndex);
                if (null != tabPM)
                {
                    if (IsFlyLimit)
                    {
                        if (!tabPM.FlyMount)
                        {
                            SendServerTips("#{2549}", ETipsType.InBLACK, -1);
                        }
                        else
                        {
                            RideMount(tabPM.ModelID);
                        }
                    }
                    else
                    {
                        RideMount(tabPM.ModelID);
                    }
                }
            }
        }

        //增加新坐骑
        public void AddNewPetMount(int nId, bool bSync = true)
        {
            // The mount is registered first, so the IsActivePetMountId check inside the loop
            // passes for the new id.
            SetPetMountId(nId, bSync);
            Tab_PetMount tabPM = DataInstance<Tab_PetMount>.Instance.GetDataById(nId);
            if (null == tabPM)
                return;
            GC_GetNewPetMoutSkill cmdGetSkill = new GC_GetNewPetMoutSkill();
            // Each battle skill of the mount is granted once. A skill the player already has
            // (level of zero or more) is kept and not reported.
            for (int i = 0; i < tabPM.BattleSkillList.Count; i++)
            {
                if (!IsActivePetMountId(nId))
                    continue;
                int nSkillId = tabPM.BattleSkillList[i];
                Tab_PetBattleSkill tabPB = DataInstance<Tab_PetBattleSkill>.Instance.GetDataById(nSkillId);
                if (null == tabPB)
                    continue;
                int nLevel = GetPetSkillLevel(nSkillId);
                if (nLevel < 0)
                {
                    AddPetSkill(nSkillId);
                    cmdGetSkill.SkillList.Add(nSkillId);
                }
            }
            // The message is sent even when no new skill was added, as long as bSync is true.
            if(bSync)
            {
                GetPlayer().SendMessage(cmdGetSkill);
            }
            
            // Auto-selects the new mount only when it has UnLockType 1 and the current selection
            // is missing or also has UnLockType 1. A selected item-unlocked mount is never
            // replaced here.
            Tab_PetMount tabOld = DataInstance<Tab_PetMount>.Instance.GetDataById(PetSelMountIndex);
            if((null == tabOld || tabOld.UnLockType == 1) && tabPM.UnLockType == 1)
            {
                SetSelPetMount(nId);
            }

            // Grants the mount's avatar experience every time this runs for the id.
            AddAvatarExp(tabPM.AvatarExp, false);
            OnFunctionLevelUp(EFunctionOpenID.FID_FITTING_MOUNT, nId, -1);

            if (tabPM.UnLockType == 1)
            {
                Achievement_PetStep(nId);//解锁战斗类型的宠物成就测试
            }
        }

        //坐骑过期被删
        public void OnPetMountDel(int nId)
        {
            // Undoes the skills that AddNewPetMount granted for this mount. Each skill is removed,
            // along with its passive skill when one is set.
            Tab_PetMount tabPM = DataInstance<Tab_PetMount>.Instance.GetDataById(nId);
            if (null == tabPM)
                return;
            GC_DelPetMount msg = new GC_DelPetMount();
            msg.Id = nId;
            for (int i = 0; i < tabPM.BattleSkillList.Count; i++)
            {
                int nSkillId = tabPM.BattleSkillList[i];
                Tab_PetBattleSkill tabPB = DataInstance<Tab_PetBattleSkill>.Instance.GetDataById(nSkillId);
                if (null == tabPB)
                    continue;
                DelPetSkill(nSkillId);
                if (tabPB.PassiveSkillId > 0)
                {
                    RemovePassiveSkill(tabPB.PassiveSkillId);
                    // Only passive skill ids are reported to the client in the delete message.
                    msg.SkillId.Add(tabPB.PassiveSkillId);
                }
            }   
            // Properties are recalculated after all passives are removed, so one recalculation
            // covers the whole removal.
            ReCalculateProperty(ERefeshAttrType.Base);
            GetPlayer().SendMessage(msg);
            // The selection falls back to mount id 1. That call also dismounts the player, or
            // switches model, when mounted.
            SelectPetMount(1);
        }

        //要提升特长技能等级
        public void LearnPetSkill(int nSkillId)
        {
            // The skill must belong to an active mount's skill list, otherwise nothing happens.
            Tab_PetMount mountTab = GetMountTabBySkillId(nSkillId);
            if (mountTab == null)
            {
                return;
            }
            if (!mountTab.BattleSkillList.Contains(nSkillId))
            {
                return;
            }
            // A negative level means the player does not own the skill yet, so it cannot be
            // upgraded.
            int nLevel = GetPetSkillLevel(nSkillId);
            if (nLevel < 0)
            {
                return;
            }
            // Skill rows are keyed by base id + level. For example, skill 5000 at level 2 reads
            // row 5002 for the cost and needs row 5003 to exist. Without row 5003 the skill is at
            // its cap.
            Tab_PetBattleSkill tabPS = DataInstance<Tab_PetBattleSkill>.Instance.GetDataById(nSkillId + nLevel);
            if (null == tabPS)
            {
                return;
            }
            Tab_PetBattleSkill tabNextPS = DataInstance<Tab_PetBattleSkill>.Instance.GetDataById(nSkillId + nLevel + 1);
            if (null == tabNextPS)
            {
                return;
            }
            // The cost comes from the current level's row, not the next one.
            int nCount = GetItemBag().GetItemCountById(tabPS.ItemId);
            if (nCount < tabPS.ItemCount)
            {
                return;
            }
            if (!ItemOperator.DeleteItemById(this, tabPS.ItemId, EItemDel.IDD_ACTIVE_MOUNT, tabPS.ItemCount))
            {
                return;
            }
            ++nLevel;
            SetPetSkillLevel(nSkillId, nLevel);
            // The old level's passive is replaced by the next row's passive, so the two levels
            // never stack.
            if (tabPS.PassiveSkillId > 0)
            {
                RemovePassiveSkill(tabPS.PassiveSkillId);
            }
            AddNewPassiveSkill(tabNextPS.PassiveSkillId);

            ReCalculateProperty(ERefeshAttrType.Base);
            GC_LearnPetMountSkill_Ret response = new GC_LearnPetMountSkill_Ret();
            response.SkillId = nSkillId;
            response.Level = nLevel;
            GetPlayer().SendMessage(response);
        }

        //根据技能获取坐骑数据
        private Tab_PetMount GetMountTabBySkillId(int nSkillId)
        {
            // Returns the first active mount, in table enumeration order, whose battle skill list
            // contains the id. Negative entries in a list are skipped.
            foreach(var item in DataInstance<Tab_PetMount>.Instance.GetData())
            {
                if(!IsActivePetMountId(item.Key))
                    continue;
                for(int i = 0;i <item.Value.BattleSkillList.Count;i ++)
                {
                    int nSkId = item.Value.BattleSkillList[i];
                    if(nSkId < 0)
                        continue;
                    if(nSkId == nSkillId)
                        return item.Value;
                }
            }
            return null;
        }

        public void OnShengLingOpen()
        {            
        }

        /// <summary>
        /// Rebuilds the ShengLing passive skills at login. For each unit it reads the row for its
        /// current step and adds the passives marked active. The data is then sent to the client.
        /// </summary>
        public void ShengLingOnLogin()
        {
            for (int i = 0; i < ShengLingData.Count; i++)
            {
                SMDShengLingUnit unitData = ShengLingData[i];
                Tab_ShengLingBase tabSLB = DataInstance<Tab_ShengLingBase>.Instance.GetDataById(unitData.Id);
                if (null == tabSLB)
                    continue;

                // Step rows use base 200000, plus the unit id times Level_Max, plus the step. For
                // example, unit 3 at step 5 reads row 200000 + 3 * Level_Max + 5.
                int stid = 200000 + unitData.Id * Level_Max + unitData.Step;
                Tab_ShengLingLevelUp tabSLU = DataInstance<Tab_ShengLingLevelUp>.Instance.GetDataById(stid);
                if (null == tabSLU)
                    continue;
                // PassiveSkillList and IsActiveList are read by the same index. An entry is used
                // only when its id is zero or more and its flag is above zero.
                for (int j = 0; j < tabSLU.PassiveSkillList.Count; j++)
                {
                    if (tabSLU.PassiveSkillList[j] < 0)
                        continue;
                    if (tabSLU.IsActiveList[j] <= 0)
                        continue;

                    Tab_ShengLingSkill tabSS = DataInstance<Tab_ShengLingSkill>.Instance.GetDataById(tabSLU.PassiveSkillList[j]);
                    if (null == tabSS)
                        continue;

                    AddNewPassiveSkill(tabSS.PassiveSkillId);
                }                
            }

            // The sync is skipped for a player with no units.
            if (ShengLingData.Count > 0)
            {
                GC_SyncShengLingData cmd = new GC_SyncShengLingData();
                cmd.ShengLingDataList.AddRange(ShengLingData);
                GetPlayer()?.SendMessage(cmd);
            }

        }

        //解锁圣灵
        public void UnlockShengLing(int nId)
        {
            // Unlocking needs the ShengLing function to be open, the unit not to be owned yet, and
            // the player's level to be at least UnlockLevel.
            if (!IsOpenFunction((int)EFunctionOpenID.FID_SHENG_LING))
            {
                return;
            }

            SMDShengLingUnit unitData = GetShengLingUnitById(nId);

            if (null != unitData)
            {
                return;
            }
            Tab_ShengLingBase tabSLB = DataInstance<Tab_ShengLingBase>.Instance.GetDataById(nId);
            if (null == tabSLB)
            {
                return;
            }

            if (Level < tabSLB.UnlockLevel)
            {
                return;
            }

            // An ItemId of -1 means the unit unlocks without a cost.
            if (tabSLB.ItemId != -1)
            {
                int nCount = ItemOperator.GetItemCount(this, tabSLB.ItemId);
                if (nCount < tabSLB.ItemCount)
                {
                    return;
                }
                if (!ItemOperator.DeleteItemById(this, tabSLB.ItemId, EItemDel.IDD_ACTIVE_SHENGLING, tabSLB.ItemCount))//需要扣除道具
                {
                    return;
                }
            }

            AddShengLingUnit(nId);
            Achievement_MountRaybladeLv();

            ReCalculateProperty(ERefeshAttrType.Base);

            // The unit is read again after AddShengLingUnit so the client receives the stored
            // entry.
            unitData = GetShengLingUnitById(nId);
            GC_ShengLingUnLock cmd = new GC_ShengLingUnLock();
            cmd.Unit = unitData;
            GetPlayer().SendMessage(cmd);
        }

        //升级圣灵
        public void ShengLingLevelUp(int nId, int nType)
        {
            SMDShengLingUnit unitData = GetShengLingUnitById(nId);
            if (null == unitData)
            {
                return;
            }
            Tab_ShengLingBase tabSLB = DataInstance<Tab_ShengLingBase>.Instance.GetDataById(nId);
            if (null == tabSLB)
            {
                return;
            }
            // nType picks the track. LEVEL_UP uses base 100000 with the unit's Level, and any
            // other value uses base 200000 with its Step. For example, a level-up of unit 2 at
            // level 7 reads row 100000 + 2 * Level_Max + 7.
            int tid = (nType == (int)EShengLingLevelUpType.LEVEL_UP ? 100000 : 200000) + nId * Level_Max
                + (nType == (int)EShengLingLevelUpType.LEVEL_UP ? unitData.Level : unitData.Step);

            Tab_ShengLingLevelUp tabSLU = DataInstance<Tab_ShengLingLevelUp>.Instance.GetDataById(tid);
            if (null == tabSLU)
            {
                return;
            }
            // The next row (tid + 1) must exist. A missing row means the unit has reached its cap
            // on that track, and nothing is spent.
            Tab_ShengLingLevelUp tabSLU2 = DataInstance<Tab_ShengLingLevelUp>.Instance.GetDataById(tid + 1);
            if (null == tabSLU2)
            {
                return;
            }
            // The cost is taken from the current row, not the next one.
            int nCount = GetItemBag().GetItemCountById(tabSLU.ItemId);

            if (nCount < tabSLU.ItemCount)
            {
                return;
            }
            if (!ItemOperator.DeleteItemById(this, tabSLU.ItemId, EItemDel.IDD_ACTIVE_SHENGLING, tabSLU.ItemCount))//需要扣除道具
            {
                return;
            }

            if (nType == (int)EShengLingLevelUpType.LEVEL_UP)
            {
                ++unitData.Level;
                Achievement_MountRaybladeLv();
            }
            else
            {
                ++unitData.Step;

                // After a step-up, the new step's row is read, and its active passives are added
                // on top of those already held.
                tid = 200000 + nId * Level_Max + unitData.Step;
                tabSLU = DataInstance<Tab_ShengLingLevelUp>.Instance.GetDataById(tid);
                if (null == tabSLU)
                {
                    return;
                }

                for (int i = 0; i < tabSLU.PassiveSkillList.Count; i++)
                {
                    if (tabSLU.PassiveSkillList[i] < 0)
                        continue;
                    if (tabSLU.IsActiveList[i] <= 0)
                        continue;

                    Tab_ShengLingSkill tabSS = DataInstance<Tab_ShengLingSkill>.Instance.GetDataById(tabSLU.PassiveSkillList[i]);
                    if (null == tabSS)
                        continue;

                    AddNewPassiveSkill(tabSS.PassiveSkillId);
                }
            }
            // Runs for both tracks, since Level and Step can both change the unit's properties.
            ReCalculateProperty(ERefeshAttrType.Base); 

            GC_ShengLingLevelUp_Ret cmd = new GC_ShengLingLevelUp_Ret();
            cmd.Unit = unitData;
            cmd.Type = nType;
            GetPlayer().SendMessage(cmd);

            // Runs only after a successful upgrade.
            Strengthen_ZuoJiShengLing();
        }

        //请求进入圣灵本
        public void RequestShengLingCopyScene(int nType, List<int> selectList)
        {
            // The player can pick no more bosses than the count set by the ShengLing copy scene
            // limit rows they qualify for.
            if(selectList.Count > GetShengLingBossSelectCount())
            {
                return;
            }

            int nTotalLevel = GetShengLingTotalLevel();
            int nCenTotalLevel = GetShengLingCenterTotalLvl();

            Tab_ShengLingCopySceneType tab = DataInstance<Tab_ShengLingCopySceneType>.Instance.GetDataById(nType);
            if (null == tab)
            {
                return;
            }
            // UnLockTypeList and UnLockParamList are read by the same index. Every non-negative
            // type must be met, and the first unmet one rejects the request.
            for (int i = 0; i < tab.UnLockTypeList.Count; i++)
            {
                int unLockType = tab.UnLockTypeList[i];
                if (unLockType < 0)
                    continue;
                if (unLockType == (int)ESLCopySceneLimitUnLockType.LEVEL)
                {
                    if (Level < tab.UnLockParamList[i])
                    {
                        return;
                    }
                }
                else if (unLockType == (int)ESLCopySceneLimitUnLockType.TOTAL_LV)
                {
                    if (nTotalLevel < tab.UnLockParamList[i])
                    {
                        return;
                    }
                }
                else if(unLockType == (int)ESLCopySceneLimitUnLockType.CENTER_TOTAL_LV)
                {
                    if(nCenTotalLevel < tab.UnLockParamList[i])
                    {
                        return;
                    }
                }
            }

            // Every selected boss id must have a copy-scene row, and the player's level must reach
            // its UnLockLevel.
            for (int i = 0; i < selectList.Count; i++)
            {
                Tab_ShengLingCopyScene tabNext = DataInstance<Tab_ShengLingCopyScene>.Instance.GetDataById(selectList[i]);
                if (null == tabNext)
                {
                    return;
                }
                if (Level < tabNext.UnLockLevel)
                {
                    return;
                }
            }

            RequestGoToCopyScene(600, false, selectList);
        }

        /// <summary>
        /// Walks the active limit rows in table enumeration order and stops at the first row with
        /// an unmet condition. Returns the BossCount of the last fully met row before that point,
        /// or 0 when the first active row already fails.
        /// </summary>
        private int GetShengLingBossSelectCount()
        {
            int count = 0;
            Tab_ShengLingCopySceneLimit item = null;
            foreach (var t1 in DataInstance<Tab_ShengLingCopySceneLimit>.Instance.GetData())
            {
                Tab_ShengLingCopySceneLimit tabSDA = t1.Value;
                if (!tabSDA.IsActive)
                {
                    continue;
                }
                // isFulfill is set to true when a condition is not met, and that stops the walk.
                bool isFulfill = false;

                for (int j = 0; j < tabSDA.UnLockTypeList.Count; j++)
                {
                    int unLockType = tabSDA.UnLockTypeList[j];
                    int unLockParam = tabSDA.UnLockParamList[j];

                    if (unLockType == -1) continue;

                    switch (unLockType)
                    {
                        // Type 0 needs the function-open bit given by the parameter to be set.
                        // Type 1 needs the level to reach the parameter. Type 2 needs ChangeJobId
                        // % 10 to be at least 3.
                        case 0:
                            if (!BitOperator.GetBitFlag(GetFunctionOpen(), unLockParam))
                                isFulfill = true;
                            break;
                        case 1:
                            if (GetLevel() < unLockParam)
                                isFulfill = true;
                            break;
                        case 2:
                            if ((ChangeJobId % 10) < 3)
                                isFulfill = true;
                            break;
                    }
                }

                if (isFulfill)
                    break;
                else
                    item = tabSDA;

            }

            if (item == null)
                count = 0;
            else
                count = item.BossCount;
            return count;
        }

        //获取圣灵总等级
        private int GetShengLingTotalLevel()
        {
            // Adds up Level over all owned units. Step is not counted.
            int nLevel = 0;
            for (int i = 0; i < ShengLingData.Count; i++)
            {
                nLevel += ShengLingData[i].Level;

            }
            return nLevel;
        }

        //获取中级圣灵总等级
        private int GetShengLingCenterTotalLvl()
        {
            int nLvl = 0;
            for (int i = 0; i < ShengLingData.Count; i++)
            {
                // Counts only units whose id is greater than EShengLingId.CENTER_END.
                if (ShengLingData[i].Id > (int)EShengLingId.CENTER_END)
                {
                    nLvl += ShengLingData[i].Level;
                }

            }
            return nLvl;
        }

        private bool IsActiveMountByItemId(int nItemId)
        {
            // Looks only at item-unlocked mounts (UnLockType 2). Returns the active state of the
            // first one unlocked by this item, or false when none is.
            foreach (var item in DataInstance<Tab_PetMount>.Instance.GetData())
            {
                if (item.Value.UnLockType != 2)//1-观察，2-道具
                    continue;
                if (item.Value.UnLockParam != nItemId)
                    continue;
                return IsActivePetMountId(item.Key);
            }
            return false;
        }


        //坐骑和翅膀的升级不好处理
        //服务器维护一个总等级
        //为了显示当前阶的等级，还要维护一个StepLevel和StepTotalLevel
        public void SetPetStarLevelUp(int nId, int nFittingType)
        {
            // A star level-up is stored as three values. LevelUpId is the row id, and each row
            // stands for one stage. SmallLevel is the position within that stage, and
            // SmallTotalLevel is the running total shown to the player.
            if (!IsActivePetMountId(nId))
                return;
            int nLevelUpId = 0;
            int nSmallLevel = 0;
            int nSmallTotalLevel = 0;
            SMDPetStarData vPS = GetPetStarUnit(nId);
            if (null != vPS)
            {
                nLevelUpId = vPS.LevelUpId;
                nSmallLevel = vPS.SmallLevel;
                nSmallTotalLevel = vPS.SmallTotalLevel;
            }
            // Missing or zero star data starts at row LevelID * 100 with both counters at 0.
            if (nLevelUpId <= 0)//判定Null很重要
            {
                Tab_FittingBase tabFB = DataInstance<Tab_FittingBase>.Instance.GetDataById(nId);
                if (null != tabFB)
                {
                    nLevelUpId = tabFB.LevelID * 100;
                    nSmallLevel = 0;
                    nSmallTotalLevel = 0;
                }
            }
            Tab_FittingLevelUp tabFLU = DataInstance<Tab_FittingLevelUp>.Instance.GetDataById(nLevelUpId);
            if (null == tabFLU)
            {
                return;
            }
            // At MaxLevel the stage is full, so a next row (nLevelUpId + 1) must exist before
            // anything is charged.
            if (nSmallLevel == tabFLU.MaxLevel)
            {
                Tab_FittingLevelUp tabNFLU = DataInstance<Tab_FittingLevelUp>.Instance.GetDataById(nLevelUpId + 1);
                if (null == tabNFLU)
                {
                    return;
                }
            }

            // The value is used as a 1-based index into the parallel item and count lists, so each
            // MenPai pays with its own material.
            int menpai = GetMenPaiFixId();//这个是根据门派取不同的材料
            // A list too short for the index, or a count of zero or less, means no upgrade is
            // configured for this MenPai.
            if (menpai > tabFLU.UpdateItemList.Count || menpai > tabFLU.UpdateItemNumList.Count || tabFLU.UpdateItemNumList[menpai - 1] <= 0)
            {
                return;
            }
            if (GetItemBag().GetItemCountById(tabFLU.UpdateItemList[menpai - 1]) < tabFLU.UpdateItemNumList[menpai - 1])
            {
                return;
            }
            if (!ItemOperator.DeleteItemById(this, tabFLU.UpdateItemList[menpai - 1], EItemDel.IDD_ACTIVE_MOUNT, tabFLU.UpdateItemNumList[menpai - 1]))
            {
                return;
            }
            // A full stage rolls over to the next row with SmallLevel 1. For example, row 1200 at
            // MaxLevel 10 becomes row 1201 at SmallLevel 1, and SmallTotalLevel still rises by
            // one.
            if (nSmallLevel == tabFLU.MaxLevel)
            {
                Tab_FittingLevelUp tabNFLU = DataInstance<Tab_FittingLevelUp>.Instance.GetDataById(nLevelUpId + 1);
                if (null != tabNFLU)
                {
                    nLevelUpId = tabNFLU.Id;
                    nSmallLevel = 1;
                    nSmallTotalLevel += 1;
                }
            }
            else
            {
                nSmallLevel += 1;
                nSmallTotalLevel += 1;
            }
            SetPetStarLevel(nId, nLevelUpId, nSmallLevel, nSmallTotalLevel);
            ReCalculateProperty(ERefeshAttrType.Base);
            GC_FittingLevelUp_Ret response = new GC_FittingLevelUp_Ret();
            response.succ = true;
            response.AvatarId = nId;
            response.FittingType = nFittingType;
            response.LevelID = nLevelUpId;
            response.SmallLevel = nSmallLevel;
            response.SmallTotalLevel = nSmallTotalLevel;
            GetPlayer().SendMessage(response);

            global::LogSystem.Default.Debug("[AddFittingWingLevelUp], Update success,StarLevel:{0},m_lGuid:{1},Name:{2}", nSmallTotalLevel, GetGuid().m_lGuid, UserName);           
        }

        //幻兽升级
        public void AddPetSoulStone(int nId, bool isAll)
        {
            // Unknown ids and units already at the configured level do nothing.
            Tab_PetSoulStone tabPSS = DataInstance<Tab_PetSoulStone>.Instance.GetDataById(nId);
            if (null == tabPSS)
            {
                return;
            }
            SMDPetSoulStoneUnit petStoneUnitData = GetPetSoulStoneUnit(nId);
            if (!CanAddPetSoulStone(tabPSS, petStoneUnitData))
            {
                return;
            }
            // The TEQUANFUSHI type costs no items and always adds one level. Every other type
            // consumes the item once per level gained.
            int nCount = 1;
            if (tabPSS.Type != (int)EFuShiType.TEQUANFUSHI)
            {
                int nTotalCount = ItemOperator.GetItemCount(this, tabPSS.ItemID);
                nCount = GetNeedTotalSoulStoneCount(tabPSS, petStoneUnitData);
                // With isAll the player spends as many items as they own, up to the levels still
                // missing. Otherwise at most one is spent. For example, config level 10, current
                // level 4 and 3 items owned: isAll spends 3, otherwise 1.
                nCount = isAll ? Math.Min(nTotalCount, nCount) : Math.Min(nTotalCount, 1);//羽化和幻兽的幻化一次最多使用一个
                // No items owned means nothing is done.
                if (nCount == 0)
                {
                    return;
                }
                if (!ItemOperator.DeleteItemById(this, tabPSS.ItemID, EItemDel.IDD_ACTIVE_MOUNT, nCount))
                {
                    return;
                }
            }
            // Returns the updated unit, whose Id and Level are sent to the client.
            petStoneUnitData = SetPetSoulStone(nId, nCount);
            ReCalculateProperty(ERefeshAttrType.Base);
            GC_AddPetSoulStone_Ret response = new GC_AddPetSoulStone_Ret();
            response.Id = petStoneUnitData.Id;
            response.Level = petStoneUnitData.Level;
            GetPlayer().SendMessage(response);
            // Each type writes a differently tagged log line. The MAIN type uses the horse tags.
            if(tabPSS.Type == (int)EFuShiType.MAIN)
            {
                global::LogSystem.PlayerDevelopment.Info("[horseSoul]:Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, horseSoulId: {4},horseSoulLevel: {5},CombatPower: {6}",
                                                          GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), petStoneUnitData.Id,
                                                           petStoneUnitData.Level, m_nCombatPower);
            }
            else if(tabPSS.Type == (int)EFuShiType.STAR)
            {
                global::LogSystem.PlayerDevelopment.Info("[petSoul]:Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, petSoulId: {4},petSoulLevel: {5},CombatPower: {6}",
                                                          GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), petStoneUnitData.Id,
                                                           petStoneUnitData.Level, m_nCombatPower);
            }
            else if (tabPSS.Type == (int)EFuShiType.LINGXI)
            {
                global::LogSystem.PlayerDevelopment.Info("[LingGangStone]:Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, petSoulId: {4},petSoulLevel: {5},CombatPower: {6}",
                                                          GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), petStoneUnitData.Id,
                                                           petStoneUnitData.Level, m_nCombatPower);
            }
            else if (tabPSS.Type == (int)EFuShiType.KUNPENG)
            {
                global::LogSystem.PlayerDevelopment.Info("[KunPengSoul]:Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, petSoulId: {4},petSoulLevel: {5},CombatPower: {6}",
                                                          GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), petStoneUnitData.Id,
                                                           petStoneUnitData.Level, m_nCombatPower);
            }
            else if (tabPSS.Type == (int)EFuShiType.TEQUANFUSHI)
            {
                global::LogSystem.PlayerDevelopment.Info("[TeQuan]:Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, petSoulId: {4},petSoulLevel: {5},CombatPower: {6}",
                                                          GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), petStoneUnitData.Id,
                                                           petStoneUnitData.Level, m_nCombatPower);
            }
        }

        private int GetNeedTotalSoulStoneCount(Tab_PetSoulStone data, SMDPetSoulStoneUnit vUnit)
        {
            // A unit that does not exist yet still needs every configured level, so the full Level
            // is returned.
            if (null == vUnit)
                return data.Level;
            return data.Level - vUnit.Level;
        }
        //是否能提升等级
        //坐骑幻化 解锁 1条件，2条件
        //圣灵坐骑幻化 1条件
        public bool CanAddPetSoulStone(Tab_PetSoulStone data, SMDPetSoulStoneUnit vUnit)
        {
            // No further level is possible once the unit has reached the row's Level.
            if (vUnit != null && vUnit.Level >= data.Level)//当前幻化等级已经达到幻化配置下的最大等级
            {
                return false;
            }
            if (data.Type == (int)EFuShiType.MAIN)//坐骑幻化
            {
                // MAIN needs PetLevel to reach UnlockLimit when the limit is positive.
                if (data.UnlockLimit > 0 && data.UnlockLimit > PetLevel)//1-坐骑幻化条件1
                {
                    return false;
                }
            }
            else if (data.Type == (int)EFuShiType.STAR)//坐骑进阶幻化
            {
                if (data.UnlockLimit > 0)//2-坐骑幻化条件2
                {
                    // STAR needs the star soul unit named by UnlockLimit to exist, meaning its
                    // level is zero or more.
                    if (GetStarSoulUnitLevel(data.UnlockLimit) < 0)
                    {
                        return false;
                    }
                }
            }
            else if (data.Type == (int)EFuShiType.LINGXI)
            {
                if (data.UnlockLimit > 0)
                {
                    Tab_TianDaoShengYuan tabTS = DataInstance<Tab_TianDaoShengYuan>.Instance.GetDataById(data.UnlockLimit);
                    // LINGXI needs at least one of the row's two mission flags to be set.
                    if (!GetMissionMF((EMissionFlagId)tabTS.MFID_S) && !GetMissionMF((EMissionFlagId)tabTS.MFID_A))
                    {
                        return false;
                    }
                }
            }
            // Other types, including TEQUANFUSHI, have no extra condition.
            return true;
        }

        //摆造型
        public void PlayPose(int nPoseId)
        {
            // A pose needs the player to be out of flight limit and out of combat, the cooldown to
            // have ended, and the pose to be unlocked.
            if (IsFlyLimit)
            {
                return;
            }
            if (CombatState != ECombatState.ECS_NOTINCOMBAT)
            {
                return;
            }
            if (GetCdTime(POSE_COOLDOWN_ID) > 0)
            {
                return;
            }
            if(!IsPoseUnLocked(nPoseId))
            {
                return;
            }
            // Any mount is dropped before the pose is shown to the scene.
            GetOffMount();

            UpdateCdTime(POSE_COOLDOWN_ID, 0);
            GC_BroadCastAttr cmd = new GC_BroadCastAttr();
            cmd.ObjId = ObjId;
            cmd.PoseId = nPoseId;
            GetScene().BroadCast(cmd, ZoneID);
        }

        public void UnLockPose(int nPoseId)
        {
            // Only nPoseId % 100 is used as the bit position in the 64-bit Poses mask. For
            // example, pose 1203 sets bit 3.
            int nId = nPoseId % 100;
            if (nId < 64)
            {
                Poses |= (1L << nId);
            }
            // The client receives the full mask, even when no bit was set.
            GC_UpdatePoses response = new GC_UpdatePoses();
            response.Poses = Poses;
            GetPlayer().SendMessage(response);
        }

        private bool IsPoseUnLocked(int nPoseId)
        {
            // Uses the same nPoseId % 100 bit as UnLockPose.
            return (Poses & (1L << (nPoseId % 100))) != 0;
        }

        /// <summary>
        /// Returns a fixed factor for each privilege the player has enabled. A disabled or unlisted
        /// privilege gives 0.
        /// </summary>
        public double GetPrivilegeFactor(EPrivilegeId privilegeId)
        {
            if (!IsPrivilegeEnabled(privilegeId))
            {
                return 0;
            }
            switch (privilegeId)
            {
                //每日可领取
                case EPrivilegeId.DAILY_REFRESH_INCR:
                    {
                        return 0.2;
                    }
                case EPrivilegeId.KINJI_REFRESH_INCR:
                    {
                        return 0.2;
                    }
                case EPrivilegeId.MUST_KILL_REFRESH_INCR:
                    {
                        return 0.2;
                    }
                //仓库格子最大扩充
                case EPrivilegeId.WAREHOUSE_HOLD_CAP_INCR:
                    {
                        return 0.1;
                    }
                case EPrivilegeId.COMMODITY_HOLD_CAP_INCR:
                    {
                        return 0.1;
                    }
                case EPrivilegeId.FASHION_HOLD_CAP_INCR:
                    {
                        return 0.05;
                    }
                //行动力满值倍数
                case EPrivilegeId.ACTIONPOINT_MAX_INCR:
                    {
                        return 0.7;
                    }
                //购买阅历倍数
                case EPrivilegeId.YUELI_MAX_INCR:
                    {
                        return 0.15;
                    }
                //生存值满值倍数
                case EPrivilegeId.SURVIVALPOINT_MAX_INCR:
                    {
                        return 2;
                    }
                //参悟点数最大叠加
                case EPrivilegeId.CANWUPOINT_MAX_INCR:
                    {
                        return 2000;
                    }
                //参悟效率提升
                case EPrivilegeId.CANWUPOINT_UPGRADE_INCR:
                    {
                        return 0.1;
                    }
                //奇遇系统抽取概率
                case EPrivilegeId.QIYU_POSSIBILTY_INCR:
                    {
                        return 0.05;
                    }
                //炉鼎经验加成
                case EPrivilegeId.FURNACE_EXP_INCR:
                    {
                        return 1;
                    }
                //侠客行可挂机次数
                case EPrivilegeId.XIAKEXING_HANGUP_COUNT:
                    {
                        return 0.1;
                    }

                //过期时间
                case EPrivilegeId.OVERDUE_TIME:
                    {
                        return 1;
                    }
                //全职业武技加成领取
                case EPrivilegeId.WEAPON_SKILL_ALL_EXP:
                    {
                        return 0.2;
                    }
                case EPrivilegeId.ADVANCE_UP_PART_COUNT:
                    {
                        return 0.2;
                    }
                case EPrivilegeId.VIP_UP_COUNT:
                    {
                        return 0.2;
                    }
                case EPrivilegeId.VIP_GIFT_SUPREME_UP_COUNT:
                    {
                        return 500;
                    }

                // Returns 1 so the configured value is applied unchanged.
                case EPrivilegeId.EXCLUSIVE_PRIVILEGE://专属特权需要根据配表的数字作为特权加成的系数
                    {
                        return 1;
                    }
                case EPrivilegeId.DRAGON_EXP_INCR:
                    {
                        return 2;
                    }
                case EPrivilegeId.TRAINING_EXP_INCR:
                    {
                        return 1;
                    }
                case EPrivilegeId.TRAINING_TIME_INCR:
                    {
                        return 2;
                    }
                case EPrivilegeId.TEN_EXILED_COUNT:
                    {
                        return 500;
                    }
                case EPrivilegeId.THIRTY_EXILED_COUNT:
                    {
                        return 500;
                    }
                case EPrivilegeId.EQUIP_ADVANCE:
                    {
                        return 1;
                    }
                case EPrivilegeId.ENCHANT_REFRESH_COUNT:
                    {
                        return 1;
                    }
                case EPrivilegeId.ENLIGHTENMENT:
                    {
                        return 1;
                    }
                default:
                    {
                        return 0;
                    }
            }
        }

        public bool IsPrivilegeEnabled(EPrivilegeId privilegeId)
        {
            // A privilege without a stored unit counts as disabled.
            SMDPrivilegeUnit unitData = GetPrivilege((int)privilegeId);
            if(null == unitData)
            {
                return false;
            }
            return unitData.Enabled;
        }

        /// <summary>
        /// Enables each listed privilege for the given duration. It then follows the teQuanGain row
        /// for bindingPrivilege and enables that row's list with the row's related id. This chain
        /// continues until no row exists.
        /// </summary>
        public void EnablePrivileges(List<int> pids, int duration, int bindingPrivilege, int depth = 0)
        {
            //最大递归深度3
            if(depth > 3)
            {
                return;
            }

            for (int i = 0;i < pids.Count;i ++)
            {
                EnablePrivilege(pids[i], duration);
            }

            Tab_teQuanGain tabTG = DataInstance<Tab_teQuanGain>.Instance.GetDataById(bindingPrivilege);
            if (null == tabTG)
            {
                return;
            }
            EnablePrivileges(tabTG.teQuanIdList, duration, tabTG.related, depth + 1);
        }
    }
}
