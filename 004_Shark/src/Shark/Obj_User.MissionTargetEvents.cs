/*
 * Routes a player's gameplay events to that player's mission progress: attribute changes, kills by
 * the player or a teammate, attacks, item use and bag changes, area entry, cleared copy scenes,
 * level and realm gains, and gathering. Each public event method scans the 40 slots from
 * GetCurMissionList and filters them with GetMissionData flag checks. It then looks up
 * Tab_MissionBase and dispatches on LogicType, either to a function in the mission's Lua script
 * through the scene's Lua interface or to a private handler here. Handlers read the logic row
 * named by LogicID and update numbered mission params, where slot 1 usually holds progress. When
 * the goal is met they call SetMissionState and, in most cases, OnMissStateCompleted. Scene-change
 * helpers move the player to a scene class entry point or to a fly-shoe destination.
 */
using System;
using Lidgren.Network;
using NLog;
using UnityEngine;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        //检查属性
        public void Mission_OnAttributeChange(EMALogic eMALogic)
        {
            // eMALogic identifies which attribute logic changed. Only CheckPropetry missions whose
            // guide row watches that same AttrType are re-evaluated.
            for (int nIndex = 0; nIndex < 40; nIndex++)
            {
                var unit = GetCurMissionList()[nIndex];
                // Every event scanner here applies GetMissionData filters to each of the 40 slots
                // before any table lookup. In this one, inactive or completed missions and those
                // without the attribute flag are passed over.
                if (!GetMissionData().IsActiveMission(unit) || GetMissionData().IsMissionCompleted(unit)) continue;

                if (!GetMissionData().IsFlags_Attribute(unit)) continue;

                Tab_MissionBase missionBase = DataInstance<Tab_MissionBase>.Instance.GetDataById(unit.MissionId);
                if (missionBase == null) continue;

                // Missions of any other logic type are skipped here even when their attribute flag
                // is set.
                if (missionBase.LogicType == (int) EMission_Logic_Type.CheckPropetry)
                {
                    Tab_MissionGuide missionGuide = DataInstance<Tab_MissionGuide>.Instance.GetDataById(missionBase.LogicID);
                    if (missionGuide != null)
                    {
                        int type = (int) eMALogic;
                        if (missionGuide.AttrType == type)
                        {
                            // The attribute logic object, chosen by the numeric attribute type,
                            // decides whether the guide's AttrParam target is met and reports the
                            // current value through nParam.
                            MissionAtrributeLogic missionAtrributeLogic =
                                MissionAttributeManager.Instance.TryGetLogic(type);
                            if (missionAtrributeLogic != null)
                            {
                                int nParam;
                                if (missionAtrributeLogic.IsAttributeReach(this, missionGuide.AttrParam, out nParam))
                                {
                                    // Reaching the target completes the mission and switches on
                                    // the mission flag named by the guide's GuideTypeID. This path
                                    // does not call OnMissStateCompleted, unlike the other
                                    // completing handlers here.
                                    SetMissionState(missionBase.Id, EMission_State.EMS_Completed);
                                    SetMissionMF((EMissionFlagId)missionGuide.GuideTypeID, true);
                                }

                                // Param 1 is rewritten with the current value on every check,
                                // whether or not the target was reached, so progress is visible
                                // before completion.
                                SetMissionParam(unit.MissionId, 1, nParam, true);
                            }
                        }
                    }
                }
            }
        }

        public void CheckMission_AddExp(int nMonsterId,int nObjIdMonster, long nExp)
        {
            // Grants nExp as participation experience once for each slot holding an active,
            // unfailed, uncompleted kill-monster or collect-item mission of MissionType 0. Two
            // such missions therefore give the experience twice.
            for (int nIndex = 0; nIndex < 40; nIndex++)
            {
                var unit = GetCurMissionList()[nIndex];
                if (!GetMissionData().IsActiveMission(unit) || !GetMissionData().IsFlags_KillObject(unit) || GetMissionData().IsMissionFailed(unit)) continue;
                Tab_MissionBase missionBase = DataInstance<Tab_MissionBase>.Instance.GetDataById(unit.MissionId);
                if (missionBase == null) continue;

                if (missionBase.LogicType == (int) EMission_Logic_Type.KillMonster && missionBase.MissionType == 0)
                {
                    if (!GetMissionData().IsMissionCompleted(unit))
                    {
                        GainExp(nExp, EExpType.EET_Participate);
                    }
                }
                if (missionBase.LogicType == (int) EMission_Logic_Type.CollectItem && missionBase.MissionType == 0)
                {
                    if (!GetMissionData().IsMissionCompleted(unit))
                    {
                        GainExp(nExp, EExpType.EET_Participate);
                    }
                }
            }
        }

        //杀死物体后
        public void Mission_OnKillObject(int nMonsterId,int nObjIdMonster)
        {
            // Kill events pass only the kill-object flag and not-failed filter up front. The
            // completed check is made per case, so script missions still receive OnKillMonster
            // after they are completed.
            for (int nIndex = 0; nIndex < 40; ++nIndex)
            {
                var unit = GetCurMissionList()[nIndex];
                if (!GetMissionData().IsActiveMission(unit) || !GetMissionData().IsFlags_KillObject(unit) || GetMissionData().IsMissionFailed(unit)) continue;

                Tab_MissionBase missionBase = DataInstance<Tab_MissionBase>.Instance.GetDataById(unit.MissionId);
                if (missionBase == null) continue;

                switch ((EMission_Logic_Type) missionBase.LogicType)
                {
                    case EMission_Logic_Type.KillMonster:
                        if (!GetMissionData().IsMissionCompleted(unit))
                            OnMissionKillMonster_OnKillObject(unit.MissionId, nMonsterId);

                        break;
                    case EMission_Logic_Type.CollectItem:
                        if (!GetMissionData().IsMissionCompleted(unit))
                            OnMissionLootItem_OnKillObject(unit.MissionId, nMonsterId);

                        break;
                    // KillMonster_UseItem missions go to OnMissionKillMonster_OnUseItem, which
                    // also takes the required item from the bag.
                    case EMission_Logic_Type.KillMonster_UseItem:
                        if (!GetMissionData().IsMissionCompleted(unit))
                            OnMissionKillMonster_OnUseItem(unit.MissionId, nMonsterId);

                        break;
                    case EMission_Logic_Type.CollectItem_Special:
                        if (!GetMissionData().IsMissionCompleted(unit))
                            OnMissionCollectItem_OnKillObject(unit.MissionId, nMonsterId);

                        break;
                    case EMission_Logic_Type.ScriptMission:
                        // The mission's Lua script receives the scene, this player's ObjId and the
                        // killed monster's data id.
                        GetScene().GetLuaInterface().ExeScript(GetMissionScriptId(unit.MissionId),"OnKillMonster",GetScene(),ObjId,nMonsterId);
                        break;
                }
            }
            // After all slots, the killed monster's own Tab_RoleBaseAttr script, if it has one
            // (ScriptsId not -1) and the player is in a scene, receives OnMissionKillObj. It is
            // given the monster's object id, this player's ObjId and the monster data id, whether
            // or not any mission matched.
            var dtZone = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(nMonsterId);
            if (dtZone != null && dtZone.ScriptsId != -1 && GetScene() != null)
            {
                GetScene().GetLuaInterface().ExeScript(dtZone.ScriptsId,"OnMissionKillObj",GetScene(),nObjIdMonster,ObjId,nMonsterId);
            }      

        }

        //攻击次数改变时
        public void Mission_OnAttacksNum()
        {
            // Each call counts as one attack for every active, uncompleted AttackNum mission with
            // the attacks flag. The counting itself happens in OnMissionAttacksNum_OnAttacks.
            for (int nIndex = 0; nIndex < 40; ++nIndex)
            {
                var unit = GetCurMissionList()[nIndex];
                if (!GetMissionData().IsActiveMission(unit) || GetMissionData().IsMissionCompleted(unit)) continue;

                if (!GetMissionData().IsFlags_Attacks(unit)) continue;

                Tab_MissionBase missionBase = DataInstance<Tab_MissionBase>.Instance.GetDataById(unit.MissionId);
                if (missionBase == null) continue;

                switch ((EMission_Logic_Type) missionBase.LogicType)
                {
                    case EMission_Logic_Type.AttackNum:
                        OnMissionAttacksNum_OnAttacks(unit.MissionId);
                        break;
                }
            }
        }


        //队友杀死物体后
        public void Mission_OnTeamKillMonster(int nMonsterId)
        {
            // Handles a kill made by a team member. A KillMonster mission advances only when its
            // kill row has IsTeamKill set, and it then uses the same packed counter as the
            // player's own kills.
            for (int nIndex = 0; nIndex < 40; ++nIndex)
            {
                var unit = GetCurMissionList()[nIndex];
                if (!GetMissionData().IsActiveMission(unit) || GetMissionData().IsMissionCompleted(unit) ||
                    !GetMissionData().IsFlags_TeamKillMonster(unit) || GetMissionData().IsMissionFailed(unit)) continue;

                Tab_MissionBase missionBase = DataInstance<Tab_MissionBase>.Instance.GetDataById(unit.MissionId);
                if (missionBase == null) continue;
                
                switch ((EMission_Logic_Type) missionBase.LogicType)
                {
                    case EMission_Logic_Type.KillMonster:
                        Tab_MissionKillMonster dtCollectItem =
                            DataInstance<Tab_MissionKillMonster>.Instance.GetDataById(missionBase.LogicID);
                        if (dtCollectItem != null && dtCollectItem.IsTeamKill)
                        {
                            OnMissionKillMonster_OnKillObject(unit.MissionId, nMonsterId);
                        }

                        break;
                    case EMission_Logic_Type.ScriptMission:
                        GetScene().GetLuaInterface().ExeScript(GetMissionScriptId(unit.MissionId),"OnTeamMemberKillMonster",GetScene(),ObjId,nMonsterId);
                        break;
                }
            }
        }

        public void Mission_OnAnswerPuzzle(int nMissionId, int nAnswerId)
        {
            // Only the slot whose MissionId equals nMissionId is handled. PractiseNum goes to the
            // puzzle handler, and script missions receive OnAnswerPuzzle with the answer id.
            for (int nIndex = 0; nIndex < 40; ++nIndex)
            {
                var unit = GetCurMissionList()[nIndex];
                if (unit.MissionId != nMissionId) continue;

                if (!GetMissionData().IsActiveMission(unit) || GetMissionData().IsMissionCompleted(unit) ||
                    !GetMissionData().IsFlags_Puzzle(unit))
                    continue;

                Tab_MissionBase missionBase = DataInstance<Tab_MissionBase>.Instance.GetDataById(unit.MissionId);
                if (missionBase == null) continue;

                switch ((EMission_Logic_Type) missionBase.LogicType)
                {
                    case EMission_Logic_Type.PractiseNum:
                        OnMissonPuzzle_OnAnswerPuzzle(missionBase.Id, nAnswerId);
                        break;
                    case EMission_Logic_Type.ScriptMission:
                        GetScene().GetLuaInterface().ExeScript(GetMissionScriptId(unit.MissionId),"OnAnswerPuzzle",GetScene(),ObjId,nAnswerId);
                        break;
                }
            }
        }
        
        void OnMissonPuzzle_OnAnswerPuzzle(int nMissionId,int nAnswerId)
        {
        }

        public bool IsPuzzleAnswerRight(int nPuzzleId,int nAnswerId)
        {
            return true;
        }

        #region 使用物品后,直接创建任务

        public void UseItemGetMission(int nItemId)
        {
            // Accepts the mission named by the item's UseParam when the item's UseLogicId is 2,
            // then removes the item with the use reason. Item ids of zero or below, missing rows
            // and a negative UseParam end the call without effect.
            if (nItemId <= 0) return;
            Tab_CommonItem item = DataInstance<Tab_CommonItem>.Instance.GetDataById(nItemId);
            if (item == null || item.UseParam < 0)
            {
                return;
            }
            // 如果不是通过使用物品接取任务
            if (item.UseLogicId != 2)
            {
                return;
            }

            // 且背包内还有物品
            if (ItemOperator.GetItemCount(this,nItemId) > 0)
            {
                // The item is removed only after Mission_Accept succeeds, so a refused mission
                // leaves the bag unchanged. The item must still be in the bag before acceptance is
                // attempted.
                if (Mission_Accept(item.UseParam))
                {
                    if (!ItemOperator.DeleteItemById(this, nItemId, EItemDel.EID_Use))
                    {
                        return;
                    }
                }
            }
        }

        #endregion

        //使用完物品后
        public void Mission_OnUseItem(int nItemId)
        {
            // Only KillMonster_UseItem missions react here, receiving the mission id and the used
            // item id.
            for (int nIndex = 0; nIndex < 40; ++nIndex)
            {
                var unit = GetCurMissionList()[nIndex];
                if (!GetMissionData().IsActiveMission(unit) || GetMissionData().IsMissionCompleted(unit) ||
                    !GetMissionData().IsFlags_UseItem(unit)) continue;

                Tab_MissionBase missionBase = DataInstance<Tab_MissionBase>.Instance.GetDataById(unit.MissionId);
                if (missionBase == null) continue;

                switch ((EMission_Logic_Type) missionBase.LogicType)
                {
                    //任务类型：使用完指定物品后
                    case EMission_Logic_Type.KillMonster_UseItem:
                        OnMissionUseItem_OnUseItem(missionBase.Id, nItemId);
                        break;
                }
            }
        }

        //道具发生物被改变时
        public void Mission_OnItemChanged()
        {
            // Completed missions are not filtered out here. A CollectItem mission is therefore
            // recounted on every bag change and goes back to Processing if its items leave the
            // bag.
            for (int i = 0; i < 40; i++)
            {
                var unit = GetCurMissionList()[i];
                if (GetMissionData().IsActiveMission(unit) == false ||
                    GetMissionData().IsFlags_ItemChange(unit) == false) continue;

                Tab_MissionBase missionBase = DataInstance<Tab_MissionBase>.Instance.GetDataById(unit.MissionId);
                if (missionBase == null) continue;

                switch ((EMission_Logic_Type) missionBase.LogicType)
                {
                    case EMission_Logic_Type.CollectItem:
                        OnMissionLootItem_OnItemChanged(unit.MissionId);
                        break;
                    case EMission_Logic_Type.ScriptMission:
                        GetScene().GetLuaInterface().ExeScript(GetMissionScriptId(unit.MissionId),"OnItemChange",GetScene(),ObjId);
                        break;
                }
            }
        }

        public void Mission_EnterArea(int nMissionId, int nAreaId)
        {
            // Only the slot matching nMissionId is checked. Script missions receive OnEnterArea,
            // and all other logic types go through the area and distance test in
            // OnMissionEnterArea.
            for (int i = 0; i < 40; i++)
            {
                var unit = GetCurMissionList()[i];
                if (GetMissionData().IsActiveMission(unit) == false ||
                    GetMissionData().IsMissionCompleted(unit) ||
                    GetMissionData().IsFlags_EnterArea(unit) == false) continue;
                
                if (unit.MissionId == nMissionId)
                {
                    Tab_MissionBase missionBase = DataInstance<Tab_MissionBase>.Instance.GetDataById(unit.MissionId);
                    if (missionBase == null) continue;

                    if (missionBase.LogicType==(int)EMission_Logic_Type.ScriptMission) 
                    {
                        GetScene().GetLuaInterface().ExeScript(GetMissionScriptId(unit.MissionId),"OnEnterArea",GetScene(),ObjId);
                    }
                    else
                    {
                        OnMissionEnterArea(unit.MissionId, nAreaId);
                    }
                }
            }
        }

        /// <summary>
        /// 角色完成副本时
        /// </summary>
        /// <param name="nCopyId"></param>
        public void Mission_OnCompleteCopy(int nCopyId)
        {
            // Every active, uncompleted mission with the copy-scene flag is offered the finished
            // copy id. Script missions get OnCopySceneFinish, and the others compare the id with
            // their copy-scene row.
            for (int i = 0; i < 40; i++)
            {
                var unit = GetCurMissionList()[i];
                if (GetMissionData().IsActiveMission(unit) == false || GetMissionData().IsMissionCompleted(unit) ||
                    GetMissionData().IsFlags_CopyScene(unit) == false) continue;

                Tab_MissionBase missionBase = DataInstance<Tab_MissionBase>.Instance.GetDataById(unit.MissionId);
                if (missionBase == null) continue;

                if (missionBase.LogicType == (int) EMission_Logic_Type.ScriptMission)
                {
                    GetScene().GetLuaInterface().ExeScript(GetMissionScriptId(unit.MissionId),"OnCopySceneFinish",GetScene(),ObjId,nCopyId);
                }
                else
                {
                    OnMissionCompleteScene(unit.MissionId, nCopyId);
                }
            }
        }

        //任务引起的换地图
        public void Mission_ChangeScene(int nBindId, int nSceneClassId,bool bUseFlyShoe,int nShoeType,int nInstId)
        {
            // The move is skipped when the player already stands in the target scene class, when
            // that scene class is unknown, or when CanTransformByOtherWorld refuses.
            if (nSceneClassId == GetSceneClassID())
                return;

            Tab_SceneClass sceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(nSceneClassId);
            if (sceneClass == null)
                return;

            if (CanTransformByOtherWorld() == false)
                return;

            bool bUsed = false;
            if (bUseFlyShoe)
            {
                FlyShoeResult flyShoeRst = null;
                // Shoe type 0 resolves nBindId through GetFlyShoeDest. Any other type reads
                // nBindId as a Tab_MiniMap row and uses its scene, X and Z with the player's
                // current facing.
                if (nShoeType == 0)
                {
                    flyShoeRst = GetFlyShoeDest(nBindId);
                }
                else
                {
                    //小地图表里找对应的传送点 //小地图表的坐标+额外的面朝方向 Y似乎没用
                    Tab_MiniMap minimap = DataInstance<Tab_MiniMap>.Instance.GetDataById(nBindId);
                    // A missing minimap row ends the call with no scene change. A null fly-shoe
                    // result, by contrast, falls back to the entry point.
                    if (minimap == null) return;
                    flyShoeRst = new FlyShoeResult(minimap.Scene, minimap.PosX, minimap.PosZ, FaceDir);
                }

                if (flyShoeRst != null)
                {
                    //判断是否可以传送
                    if (BeforeUseFlyShoe())
                    {
                        // IsFlying is cleared just before the jump, which happens only when
                        // BeforeUseFlyShoe allows it. The destination is placed at height 0 in the
                        // given instance.
                        IsFlying = false;
                        //可以传送，直接传送
                        ChangeScene(new SceneID(flyShoeRst.SceneId, nInstId), new UnityEngine.Vector3(flyShoeRst.PosX, 0.0f, flyShoeRst.PosZ), flyShoeRst.Face, true);
                        bUsed = true;
                    }
                }
            }

            // If the fly shoe was not requested, gave no destination or was refused, the player
            // goes to the scene class entry point at height 0 with its entry rotation.
            if(bUsed == false)
            {
                ChangeScene(new SceneID(nSceneClassId, nInstId), new UnityEngine.Vector3(sceneClass.Entry_x, 0.0f, sceneClass.Entry_z), sceneClass.Entry_Rotation, true);
            }
        }

        //活动场景变换
        public void Activity_ChangeScene(int nSceneClassId, int nInstId)
        {
            if (nSceneClassId == GetSceneClassID())
                return;

            Tab_SceneClass sceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(nSceneClassId);
            if (sceneClass == null)
                return;
         
            // The scene id is built with instance 0. nInstId only decides the final ChangeScene
            // argument, which is true exactly when nInstId is -1. CanTransformByOtherWorld is not
            // consulted on this path.
            ChangeScene(new SceneID(nSceneClassId,0), new UnityEngine.Vector3(sceneClass.Entry_x, 0.0f, sceneClass.Entry_z), sceneClass.Entry_Rotation, nInstId == -1);
        }

        public void Guild_ChangeScene(int nSceneInstId, int nSceneClassId)
        {
            if (nSceneClassId == GetSceneClassID())
                return;

            if (CanTransformByOtherWorld() == false)
                return;

            Tab_SceneClass sceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(nSceneClassId);
            if (sceneClass == null)
                return;
            // The target is the row's SceneID in the instance returned by GetGuildSceneInstId. The
            // final ChangeScene argument is false, whereas the mission and fly-shoe moves pass
            // true.
            SceneID sceneId = new SceneID(sceneClass.SceneID, GetGuildSceneInstId());
            UnityEngine.Vector3 pos = new UnityEngine.Vector3(sceneClass.Entry_x, 0.0f, sceneClass.Entry_z);
            float rotation = sceneClass.Entry_Rotation;
            //强制换地图
            ChangeScene(sceneId, pos, rotation, false);
        }

        #region 任务扩展逻辑

        //检查等级
        void Mission_LevelUp()
        {
            // Each active, uncompleted mission with the level-up flag is re-evaluated.
            // OnMissionLevelUp completes only rows of Type 0.
            for (int nIndex = 0; nIndex < 40; ++nIndex)
            {
                var unit = GetCurMissionList()[nIndex];
                if (!GetMissionData().IsActiveMission(unit) || GetMissionData().IsMissionCompleted(unit) || !GetMissionData().IsFlags_LevelUp(unit)) continue;

                OnMissionLevelUp(unit.MissionId);
            }
        }

        //检查境界
        public void Mission_RealmUp()
        {
            // Realm missions share the level-up flag and the Tab_MissionLevelUp table. Only rows
            // of Type 1 are compared, and their Level is checked against GetRealmLvl.
            for (int nIndex = 0; nIndex < 40; ++nIndex)
            {
                var unit = GetCurMissionList()[nIndex];
                if (!GetMissionData().IsActiveMission(unit) || GetMissionData().IsMissionCompleted(unit) || !GetMissionData().IsFlags_LevelUp(unit)) continue;

                OnMissionRealmUp(unit.MissionId);
            }
        }

        //检查化神
        public void Mission_HuaShenUp()
        {
            // Runs the same scan for YuanShenLevel. Only Type 2 rows of Tab_MissionLevelUp are
            // compared.
            for (int nIndex = 0; nIndex < 40; ++nIndex)
            {
                var pMissioin = GetCurMissionList()[nIndex];
                if (!GetMissionData().IsActiveMission(pMissioin) || GetMissionData().IsMissionCompleted(pMissioin) || !GetMissionData().IsFlags_LevelUp(pMissioin)) continue;

                OnMissionHuaShenUp(pMissioin.MissionId);
            }
        }

        public void Mission_CollectItem(int nGroupPointId, int nSceneGroupPointId)
        {
            // Reports a gathering at a group point. Script missions must first pass
            // CheckInCollectItemArea and then receive OnCollectItem. Other logic types go to
            // OnMissionCollectItem, which runs the same area check itself.
            for (int nIndex = 0; nIndex < 40; ++nIndex)
            {
                var pMissioin = GetCurMissionList()[nIndex];
                if (!GetMissionData().IsActiveMission(pMissioin) || GetMissionData().IsMissionCompleted(pMissioin) || !GetMissionData().IsFlags_CollectItem(pMissioin)) continue;

                Tab_MissionBase missionBase = DataInstance<Tab_MissionBase>.Instance.GetDataById(pMissioin.MissionId);
                if (missionBase == null) continue;

                if (missionBase.LogicType == (int)EMission_Logic_Type.ScriptMission)
                {
                    if (CheckInCollectItemArea(missionBase.Id, nGroupPointId, nSceneGroupPointId))
                    {
                        GetScene().GetLuaInterface().ExeScript(GetMissionScriptId(pMissioin.MissionId),"OnCollectItem",GetScene(),ObjId,nGroupPointId,nSceneGroupPointId);
                    }
                }
                else
                {
                    OnMissionCollectItem(pMissioin.MissionId, nGroupPointId, nSceneGroupPointId);
                }

            }
        }

        //队伍需收集物品  (原收集物品功能类似)
        public void Mission_OnTeamCollectItem(int nGroupPointId,int nSceneGroupPointId)
        {
            // Team gathering needs both the collect flag and the team-collect flag. It goes
            // straight to OnMissionCollectItem without looking at the logic type.
            for (int nIndex = 0; nIndex < 40; ++nIndex)
            {
                var pMissioin = GetCurMissionList()[nIndex];
                if (!GetMissionData().IsActiveMission(pMissioin) || 
                    GetMissionData().IsMissionCompleted(pMissioin) || 
                    !GetMissionData().IsFlags_CollectItem(pMissioin) ||
                    !GetMissionData().IsFlags_TeamCollect(pMissioin)) continue;

                OnMissionCollectItem(pMissioin.MissionId, nGroupPointId, nSceneGroupPointId);
            }
        }


        //任务类型：等级变化
        void OnMissionLevelUp(int nMissionId)
        {
            Tab_MissionBase missionBase = DataInstance<Tab_MissionBase>.Instance.GetDataById(nMissionId);
            if (missionBase == null) return;

            Tab_MissionLevelUp missionLevelUp = DataInstance<Tab_MissionLevelUp>.Instance.GetDataById(missionBase.LogicID);
            if (missionLevelUp == null) return;

            // Type selects what the row's Level is compared with: 0 is the character Level here, 1
            // is the realm level and 2 is YuanShenLevel. Meeting or passing it completes the
            // mission.
            if (Level >= missionLevelUp.Level && missionLevelUp.Type == 0)
            {
                SetMissionState(nMissionId, EMission_State.EMS_Completed);
                OnMissStateCompleted(missionBase);
            }
        }

        //任务类型：境界
        void OnMissionRealmUp(int nMissionId)
        {
            Tab_MissionBase missionBase = DataInstance<Tab_MissionBase>.Instance.GetDataById(nMissionId);
            if (missionBase == null) return;

            Tab_MissionLevelUp missionLevelUp = DataInstance<Tab_MissionLevelUp>.Instance.GetDataById(missionBase.LogicID);
            if (missionLevelUp == null) return;

            // Example: a Type 1 row with Level 5 completes once GetRealmLvl returns 5 or more. A
            // Type 0 row is ignored here even when the character level qualifies.
            if (GetRealmLvl() >= missionLevelUp.Level && missionLevelUp.Type == 1)
            {
                SetMissionState(nMissionId, EMission_State.EMS_Completed);
                OnMissStateCompleted(missionBase);
            }
        }

        //任务类型：化神
        void OnMissionHuaShenUp(int nMissionId)
        {
            Tab_MissionBase missionBase = DataInstance<Tab_MissionBase>.Instance.GetDataById(nMissionId);
            if (missionBase == null) return;

            Tab_MissionLevelUp missionLevelUp = DataInstance<Tab_MissionLevelUp>.Instance.GetDataById(missionBase.LogicID);
            if (missionLevelUp == null) return;

            if (YuanShenLevel >= missionLevelUp.Level && missionLevelUp.Type == 2)
            {
                SetMissionState(nMissionId, EMission_State.EMS_Completed);
                OnMissStateCompleted(missionBase);
            }
        }

        //任务类型：进入指定区域
        void OnMissionEnterArea(int nMissionId, int nAreaId)
        {
            Tab_MissionBase missionBase = DataInstance<Tab_MissionBase>.Instance.GetDataById(nMissionId);
            if (missionBase == null) return;

            Tab_MissionEnterArea missionEnterArea = DataInstance<Tab_MissionEnterArea>.Instance.GetDataById(missionBase.LogicID);
            if (missionEnterArea == null) return;

            // The area id must match and the player must be in the row's target scene class before
            // any distance is measured.
            if (nAreaId == missionEnterArea.TargetAreaId && missionEnterArea.TargetSceneID == GetScene().SceneClassId)
            {
                // A TargetPosY of exactly 0 means height is ignored and the flat X/Z distance is
                // used. Any other Y uses the full 3D distance to the player's position. Both tests
                // accept a distance equal to the radius.
                if (missionEnterArea.TargetPosY == 0f)
                {
                    if (MyUtility.GetDistance2D(new Vector3(missionEnterArea.TargetPosX, 0f, missionEnterArea.TargetPosZ),
                        new Vector3(GetScenePos().x, 0f, GetScenePos().z)) <= missionEnterArea.TargetPosRadius)
                    {
                        SetMissionState(nMissionId, EMission_State.EMS_Completed);
                        OnMissStateCompleted(missionBase);
                    }
                }
                else if (Vector3.Distance(new Vector3(missionEnterArea.TargetPosX, missionEnterArea.TargetPosY, missionEnterArea.TargetPosZ),
                    GetScenePos()) <= missionEnterArea.TargetPosRadius)
                {
                    SetMissionState(nMissionId, EMission_State.EMS_Completed);
                    OnMissStateCompleted(missionBase);
                }
            }
        }

        //任务类型:通关指定的副本
        void OnMissionCompleteScene(int nMissionId, int nCopyId)
        {
            Tab_MissionBase missionBase = DataInstance<Tab_MissionBase>.Instance.GetDataById(nMissionId);
            if (missionBase == null) return;

            Tab_MissionCopyScene missionCopyScene = DataInstance<Tab_MissionCopyScene>.Instance.GetDataById(missionBase.LogicID);
            if (missionCopyScene == null) return;

            //主副本ID相同认为副本完成(原来副本要选择难度才可以完成，此处IsMainScene为FALSE)
            if (nCopyId == missionCopyScene.CopySceneID)
            {
                // Only the copy scene id has to match the row for the mission to complete.
                SetMissionState(nMissionId, EMission_State.EMS_Completed);
                OnMissStateCompleted(missionBase);
            }
        }

        //检测在收集区域
        //1.物品分发任务(不受筛选LogicType类型限制, 仅需判定采集点)
        //2.调查任务,(无采集任务的系统，系统自动筛选逻辑， 目前系统筛选为区域)
        //nCollectGroupPointId nCollectSceneGroupPointId为零的情况 （nCollectGroupPointId=0）说明是在指定区域触发的条件判定。
        bool CheckInCollectItemArea(int nMissionId, int nCollectGroupPointId = -1, int nCollectSceneGroupPointId = -1)
        {
            // Decides whether the player stands at the mission's gathering point. For script
            // missions the target group point and the random-position choice come from mission
            // params, and otherwise from the Tab_MissionCollectItem row. A target left at -1 makes
            // the answer false.
            Tab_MissionBase missionBase = DataInstance<Tab_MissionBase>.Instance.GetDataById(nMissionId);
            if (missionBase == null) return false;
            //目标采集点id
            int groupPointId = -1;
            bool randomPos = false;
            if (missionBase.LogicType == (int)EMission_Logic_Type.ScriptMission)
            {
                // For script missions, param 11 selects the source. With 109, param 12 is the
                // group point id and random-position checking is on. With 103, param 12 is a scene
                // group point id and that row's GroupPointID is used. Any other value leaves the
                // target at -1.
                if (GetMissionParam(nMissionId, 11) == 109)
                {
                    groupPointId = GetMissionParam(nMissionId, 12);
                    randomPos = true;
                }
                else if (GetMissionParam(nMissionId, 11) == 103)
                {
                    int sceneGroupPointId = GetMissionParam(nMissionId, 12);
                    Tab_SceneGroupPoint dtSceneGroupPoint = DataInstance<Tab_SceneGroupPoint>.Instance.GetDataById(sceneGroupPointId);
                    if (dtSceneGroupPoint != null)
                    {
                        groupPointId = dtSceneGroupPoint.GroupPointID;
                    }
                }
            }
            else
            {
                Tab_MissionCollectItem missionCollectItem = DataInstance<Tab_MissionCollectItem>.Instance.GetDataById(missionBase.LogicID);
                if (missionCollectItem != null)
                {
                    groupPointId = missionCollectItem.GroupPointID;
                    // A RandomPosID other than -1 switches the check to the position stored in
                    // param 4 instead of the reported point.
                    if (missionCollectItem.RandomPosID != -1)
                    {
                        randomPos = true;
                    }
                }
            }

            //找到采集点则判定条件满足
            if (groupPointId != -1)
            {
                if (randomPos)
                {
                    // Param 4 packs scene class and position. Scene class is param / 1000000, and
                    // the remainder below 1000000 is split into X = remainder / Level_Max and Z =
                    // remainder % Level_Max. Example: 3012345 gives scene class 3 and a remainder
                    // of 12345 to split. The player must be within 5 units in X/Z and in that
                    // scene class.
                    int param = GetMissionParam(nMissionId, 4);
                    int sceneClassId = param / 1000000;
                    int posX = (param % 1000000) / Level_Max;
                    int posZ = param % Level_Max;
                    if (MyUtility.GetDistance2D(GetScenePos(), new Vector3(posX, 0, posZ)) <= 5 && GetScene().SceneClassId == sceneClassId)
                    {
                        return true;
                    }
                }
                else
                {
                    // Without a random position, the reported group point must be the target. The
                    // player must also be within the group point's Area radius of the reported
                    // scene group point, in that point's scene.
                    if (groupPointId == nCollectGroupPointId)
                    {
                        Tab_SceneGroupPoint sceneGroupPoint =
                            DataInstance<Tab_SceneGroupPoint>.Instance.GetDataById(nCollectSceneGroupPointId);
                        Tab_GroupPoint groupPoint = DataInstance<Tab_GroupPoint>.Instance.GetDataById(groupPointId);
                        if (sceneGroupPoint != null && groupPoint != null &&
                            MyUtility.GetDistance2D(GetScenePos(),
                                new Vector3(sceneGroupPoint.PosX, 0, sceneGroupPoint.PosZ)) <= groupPoint.Area &&
                            GetScene().SceneClassId == sceneGroupPoint.SceneID)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        //调查类型
        //采集和调查放一块，因为两者存在同属性 //转移中
        void OnMissionCollectItem(int nMissionId, int nGroupPointId = -1, int nSceneGroupPointId = -1)
        {
            // Nothing happens unless the area check passes. With the default ids of -1, only the
            // random-position branch can pass it.
            if(CheckInCollectItemArea(nMissionId, nGroupPointId, nSceneGroupPointId))
            {
                Tab_MissionBase missionBase = DataInstance<Tab_MissionBase>.Instance.GetDataById(nMissionId);
                if (missionBase == null) return;

                Tab_MissionCollectItem missionCollectItem = DataInstance<Tab_MissionCollectItem>.Instance.GetDataById(missionBase.LogicID);
                Tab_SceneClass dtSC = DataInstance<Tab_SceneClass>.Instance.GetDataById(GetSceneClassID());
                if (missionCollectItem == null) return;
               
                //插入物品
                if (missionCollectItem.ItemID != -1)
                {
                    // 需要判断背包是否满
                    if (AvailableBagSize < 1)
                    {
                        // A full bag stops the whole step before the counter in param 1 moves, so
                        // the gathering must be repeated once space is free.
                        SendOperateResult(OperateResult.OR_ItemBagNotEnough);

                        return;
                    }
                    // 20200508 添加物品获取来源
                    ItemOperator.CreateItemToBag(this, missionCollectItem.ItemID, 1, true, EItemSource.EIS_MissionGet);
                }
                
                //增加技能
                if (missionCollectItem.SkillId != -1)
                {
                    // The row's skill is granted as a temporary skill on every successful
                    // gathering, not only the last one.
                    AddTmpSkill(missionCollectItem.SkillId);
                }

                // Param 1 counts gatherings, and reaching GroupPointCount ends the gathering
                // phase. Example: with GroupPointCount 3, the third successful call moves param 1
                // from 2 to 3 and enters the completion branch.
                int nCurIndex = GetMissionParam(nMissionId, 1) + 1;
                SetMissionParam(nMissionId, 1, nCurIndex, true);
                
                //坐标点调查完成
                if (nCurIndex >= missionCollectItem.GroupPointCount)
                {
                    //有遭遇怪物，怪物开始刷新，再通过杀怪加一定条件通知采集任务完成
                    if (missionCollectItem.MonsterID != -1)
                    {
                        // With an encounter monster the mission is not completed here. The counter
                        // resets to 0, the mission timer starts and param 0 becomes 1. The mission
                        // then stops caring about gathering events and listens for timer events.
                        SetMissionParam(nMissionId, 1, 0, true);
                        SetMissionTime(nMissionId);
                        SetMissionParam(nMissionId, 0, 1, true);
                        SetMissionCaredEvent(nMissionId, EMission_Event.EME_OnTimer);
                        SetMissionCaredEvent(nMissionId, EMission_Event.EME_OnCollectItem, false);
                    }
                    else
                    {
                        // Without a monster, param 1 is clamped to GroupPointCount before the
                        // mission is completed.
                        SetMissionParam(nMissionId, 1, missionCollectItem.GroupPointCount, true);
                        SetMissionState(nMissionId, EMission_State.EMS_Completed);
                        OnMissStateCompleted(missionBase);
                    }
                    
                    //调查完成触发事件  转移中
                    if (missionBase.EventIdOnCollection != -1)
                    { 
                        // The collection event, if configured, fires once the count is reached in
                        // either branch. It runs through the event logic chosen by the event row's
                        // EventLogicId.
                        Tab_MissionEvent dtMissionEvent = DataInstance<Tab_MissionEvent>.Instance.GetDataById(missionBase.EventIdOnCollection);
                        if (dtMissionEvent != null)
                        {
                            MissionEventLogic me = MisEventLogicManager.Instance.TryGetLogic(dtMissionEvent.EventLogicId);
                            if (me != null)
                            {
                                me.OnTrigger(this, dtMissionEvent);
                            }
                        }
                    }
                }
                else
                {
                    // Below the target count the mission is kept in Processing, and the state is
                    // written only when it differs.
                    if (GetMissionState(nMissionId) != EMission_State.EMS_Processing)
                    {
                        SetMissionState(nMissionId, EMission_State.EMS_Processing);
                    }
                }
            }
        }


        //任务类型：收集指定道具
        void OnMissionLootItem_OnItemChanged(int nMissionId)
        {
            Tab_MissionBase missionBase = DataInstance<Tab_MissionBase>.Instance.GetDataById(nMissionId);
            if (missionBase == null) return;

            Tab_MissionLootItem missionLootItem = DataInstance<Tab_MissionLootItem>.Instance.GetDataById(missionBase.LogicID);
            if (missionLootItem == null) return;

            int itemCount = 0;
            // With IsSearchClass set, every bag item of the class and subclass pair is counted.
            // Otherwise only the exact ItemDataID is counted.
            if (missionLootItem.IsSearchClass)
            {
                itemCount = GetItemBag().GetItemCountByClass(missionLootItem.ClassID, missionLootItem.SubClassID);
            }
            else
            {
                itemCount = GetItemBag().GetItemCountById(missionLootItem.ItemDataID);
            }

            // Param 1 holds the absolute bag count, not an increment, so it falls when items are
            // used or dropped.
            SetMissionParam(nMissionId, 1, itemCount, true);
            
            // Example: with ItemCount 5, a bag holding 5 or more matching items completes the
            // mission, and 4 keeps or puts it in Processing.
            if (itemCount >= missionLootItem.ItemCount)
            {
                SetMissionState(nMissionId, EMission_State.EMS_Completed);
                OnMissStateCompleted(missionBase);
            }
            else
            {
                if (GetMissionState(nMissionId) != EMission_State.EMS_Processing)
                {
                    SetMissionState(nMissionId, EMission_State.EMS_Processing);
                }
            }
        }

        //任务类型: 收集物品___杀死怪获取道具 增幅点  //旧击败和收集
        void OnMissionCollectItem_OnKillObject(int nMissionId, int nMonsterId)
        {
            Tab_MissionBase missionBase = DataInstance<Tab_MissionBase>.Instance.GetDataById(nMissionId);
            if (missionBase == null) return;

            Tab_MissionCollectItem missionCollectItem = DataInstance<Tab_MissionCollectItem>.Instance.GetDataById(missionBase.LogicID);
            if (missionCollectItem == null) return;

            // A kill of the row's MonsterID completes the mission, since the threshold is one
            // kill. The param 1 counter is raised, and param 4 (the stored position read by
            // CheckInCollectItemArea) is cleared.
            if (missionCollectItem.MonsterID == nMonsterId)
            {
                int nCurCount = GetMissionParam(nMissionId, 1) + 1;
                SetMissionParam(nMissionId, 1, nCurCount, true);
                
                if (nCurCount >= 1)
                {
                    SetMissionParam(nMissionId, 4, 0, true);
                    SetMissionState(nMissionId, EMission_State.EMS_Completed);
                    OnMissStateCompleted(missionBase);
                }
            }
        }

        //任务类型：伸手可及(次数累积)
        void OnMissionAttacksNum_OnAttacks(int nMissionId)
        {
            Tab_MissionBase missionBase = DataInstance<Tab_MissionBase>.Instance.GetDataById(nMissionId);
            if (missionBase == null) return;

            Tab_MissionOperationNum missionOperationNum = DataInstance<Tab_MissionOperationNum>.Instance.GetDataById(missionBase.LogicID);
            // Only rows with OperationType 0 count attacks. Param 8 holds the running count, and
            // the mission completes when it reaches OperationCount. Example: OperationCount 10
            // completes on the tenth call.
            if (missionOperationNum == null || missionOperationNum.OperationType != 0) return;

            int operationCount = GetMissionParam(nMissionId, 8);

            SetMissionParam(nMissionId, 8, operationCount + 1, true);
            
            if (GetMissionParam(nMissionId, 8) >= missionOperationNum.OperationCount)
            {
                SetMissionState(nMissionId, EMission_State.EMS_Completed);
                OnMissStateCompleted(missionBase);
            }
        }

        //任务类型：击败指定坐标的怪物(个人)   型怪物  部分符合
        void OnMissionKillMonster_OnKillObject(int nMissionId, int nMonsterId, bool IsArtifact = false)
        {
            Tab_MissionBase missionBase = DataInstance<Tab_MissionBase>.Instance.GetDataById(nMissionId);
            if (missionBase == null) return;

            Tab_MissionKillMonster missionKillMonster = DataInstance<Tab_MissionKillMonster>.Instance.GetDataById(missionBase.LogicID);
            if (missionKillMonster == null) return;

            //根据join、种族击败怪物；
            for (int index = 0; index < missionKillMonster.MonsterDataIDList.Count; index++)
            {
                //IsKillTargetMonster判断是不是击杀目标怪物
                if (IsKillTargetMonster(missionKillMonster.MonsterDataIDList[index], nMonsterId, missionKillMonster.TargetFlag) == true)
                {
                    // Param 1 packs one kill counter per target in base 1000: target 0 in the
                    // units, target 1 in the thousands, target 2 in the millions. Adding
                    // 1000^index raises only that target's group. Example: 5003 means 3 kills of
                    // target 0 and 5 of target 1, and a target-1 kill gives 6003, whose group
                    // reads 6.
                    int nCurParam = GetMissionParam(nMissionId, 1) + (int)Math.Pow(1000, index);
                    int nCurCount = (nCurParam % (int)Math.Pow(1000, index + 1)) / (int)Math.Pow(1000, index);
                    // A kill that would push a target past its required count is dropped, so the
                    // group stops at exactly MonsterCountList[index]. One kill can raise several
                    // groups if it matches several targets.
                    if (nCurCount > missionKillMonster.MonsterCountList[index])
                    {
                        continue;
                    }

                    SetMissionParam(nMissionId, 1, nCurParam, true);
                }
            }

            //检测是否满足条件
            int nCurParam2 = GetMissionParam(nMissionId, 1);
            // The mission completes only when every target whose id is not -1 has its group at or
            // above its required count. Example: 5003 with required counts 3 and 5 completes.
            bool bComp = true;
            for (int index = 0; index < missionKillMonster.MonsterDataIDList.Count; index++)
            {
                if (missionKillMonster.MonsterDataIDList[index] != -1)
                {
                    int nCurCount = (nCurParam2 % (int)Math.Pow(1000, index + 1)) / (int)Math.Pow(1000, index);
                    if (nCurCount < missionKillMonster.MonsterCountList[index])
                    {
                        bComp = false;
                    }
                }
            }

            if (bComp)
            {
                SetMissionState(nMissionId, EMission_State.EMS_Completed);
                OnMissStateCompleted(missionBase);
            }

        }

        //怪物是否为击杀目标
        bool IsKillTargetMonster(int nTargetId,int nKillId, int nTargetFlag)
        {
            // A target id of 0 matches any kill when TargetFlag is -1 or 0. Any other flag never
            // matches with id 0. A non-zero id must equal the killed monster's data id.
            if (nTargetId == 0)
            {
                //nId为零表示击败的是个人怪物
                if (nTargetFlag == -1) // 且不限制种族
                {
                    return true;
                }

                if (nTargetFlag == 0)  // 当前是怪
                {
                    return true;
                }
            }
            else
            {
                // 否则完美匹配
                if (nTargetId == nKillId)
                {
                    return true;
                }
            }
            return false;
        }

        //任务类型：击败指定坐标的怪物(使用物品)
        void OnMissionKillMonster_OnUseItem(int nMissionId, int nMonsterId)
        {
            Tab_MissionBase missionBase = DataInstance<Tab_MissionBase>.Instance.GetDataById(nMissionId);
            if (missionBase == null) return;

            Tab_MissionUseItem missionUseItem = DataInstance<Tab_MissionUseItem>.Instance.GetDataById(missionBase.LogicID);
            if (missionUseItem == null) return;

            // Only the row's RoleID counts. The kill counter in param 1 is raised first, and the
            // mission completes only if the row's ItemID can be removed from the bag. A failed
            // removal leaves the counter raised and the mission open.
            if (missionUseItem.RoleID == nMonsterId)
            {
                int killCount = GetMissionParam(nMissionId, 1) + 1;
                SetMissionParam(nMissionId, 1, killCount, true);
                
                if (killCount >= 1)
                {
                    if (ItemOperator.DeleteItemById(this, missionUseItem.ItemID, EItemDel.EID_Use))// ITEM_USE
                    {
                        SetMissionState(nMissionId, EMission_State.EMS_Completed);
                        OnMissStateCompleted(missionBase);
                    }
                }
            }
        }

        #endregion
        
    }
}
