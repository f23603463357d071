/*
 * Runs a user's missions on the server. Each mission sits in one of a fixed number of slots: a
 * unit with a mission id (-1 when the slot is empty), a state byte and an integer parameter array,
 * read through GetCurMissionList. Adding a mission or changing its state or a parameter writes the
 * unit, marks the mission data dirty and usually sends a matching message to the client. Adding
 * and deleting also pass the change on to team members unless the call came from the team.
 * CheckMissionState decides whether a mission can be accepted; failure is kept as two bit masks in
 * the parameters, and failure and expiry timers are kept in two collections keyed by mission id.
 * Login and logout walk every slot to resolve timeouts, expiry, auto-completion and stale
 * missions, and Lua scripts on NPCs and missions run for dialogue and abandon events.
 */
using System;
using System.Collections.Generic;


namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        /// <summary>
        /// Handles a use-item mission when the player uses nItemId; the mission's LogicID selects
        /// the use-item row. Rows with a RoleID other than -1 don't finish here. They reset PARAM_1
        /// and start listening for kill events, so the kill logic takes over. Rows with RoleID -1
        /// consume one item and complete the mission at once, but only if the deletion succeeds.
        /// </summary>
        private void OnMissionUseItem_OnUseItem(int nMissionId, int nItemId)
        {
            // A missing mission row or a missing use-item row ends the call silently; nothing is
            // sent to the client.
            Tab_MissionBase vInfo = DataInstance<Tab_MissionBase>.Instance.GetDataById(nMissionId);
            if (null == vInfo)
            {
                return;
            }

            Tab_MissionUseItem vItemInfo = DataInstance<Tab_MissionUseItem>.Instance.GetDataById(vInfo.LogicID);
            if (null == vItemInfo)
            {
                return;
            }

            // Using any item other than the configured one does nothing.
            if (vItemInfo.ItemID == nItemId)
            {
                if (-1 != vItemInfo.RoleID)
                {
                    SetMissionParam(nMissionId, (int)EMission_Param_Idx.PARAM_1, 0, true);
                    SetMissionCaredEvent(nMissionId, EMission_Event.MISSION_EVENT_KILL, true);
                }
                else
                {
                    // Completion waits on the deletion result, so a failed delete leaves the
                    // mission in its current state.
                    if (ItemOperator.DeleteItemById(this, nItemId, EItemDel.eIDT_OnMission, 1, true, true))
                    {
                        SetMissionState(nMissionId, EMission_State.MISSION_STATE_COMPLETE);
                        OnMissStateCompleted(vInfo);
                    }
                }
            }
        }

        /// <summary>
        /// Runs when a monster dies for a looting mission. It rolls a drop of the mission item when
        /// the monster matches and a drop item is set. A failed roll raises the user's
        /// MissionDropRate bonus, and a success resets the bonus to zero.
        /// </summary>
        private void OnMissionLootItem_OnKillObject(int nMissionId, int nMonsterId)
        {
            Tab_MissionBase vInfo = DataInstance<Tab_MissionBase>.Instance.GetDataById(nMissionId);
            if (null == vInfo)
            {
                return;
            }

            Tab_MissionLootItem vLootItemInfo = DataInstance<Tab_MissionLootItem>.Instance.GetDataById(vInfo.LogicID);
            if (null == vLootItemInfo)
            {
                return;
            }

            // NpcDateID is matched against the killed monster's id. ItemDataID -1 marks a row with
            // no drop item.
            if (vLootItemInfo.NpcDateID == nMonsterId && vLootItemInfo.ItemDataID != -1)
            {

                // A full bag ends the call before the roll, so neither the bonus nor the drop
                // changes; the client only gets a bag error.
                if (AvailableBagSize < 1)
                {
                    SendOperateResult(OperateResult.OR_ITEM_BAG_ERR);
                    return;
                }

                // The roll is compared with base rate plus bonus, in units where 1000000 is the
                // top of the range. Example: base 300000 and bonus 200000 need a roll below
                // 500000. After a miss the bonus becomes 300000, so the next kill needs a roll
                // below 600000.
                if (RandomHelper.Instance.Range(0, 1000000) < vLootItemInfo.ItemDropRate + MissionDropRate)
                {
                    ItemOperator.CreateItemToBag(this, vLootItemInfo.ItemDataID, 1, true, EItemSource.ES_Mission);
                    MissionDropRate = 0;
                }
                else if (vLootItemInfo.ItemDropRate > 0)
                {
                    // Only rows with a positive base rate build up the bonus. A zero rate still
                    // rolls, against the bonus alone, but never grows it.
                    MissionDropRate += 100000;
                }
            }
        }


        /// <summary>
        /// Re-syncs looting missions with the bag count of itemId after the bag changes. It writes
        /// the count into PARAM_1 of each held looting mission that targets this item, then moves
        /// the mission between accepted and complete. With type 1 the mission completes once the
        /// count reaches ItemCount. With any other type a count below ItemCount puts the mission
        /// back to accepted.
        /// </summary>
        public void RefLootMission(int type, int itemId)
        {
            for (int i = 0; i < Param_User.SMissionData.MAX_USER_MISSIONS; i++)
            {
                int nMissionId = this.GetCurMissionList()[i].MissionId;
                // A negative id marks an empty slot.
                if (nMissionId < 0)
                {
                    continue;
                }
                Tab_MissionBase vInfo = DataInstance<Tab_MissionBase>.Instance.GetDataById(nMissionId);
                if (null == vInfo)
                {
                    continue;
                }

                if (vInfo.LogicType != (int)EMission_Logic_Type.MISSION_LOGIC_TYPE_LOOTING_ITEM)
                {
                    continue;
                }
                Tab_MissionLootItem vLootItemInfo = DataInstance<Tab_MissionLootItem>.Instance.GetDataById(vInfo.LogicID);
                if (null == vLootItemInfo)
                {
                    continue;
                }

                // Only looting missions whose configured item is itemId are touched. Missions for
                // other items keep their progress.
                if (itemId != vLootItemInfo.ItemDataID)
                {
                    continue;
                }
                int count = this.GetItemBag().GetItemCountById(vLootItemInfo.ItemDataID);
                if (type == 1)
                {
                    // A mission already complete ends the whole scan. Any later slots that loot
                    // the same item are not visited.
                    if (GetCurMissionList()[i].State == (byte)EMission_State.MISSION_STATE_COMPLETE)
                    {
                        return;
                    }

                    SetMissionParam(this.GetCurMissionList()[i].MissionId, (int)EMission_Param_Idx.PARAM_1, count, true);
                    // Example: ItemCount 5 and 5 items in the bag sets PARAM_1 to 5 and completes
                    // the mission. OnMissStateCompleted then clears its start time and failure
                    // flags.
                    if (count >= vLootItemInfo.ItemCount)
                    {
                        SetMissionState(nMissionId, EMission_State.MISSION_STATE_COMPLETE);
                        OnMissStateCompleted(vInfo);
                    }
                }
                else
                {
                    // If the bag still holds the target amount, the scan ends and every later slot
                    // is left unchanged.
                    if (count >= vLootItemInfo.ItemCount)
                    {
                        return;
                    }
                    SetMissionParam(this.GetCurMissionList()[i].MissionId, (int)EMission_Param_Idx.PARAM_1, count, true);
                    SetMissionState(nMissionId, EMission_State.MISSION_STATE_ACCEPT);
                }
            }
        }


        /// <summary>
        /// Returns true if any entry in itemList has the given class and subclass and its own count
        /// is at least nCount. Counts of separate entries are not added together, so two stacks of
        /// 3 fail a check for 5.
        /// </summary>
        bool CheckItemCountByClass(Int32 nClassId, Int32 nSubClassId, Int32 nCount,List<SimpleItem> itemList)
        {
            for (Int32 i = 0; i < itemList.Count; i ++)
            {
                SimpleItem si = itemList[i];
                Int32 nItemId = si.ItemId;
                Int32 nItemCount = si.Count;
                
                Tab_CommonItem ItemInfo = DataInstance<Tab_CommonItem>.Instance.GetDataById(nItemId);
                
                if (ItemInfo.ClassID == nClassId && ItemInfo.SubClassID == nSubClassId )
                {
                    if (nItemCount >= nCount)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Gives the round logic for a round-config id and returns the config row through the out
        /// parameter. Both are null when nMissionSubId is -1 or has no row. The config can be
        /// non-null while the logic is null, when MissionRoundManager has nothing for its Type.
        /// </summary>
        public MissionRoundLogic GetMissionRoundLogic(int nMissionSubId, out Tab_MissionRoundConfig vMissionRoundConfig)
        {
            vMissionRoundConfig = null;

            if (nMissionSubId != -1)
            {
                vMissionRoundConfig = DataInstance<Tab_MissionRoundConfig>.Instance.GetDataById(nMissionSubId);
                if (vMissionRoundConfig != null)
                {
                    MissionRoundLogic mrl = MissionRoundManager.Instance.TryGet(vMissionRoundConfig.Type);
                    return mrl;
                }
            }

            return null;
        }

        /// <summary>
        /// The mission list is full only when no slot holds id -1. A single empty slot makes this
        /// false.
        /// </summary>
        public bool IsMissionFull()
        {
            for (int i = 0; i < Param_User.SMissionData.MAX_USER_MISSIONS; ++i)
            {
                if ((int)-1 == GetCurMissionList()[i].MissionId)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Counts occupied slots and returns true as soon as the count reaches
        /// MAX_USER_MISSIONS_NEED_RESULT. This limit can be lower than the total slot count, so the
        /// result can be true while free slots remain.
        /// </summary>
        public bool IsMissionFullByClientAccpet()
        {
            int nClientAccpetCount = 0;
            for (int i = 0; i < Param_User.SMissionData.MAX_USER_MISSIONS; ++i)
            {
                if ((int)-1 != GetCurMissionList()[i].MissionId)
                {
                    nClientAccpetCount += 1;
                }

                if (nClientAccpetCount >= Param_User.SMissionData.MAX_USER_MISSIONS_NEED_RESULT)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Negative ids are never held, so they are rejected before the slot search.
        /// </summary>
        public bool IsHaveMission(int nMissionId)
        {
            if (nMissionId < 0)
                return false;

            return -1 != GetMissionIndexById(nMissionId);
        }

        /// <summary>
        /// Tells whether any held mission belongs to round config nRoundConfigId, matched through
        /// the mission's SubId. A matching mission in abandoned state is cleared by Mission_Abandon
        /// and the search goes on. So calling this has the side effect of removing abandoned round
        /// missions.
        /// </summary>
        public bool IsHaveRoundMission(int nRoundConfigId)
        {
            if (nRoundConfigId < 0)
                return false;

            for (int i = 0; i < Param_User.SMissionData.MAX_USER_MISSIONS; i++)
            {
                // Slots whose mission id has no config row, empty ones included, are skipped.
                Tab_MissionBase tmb = DataInstance<Tab_MissionBase>.Instance.GetDataById(GetCurMissionList()[i].MissionId);
                if (tmb == null)
                    continue;

                if (nRoundConfigId == tmb.SubId)
                {
                    if (EMission_State.MISSION_STATE_ABANDON == GetMissionState(tmb.Id))
                        Mission_Abandon(tmb.Id);
                    else
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Abandons every held mission whose SubId equals nRoundConfigId, not just the first one.
        /// Each goes through the full Mission_Abandon path, including its script and timer removal.
        /// </summary>
        public void DelHaveRoundMission(int nRoundConfigId)
        {
            if (nRoundConfigId < 0)
                return ;

            for (int i = 0; i < Param_User.SMissionData.MAX_USER_MISSIONS; i++)
            {
                Tab_MissionBase tmb = DataInstance<Tab_MissionBase>.Instance.GetDataById(GetCurMissionList()[i].MissionId);
                if (tmb == null)
                    continue;

                if (nRoundConfigId == tmb.SubId)
                    Mission_Abandon(tmb.Id);
            }
        }

        /// <summary>
        /// Done means the commit flag in the mission data. Completion alone doesn't set it, only
        /// SetMissionHaveDone or SetMissionCommitHaveDone.
        /// </summary>
        bool IsMissionHaveDone(int nMissionId)
        {
            return GetMissionData().IsMissionCommit(nMissionId);
        }

        /// <summary>
        /// Returns the first slot holding nMissionId, or -1. Passing -1 returns the first empty
        /// slot, since empty slots also hold -1.
        /// </summary>
        public int GetMissionIndexById(int nMissionId)
        {
            for (int i = 0; i < Param_User.SMissionData.MAX_USER_MISSIONS; i++)
            {
                if (nMissionId == this.GetCurMissionList()[i].MissionId)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Same search as GetMissionIndexById, but returns the unit itself or null. Callers must
        /// check for null.
        /// </summary>
        SMDMissionUnit GetMissionUnitById(int nMissionId)
        {
            for (int i = 0; i < Param_User.SMissionData.MAX_USER_MISSIONS; i++)
            {
                if (nMissionId == this.GetCurMissionList()[i].MissionId)
                {
                    return this.GetCurMissionList()[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Decides whether nMissionId may be accepted. The checks run in a fixed order and the
        /// first that fails gives the result: held (FULL), missing config (DISABLE), non-loop
        /// already committed (HAVE_DONE), level, prerequisite, required items, then change-job
        /// level for the two change-job ids. A held mission in abandoned state is cleared first and
        /// then checked like a new one.
        /// </summary>
        EMission_Check_Result CheckMissionState(int nMissionId)
        {
            if (IsHaveMission(nMissionId))
            {
                // 已放弃的任务，直接清除
                if (EMission_State.MISSION_STATE_ABANDON == GetMissionState(nMissionId))
                    Mission_Abandon(nMissionId);
                else
                    return EMission_Check_Result.MISSION_CHECK_FULL;    // 有此任务，切任务非重复任务（重复任务已经放弃掉了）
            }

            Tab_MissionBase vInfo = DataInstance<Tab_MissionBase>.Instance.GetDataById(nMissionId);
            if (null == vInfo)
            {
                return EMission_Check_Result.MISSION_CHECK_DISABLE;
            }

            Tab_MissionLimit vLimitInfo = DataInstance<Tab_MissionLimit>.Instance.GetDataById(vInfo.LimitID);
            if (null == vLimitInfo)
            {
                return EMission_Check_Result.MISSION_CHECK_DISABLE;
            }

            // Loop missions skip the committed check and can be taken again after they are done.
            if (!vLimitInfo.IsLoop)
            {
                if (IsMissionHaveDone(nMissionId))
                {
                    return EMission_Check_Result.MISSION_CHECK_HAVE_DONE; //已完成不可重复任务
                }
            }

            // Example: a side mission with LowLevel 30 is refused at level 29, while a main
            // mission with the same row is allowed.
            if (Level < vLimitInfo.LowLevel && vInfo.MissionType != (int)EMISSION_TYPES.MISSION_TYPE_MAIN)
            {
                return EMission_Check_Result.MISSION_CHECK_DISABLE;     // 等级不满足,主线任务不受限制
            }

            if (-1 != vLimitInfo.PreMission)
            {
                if (!IsMissionHaveDone(vLimitInfo.PreMission))
                {
                    return EMission_Check_Result.MISSION_CHECK_DISABLE; // 前置任务未完成
                }
            }
            
            // ItemNeed -1 means no item is required. Otherwise the bag must hold at least
            // ItemCount of it, and the items are only counted here, not taken.
            if (-1 != vLimitInfo.ItemNeed)
            {
                if (this.GetItemBag().GetItemCountById(vLimitInfo.ItemNeed) < vLimitInfo.ItemCount)
                {
                    return EMission_Check_Result.MISSION_CHECK_DISABLE; // 需要道具不够
                }
            }

            // These compare vLimitInfo.Id, the limit row id, with the change-job mission ids. The
            // first needs ChangeJobLevel of at least 6, the second at least 7.
            if (vLimitInfo.Id == (int)EMission_Id.MISSION_ID_CHANGE_JOB_ONE)
            {
                if (ChangeJobLevel < 6)
                {
                    return EMission_Check_Result.MISSION_CHECK_DISABLE;
                }
            }

            if (vLimitInfo.Id == (int)EMission_Id.MISSION_ID_CHANGE_JOB_TWO)
            {
                if (ChangeJobLevel < 7)
                {
                    return EMission_Check_Result.MISSION_CHECK_DISABLE;
                }
            }
            
            return EMission_Check_Result.MISSION_CHECK_SUCCESS;

        }

        /// <summary>
        /// Stores the commit flag for nMissionId in mission data and tells the client. showDialogue
        /// is passed through to the client message unchanged.
        /// </summary>
        void SetMissionHaveDone(int nMissionId, bool bDone,bool showDialogue = true)
        {
            GetMissionData().SetMissionCommit(nMissionId, bDone);
            
            GC_Sync_MissionCommitFlag msg = new GC_Sync_MissionCommitFlag();
            msg.MissionId = nMissionId;
            msg.commited = bDone;
            msg.showDialogue = showDialogue;
            GetPlayer().SendMessage(msg);
        }

        /// <summary>
        /// Runs the same steps as SetMissionHaveDone: store the commit flag, then send
        /// GC_Sync_MissionCommitFlag with the same fields.
        /// </summary>
        void SetMissionCommitHaveDone(int nMissionId, bool bDone, bool showDialogue = true)
        {
            GetMissionData().SetMissionCommit(nMissionId, bDone);
            GC_Sync_MissionCommitFlag msg = new GC_Sync_MissionCommitFlag();
            msg.MissionId = nMissionId;
            msg.commited = bDone;
            msg.showDialogue = showDialogue;
            GetPlayer().SendMessage(msg);
        }

        /// <summary>
        /// Sets state by mission id. If the mission isn't held, nothing changes and nothing is
        /// sent.
        /// </summary>
        public void SetMissionState(int nMissionId, EMission_State eMissionState, int nSelectNum = 1)
        {
            int idx = GetMissionIndexById(nMissionId);
            if (0 <= idx && idx < GetCurMissionList().Count)
            {
                SetMissionState(GetCurMissionList()[idx], eMissionState, nSelectNum);
            }
        }

        /// <summary>
        /// Acts only when the state really changes. Setting the state it already has sends no
        /// message and doesn't mark data dirty. On a change, the client gets the new state with the
        /// unit's current PARAM_SELECTED_NUM.
        /// </summary>
        void SetMissionState(SMDMissionUnit vMissionUnit, EMission_State eMissionState, int nSelectNum = 1)
        {
            EMission_State eOldState = (EMission_State)vMissionUnit.State;
            Int32 nSelectedNumb = vMissionUnit.Param[(byte)EMission_Param_Idx.PARAM_SELECTED_NUM];
            if (eOldState != eMissionState)
            {
                vMissionUnit.State = (byte)eMissionState;

                if (nSelectedNumb != nSelectNum)
                {
                    vMissionUnit.Param[(byte)EMission_Param_Idx.PARAM_SELECTED_NUM] = nSelectedNumb;
                }

                // Marking dirty is what gets the changed unit saved. Writing State without it
                // would leave the change unsaved.
                MarkMissionDataDirty();

                #region 向Client发送任务状态更改消息
                GC_SetMissionState msg = new GC_SetMissionState();
                msg.MissionId = vMissionUnit.MissionId;
                msg.State = vMissionUnit.State;
                msg.SelectNum = vMissionUnit.Param[(byte)EMission_Param_Idx.PARAM_SELECTED_NUM];
                GetPlayer().SendMessage(msg);
                #endregion 向Client发送任务状态更改消息
            }
        }

        /// <summary>
        /// Sets a parameter by mission id. If the mission isn't held, the call is ignored.
        /// </summary>
        public void SetMissionParam(int nMissionId, int nParamIdx, int nValue, bool bNotify = true)
        {
            int idx = GetMissionIndexById(nMissionId);
            if (0 <= idx && idx < GetCurMissionList().Count)
            {
                SetMissionParam(GetCurMissionList()[idx], nParamIdx, nValue, bNotify);
            }
        }

        //接收从login server上拉的任务单元
        public void SetMissionUnit(SMDMissionUnit vUnit)
        {
            // Copies every parameter of an incoming unit onto the held unit of the same mission id
            // without per-parameter client messages, then copies Flag. If the mission isn't held,
            // nothing is copied.
            int idx = GetMissionIndexById(vUnit.MissionId);
            if (0 <= idx && idx < GetCurMissionList().Count)
            {
                SMDMissionUnit vMissionUnit = GetCurMissionList()[idx];
                for (int i = 0 ; i < vUnit.Param.Count ; i++)
                {
                    SetMissionParam(vMissionUnit, i, vUnit.Param[i], false);
                }

                vMissionUnit.Flag = vUnit.Flag;
                LogSystem.Team.Error("Team Member Flag = " + vMissionUnit.Flag + " | " + vUnit.Param[12]);
            }
            // Runs whether or not the mission is held. It restamps the start time with the current
            // server time and records it for failure timing.
            SetMissionTime(vUnit.MissionId);
        }

        /// <summary>
        /// Values holds one row per parameter: column 0 is the index, column 1 the value. Example:
        /// {{3,10},{5,0}} sets parameter 3 to 10 and parameter 5 to 0, with no client messages. An
        /// array with fewer than two columns changes nothing.
        /// </summary>
        public void SetMissionParams(int nMissionId, int[,] Values)
        {
            int idx = GetMissionIndexById(nMissionId);
            if (0 <= idx && idx < GetCurMissionList().Count)
            {
                SMDMissionUnit vMissionUnit = GetCurMissionList()[idx];
                for (int i = 0; i < Values.GetLength(0); i++)
                {
                    if (Values.GetLength(1) > 1)
                    {
                        int nParamIdx = Values[i, 0];
                        int nValue = Values[i, 1];
                        SetMissionParam(vMissionUnit, nParamIdx, nValue, false);
                    }
                }
            }
        }

        /// <summary>
        /// Writes one parameter. Indexes outside the array are ignored, and a value equal to the
        /// stored one does nothing, so no dirty mark and no message. Only real changes are saved
        /// and, if bNotify is set, sent to the client.
        /// </summary>
        public void SetMissionParam(SMDMissionUnit vMissionUnit, int nParamIdx, int nValue,bool bNotify)
        {
            if (0 <= nParamIdx && nParamIdx < vMissionUnit.Param.Count)
            {
                if (vMissionUnit.Param[nParamIdx] != nValue)
                {
                    vMissionUnit.Param[nParamIdx] = nValue;
                    MarkMissionDataDirty();

                    if (bNotify)
                    {
                        GC_SetMissionParam msg = new GC_SetMissionParam();
                        msg.MissionId = vMissionUnit.MissionId;
                        msg.ParamIndex = nParamIdx;
                        msg.ParamValue = nValue;
                        GetPlayer().SendMessage(msg);
                    }
                }
            }
        }

        /// <summary>
        /// Reads one parameter. It returns 0 when the mission isn't held or the index is out of
        /// range, so 0 can't tell a missing mission from a stored zero.
        /// </summary>
        public int GetMissionParam(int nMissionId, int nParamIdx)
        {
            int idx = GetMissionIndexById(nMissionId);
            if (0 <= idx && idx < GetCurMissionList().Count)
            {
                SMDMissionUnit vMissionUnit = GetCurMissionList()[idx];
                if (0 <= nParamIdx && nParamIdx < vMissionUnit.Param.Count)
                {
                    return vMissionUnit.Param[nParamIdx];
                }
            }
            return 0;
        }

        /// <summary>
        /// Turns listening for one event type on or off for a held mission through the mission-data
        /// flag setters. Event types not in the switch change nothing.
        /// </summary>
        public void SetMissionCaredEvent(int nMissionId, EMission_Event eEvent, bool bFlag = true)
        {
            int idx = GetMissionIndexById(nMissionId);
            if (0 <= idx && idx < Param_User.SMissionData.MAX_USER_MISSIONS)
            {
                SMDMissionUnit vMissionUnit = GetCurMissionList()[idx];

                switch (eEvent)
                {
                    case EMission_Event.MISSION_EVENT_KILL:
                        GetMissionData().SetFlags_KillObject(vMissionUnit, bFlag);
                        break;
                    case EMission_Event.MISSION_EVENT_TEAM_KILL:
                        GetMissionData().SetFlag_TeamKillMonster(vMissionUnit, bFlag);
                        break;
                    case EMission_Event.MISSION_EVENT_ENTER:
                        GetMissionData().SetFlags_EnterArea(vMissionUnit, bFlag);
                        break;
                    case EMission_Event.MISSION_EVENT_ITEM_CHANGE:
                        GetMissionData().SetFlags_ItemChange(vMissionUnit, bFlag);
                        break;
                    case EMission_Event.MISSION_EVENT_LEVEL_UP:
                        GetMissionData().SetFlags_LevelUp(vMissionUnit, bFlag);
                        break;
                    case EMission_Event.MISSION_EVENT_COLLECTION:
                        GetMissionData().SetFlags_CollectItem(vMissionUnit, bFlag);
                        break;
                    case EMission_Event.MISSION_EVENT_USE_ITEM:
                        GetMissionData().SetFlags_UseItem(vMissionUnit, bFlag);
                        break;
                    case EMission_Event.MISSION_EVENT_PUZZLE:
                        GetMissionData().SetFlags_Puzzle(vMissionUnit, bFlag);
                        break;
                    case EMission_Event.MISSION_EVENT_TEAM_COLLECTION:
                        GetMissionData().SetFlags_TeamCollect(vMissionUnit, bFlag);
                        break;
                    case EMission_Event.MISSION_EVENT_COPY_SCENE:
                        GetMissionData().SetFlags_CopyScene(vMissionUnit, bFlag);
                        break;
                    case EMission_Event.MISSION_EVENT_GUIDE:
                        GetMissionData().SetFlags_Guide(vMissionUnit, bFlag);
                        break;
                    case EMission_Event.MISSION_EVENT_ATTACK:
                        GetMissionData().SetFlags_Attacks(vMissionUnit, bFlag);
                        break;
                    case EMission_Event.MISSION_EVENT_ATTRIBUTE:
                        GetMissionData().SetFlags_Attribute(vMissionUnit, bFlag);
                        break;
                    case EMission_Event.MISSION_EVENT_ROUND:
                        GetMissionData().SetFlags_Round(vMissionUnit, bFlag);
                        break;
                }
            }
        }

        /// <summary>
        /// Deletes by mission id. It returns false only when the mission isn't held.
        /// </summary>
        public bool DelMissionById(int nMissionId, bool bIsCallByTeam = false)
        {
            int nIdx = GetMissionIndexById(nMissionId);
            if (-1 != nIdx)
            {
                return DelMissionByIdx(nIdx, bIsCallByTeam);
            }
            return false;
        }

        /// <summary>
        /// Clears one slot. The client is told first and the team is told next, both using the
        /// unit's mission id before CleanUpMissionUnit clears it. With bIsCallByTeam set, a
        /// deletion that came from a team member is not passed on again. It returns true even when
        /// nIdx is out of range and nothing was done.
        /// </summary>
        bool DelMissionByIdx(int nIdx, bool bIsCallByTeam)
        {
            if (0 <= nIdx && nIdx < Param_User.SMissionData.MAX_USER_MISSIONS)
            {
                SMDMissionUnit vMissionUnit = GetCurMissionList()[nIdx];
                GC_DelMission delMsg = new GC_DelMission();
                delMsg.missionId = vMissionUnit.MissionId;
                GetPlayer().SendMessage(delMsg);

                if (!bIsCallByTeam)
                {
                    DelMissionToTeamMember(vMissionUnit.MissionId);
                }

                GetMissionData().CleanUpMissionUnit(vMissionUnit);
            }
            return true;
        }

        /// <summary>
        /// An unheld mission reads as MISSION_STATE_NONE.
        /// </summary>
        public EMission_State GetMissionState(int nMissionId)
        {
            int idx = GetMissionIndexById(nMissionId);
            if (0 <= idx && idx < Param_User.SMissionData.MAX_USER_MISSIONS)
            {
                return (EMission_State)GetCurMissionList()[idx].State;
            }
            return EMission_State.MISSION_STATE_NONE;
        }

        /// <summary>
        /// Puts nMissionId into the first empty slot. It returns false if the mission is already
        /// held or no slot is free. After the id is written, the selected number, failure
        /// conditions, expiry and accept time are set up. These lookups find the mission by its id,
        /// so the id must be written first.
        /// </summary>
        public bool AddMission(int nMissionId, bool bIsCallByTeam, bool bNotify = true, int nSelectNum = 1)
        {
            int idx = GetMissionIndexById(nMissionId);
            if (-1 != idx)
            {
                return false;
            }

            for (int i = 0; i < Param_User.SMissionData.MAX_USER_MISSIONS; i++)
            {
                SMDMissionUnit vMissionUnit = GetCurMissionList()[i];
                if (vMissionUnit.MissionId == -1)  // 暂定nMissionId为-1为空
                {
                    idx = i;
                    break;
                }
            }
            // 任务空间用完
            if (-1 == idx)
            {
                return false;
            }

            // Marked dirty before the slot is filled. Later parameter writes mark it again only
            // when a value changes.
            MarkMissionDataDirty();

            SMDMissionUnit vInfo = GetCurMissionList()[idx];
            vInfo.MissionId = nMissionId;
            // Sent with notify on, so the client gets this parameter message before the
            // GC_AddMission message below.
            SetMissionParam(vInfo, (int)EMission_Param_Idx.PARAM_SELECTED_NUM, nSelectNum, true);
            RegisterMissionFailed(vInfo);
            RegisterMissionExpire(vInfo);

            SetMissionAcceptTime(nMissionId);

            if (bNotify)
            {
                GC_AddMission msg = new GC_AddMission();
                msg.missionUnit = vInfo;
                GetPlayer().SendMessage(msg);
            }
            if (!bIsCallByTeam) {
                AcceptMissionToTeamMember(nMissionId);
            }

            return true;
        }

        // default event, 直接打开脚本，不会带任何对话
        public void PushCommandDefaultEvent(Obj_Monster npc)
        {
            if (npc != null)
            {
                if (npc.ScriptId != -1)
                {
                    npc.GetScene().GetLuaInterface().ExeScript(npc.ScriptId, "OnDefaultEvent", new object[] { GetScene(), this.ObjId, npc.ObjId });
                }
            }
        }

        /// <summary>
        /// Runs an NPC script's dialogue handler for eventId and index. IdExecutingScript and
        /// IdInteractingNpc hold the script and NPC only while the script runs and are reset to -1
        /// after it. LastDialogNpc keeps the NPC id afterwards. When index is 99999 the default
        /// handler is called instead of OnEventRequest, with the same arguments.
        /// </summary>
        public void PushCommandEventRequest(int npcId, int eventId, int index)
        {
            // An id that isn't an Obj_Monster in this scene gives null, and nothing runs.
            Obj_Monster npc = GetScene().GetObjById(npcId, true) as Obj_Monster;
            if (npc != null)
            {
                if (npc.ScriptId != -1)
                {
                    IdExecutingScript = npc.ScriptId;
                    IdInteractingNpc = npcId;
                    LastDialogNpc = npcId;
                    if (index == 99999)
                    {
                        GetScene().GetLuaInterface().ExeScript(npc.ScriptId, "OnDefaultEvent", new object[] { GetScene(), this.ObjId, npc.ObjId, eventId, index });
                    }
                    else 
                    {
                        GetScene().GetLuaInterface().ExeScript(npc.ScriptId, "OnEventRequest", new object[] { GetScene(), this.ObjId, npc.ObjId, eventId, index });
                    }
                    IdExecutingScript = -1;
                    IdInteractingNpc = -1;
                }
            }
        }

        /// <summary>
        /// Runs OnCommonEvent of script nIdScript with the scene, this user's object id and nIdx.
        /// Nothing runs when the user has no scene.
        /// </summary>
        public void PushCommandCommonEvent(int nIdScript, int nIdx)
        {
            Scene vScene = GetScene();
            if (null != vScene)
            {
                vScene.GetLuaInterface().ExeScript(nIdScript, "OnCommonEvent", new object[] { GetScene() , this.ObjId, nIdx });
            }
        }
        
        /// <summary>
        /// Cleanup after a mission reaches complete state. The listed mission ids send impact
        /// 501003 to this user. A dimension set on accept is cancelled with the row's commit delay,
        /// and a shape change ends. Then the start time, its failure timer and the failure-occurred
        /// flags are cleared.
        /// </summary>
        public void OnMissStateCompleted(Tab_MissionBase vInfo)
        {
            if (null != vInfo)
            {
                switch (vInfo.Id)
                {
                    case (int)EMission_Id.MISSION_ID_MAIN_FINISH:
                    case (int)EMission_Id.MISSION_ID_GUIDE_1ST_END:
                    case (int)EMission_Id.MISSION_ID_GUIDE_2ND_END:
                    case (int)EMission_Id.MISSION_ID_REPLAY_GUIDE_END:
                    case (int)EMission_Id.MISSION_FIRST_GET_BIAN_SHEN:
                        Impact_Core.Instance.SendImpactToUnit(this, 501003, -1, -1, -1);
                        break;
                }

                if (vInfo.DimChangeOnAccept != -1)
                {
                    CancleDimensionId(vInfo.DelayAffterCommit);
                }
                if (vInfo.BianShenId != -1)
                {
                    OnBianShenEnd();
                }
                ClearMissionTime(vInfo.Id);
                // GetMissionUnitById can return null here, and ClearMissionFailedFlag skips a null
                // unit.
                ClearMissionFailedFlag(GetMissionUnitById(vInfo.Id));
            }
        }

        /// <summary>
        /// Tells whether a mission-granting item may be used. It fails when no slot is free, when
        /// the mission is held, or when it is a committed non-loop mission, and sends the matching
        /// result to the client. Any other CheckMissionState result, DISABLE included, still counts
        /// as usable. CheckMissionState can run twice here, and its first run may already clear an
        /// abandoned copy of the mission.
        /// </summary>
        public bool ItemMissionCanUse(int nMissionId)
        {
            bool bRet = true;

            if (IsMissionFull())
            {
                SendOperateResult(OperateResult.OR_MISSION_FULL);
                bRet = false;                
            }
            else if (CheckMissionState(nMissionId) == EMission_Check_Result.MISSION_CHECK_FULL)
            {
                //当前已经获得了此任务
                SendOperateResult(OperateResult.OR_MISSION_COMPLETED);
                bRet = false;
            }
            else if (CheckMissionState(nMissionId) == EMission_Check_Result.MISSION_CHECK_HAVE_DONE)
            {
                //对于不可重复已经完成的任务
                SendOperateResult(OperateResult.OR_MISSION_HAVE_DONE);
                bRet = false;
            }
            
            return bRet;
        }

        /// <summary>
        /// Forces nMissionId to be accepted. If it is held, its state goes back to accepted. Every
        /// uncommitted prerequisite up the chain is completed, and then OnMissionAccept runs for
        /// it.
        /// </summary>
        public void MissionOperationForGM(int nMissionId)
        {
            Tab_MissionBase vMBase = DataInstance<Tab_MissionBase>.Instance.GetDataById(nMissionId);
            if (null == vMBase)
                return;

            List<SMDMissionUnit> curMiList = GetCurMissionList();
            for (int nMi = 0; nMi < curMiList.Count; nMi++)
            {
                if (curMiList[nMi].MissionId == nMissionId)
                {
                    SetMissionState(nMissionId, EMission_State.MISSION_STATE_ACCEPT);
                    break;
                }
            }

            CompleteAllMissionBeforeId(nMissionId);
            OnMissionAccept(nMissionId, false, 1);
        }

        /// <summary>
        /// Walks the prerequisite chain backwards from nMissionId, completing each prerequisite
        /// until it reaches one already committed or a mission with no prerequisite. Example: C
        /// needs B and B needs A, nothing committed. B is completed first, then the call recurses
        /// on B and completes A.
        /// </summary>
        void CompleteAllMissionBeforeId(int nMissionId)
        {
            Tab_MissionBase vMBase = DataInstance<Tab_MissionBase>.Instance.GetDataById(nMissionId);
            if (null == vMBase)
                return;

            Tab_MissionLimit vMLimit = DataInstance<Tab_MissionLimit>.Instance.GetDataById(vMBase.LimitID);
            if (null == vMLimit || -1 == vMLimit.PreMission)
                return;

            if (IsMissionHaveDone(vMLimit.PreMission))
                return;

            OnMissionComplete(vMLimit.PreMission, -1, false, false, 1);

            Tab_MissionBase vMBase2 = DataInstance<Tab_MissionBase>.Instance.GetDataById(vMLimit.PreMission);
            if (null == vMBase2)
                return;

            // A row that names itself as its own prerequisite stops here, so the recursion can't
            // loop on it.
            if (nMissionId == vMLimit.PreMission)
                return;

            CompleteAllMissionBeforeId(vMLimit.PreMission);
        }

        #region 任务流程控制
        /// <summary>
        /// PARAM_FAILED_CHECK is a bit mask of failure conditions this mission watches. Type 2 sets
        /// bit 1&lt;&lt;2 = 4. The type must stay below 32 for the shift to reach its own bit.
        /// </summary>
        void RegisterMissionFailedFlag(SMDMissionUnit vMissionUnit, int nFailedType)
        {
            vMissionUnit.Param[(int)EMission_Param_Idx.PARAM_FAILED_CHECK] |=  1 << nFailedType;
        }

        bool IsRegMissionFailedFlag(SMDMissionUnit vMissionUnit, int nFailedType)
        {
            return (vMissionUnit.Param[(int)EMission_Param_Idx.PARAM_FAILED_CHECK] & (1 << nFailedType)) != 0;
        }

        /// <summary>
        /// Expiry is kept as a marker value in PARAM_EXPIRE_FLAG, not as a bit.
        /// </summary>
        bool IsRegExpireFlag(SMDMissionUnit vMissionUnit)
        {
            return vMissionUnit.Param[(int)EMission_Param_Idx.PARAM_EXPIRE_FLAG] == (int)EMISSION_EXPIRE_FLAG.MISSION_EXPIRE_FALG;
        }

        void RegMissionExpireFlag(SMDMissionUnit vMissionUnit)
        {
            vMissionUnit.Param[(int)EMission_Param_Idx.PARAM_EXPIRE_FLAG] = (int)EMISSION_EXPIRE_FLAG.MISSION_EXPIRE_FALG;
        }

        /// <summary>
        /// PARAM_FAILED_FLAG is a second mask of conditions that have already happened.
        /// CheckMissionFailed compares how many bits it has against the configured count.
        /// </summary>
        void SetMissionFlagFailedFlag(SMDMissionUnit vMissionUnit, int nFailedType)
        {
            vMissionUnit.Param[(int)EMission_Param_Idx.PARAM_FAILED_FLAG] |= 1 << nFailedType;
        }

        void ClearMissionFailedFlag(SMDMissionUnit vMissionUnit)
        {
            if(null != vMissionUnit)
                vMissionUnit.Param[(int)EMission_Param_Idx.PARAM_FAILED_FLAG] = 0;
        }

        bool IsSetMissionFlagFailedFlag(SMDMissionUnit vMissionUnit, int nFailedType)
        {
            return (vMissionUnit.Param[(int)EMission_Param_Idx.PARAM_FAILED_FLAG] & (1 << nFailedType)) != 0;
        }

        /// <summary>
        /// Sets a watched bit for each failure condition listed in the mission's failed row.
        /// Entries of -1, missing conditions and types outside 0 to MISSION_FAILED_MAX-1 are
        /// skipped. Missions with FailedID -1 watch nothing.
        /// </summary>
        void RegisterMissionFailed(SMDMissionUnit vMissionUnit)
        {
            int nMissionId = vMissionUnit.MissionId;
            Tab_MissionBase vMissionInfo = DataInstance<Tab_MissionBase>.Instance.GetDataById(nMissionId);
            if (null != vMissionInfo)
            {
                if (vMissionInfo.FailedID != -1)
                {
                    Tab_MissionFailedBase vFailedInfo = DataInstance<Tab_MissionFailedBase>.Instance.GetDataById(vMissionInfo.FailedID);
                    if(null == vFailedInfo)
                        return;
                    for (int i = 0; i < vFailedInfo.FailedIDList.Count; i++)
                    {
                        int nFaildLogicId = vFailedInfo.FailedIDList[i];
                        if (-1 == nFaildLogicId)
                            continue;

                        Tab_MissionFailedCondition vLogicInfo = DataInstance<Tab_MissionFailedCondition>.Instance.GetDataById(nFaildLogicId);
                        if (null == vLogicInfo || vLogicInfo.Type < 0 ||
                                vLogicInfo.Type >= (int)EMISSION_TIMEOUT_CHECK.MISSION_FAILED_MAX)
                            continue;

                        RegisterMissionFailedFlag(vMissionUnit, vLogicInfo.Type);
                    }
                }
            }
        }

        /// <summary>
        /// Missions with an ExpireType other than -1 get the expire marker and join the expiry
        /// check collection.
        /// </summary>
        void RegisterMissionExpire(SMDMissionUnit vMissionUnit)
        {
            int nMissionId = vMissionUnit.MissionId;
            Tab_MissionBase vMissionInfo = DataInstance<Tab_MissionBase>.Instance.GetDataById(nMissionId);
            if (null != vMissionInfo)
            {
                if (vMissionInfo.ExpireType != -1)
                {
                    RegMissionExpireFlag(vMissionUnit);
                    AddMissionExpireTimeCheck(vMissionUnit.MissionId);
                }
            }
        }

        /// <summary>
        /// The mission fails once the number of happened-condition bits reaches FailedCount.
        /// Example: FailedCount 2 with bits 1 and 3 set returns true at i = 3. A FailedCount of 0
        /// or less returns true on the first pass, before any bit is counted. A FailedID of -1
        /// never fails.
        /// </summary>
        bool CheckMissionFailed(SMDMissionUnit vMissionUnit)
        {
            Tab_MissionBase vMissionInfo = DataInstance<Tab_MissionBase>.Instance.GetDataById(vMissionUnit.MissionId);
            if (vMissionInfo.FailedID != -1)
            {
                Tab_MissionFailedBase vFailedInfo = DataInstance<Tab_MissionFailedBase>.Instance.GetDataById(vMissionInfo.FailedID);
                if (null == vFailedInfo)
                    return false;

                int nTotalFailedFlag = vFailedInfo.FailedCount;
                int nStatisticsCount = 0;
                for (int i = 0; i < (int)EMISSION_TIMEOUT_CHECK.MISSION_FAILED_MAX; i++ )
                {
                    nStatisticsCount += IsSetMissionFlagFailedFlag(vMissionUnit, i) ? 1 : 0;
                    if (nStatisticsCount >= nTotalFailedFlag)
                    {
                        return true;
                    }
                }
            }

            return false;
        }
        #endregion


        /// <summary>
        /// On logout, each held mission that watches the logout condition and is neither abandoned
        /// nor complete gets that condition marked as happened. If that reaches the failure count,
        /// the mission is failed, which sets its state to abandoned.
        /// </summary>
        public void MissionOnLogout()
        {
            for (int i = 0; i < Param_User.SMissionData.MAX_USER_MISSIONS; i++)
            {
                SMDMissionUnit vMissionUnit = GetCurMissionList()[i];
                if (vMissionUnit.MissionId != (int)-1)
                {
                    if (IsRegMissionFailedFlag(vMissionUnit, (int)EMISSION_TIMEOUT_CHECK.MISSION_FAILED_LOGOUT) &&
                            vMissionUnit.State != (byte)EMission_State.MISSION_STATE_ABANDON &&
                            vMissionUnit.State != (byte)EMission_State.MISSION_STATE_COMPLETE)
                    {
                        SetMissionFlagFailedFlag(vMissionUnit, (int)EMISSION_TIMEOUT_CHECK.MISSION_FAILED_LOGOUT);
                        if (CheckMissionFailed(vMissionUnit))
                        {
                            MissionFailed(vMissionUnit.MissionId);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// On login, first syncs section rewards and main-line progress, then sends the whole
        /// mission data to the client. After that each held slot goes through offline timeout,
        /// expiry, removal when its config is gone, auto-completion and round cooldown, in that
        /// order. The one-time report mission is handled last.
        /// </summary>
        public void MissionOnLogin()
        {
            SyncMissionSectionReward();      // 检查任务节奖励同步
            SyncMissionSectionProc(true);   // 同步主线任务节进度

            //向客户端同步任务数据
            if (null != m_Player)
            {
                // This full list is sent before the slot loop, so changes made below reach the
                // client as separate messages.
                GC_Sync_MissionList msg = new GC_Sync_MissionList();
                msg.missionData = GetMissionData().Data;
                m_Player.SendMessage(msg);
            }

            for (int i = 0; i < Param_User.SMissionData.MAX_USER_MISSIONS; i++)
            {
                SMDMissionUnit vMissionUnit = GetCurMissionList()[i];
                if(null == vMissionUnit || vMissionUnit.MissionId == (int)-1)
                    continue;
                //下线超时判断
                if (IsRegMissionFailedFlag(vMissionUnit, (int)EMISSION_TIMEOUT_CHECK.MISSION_FAILED_OFFLINE_TIME_OUT) &&
                        vMissionUnit.State != (byte)EMission_State.MISSION_STATE_ABANDON &&
                        vMissionUnit.State != (byte)EMission_State.MISSION_STATE_COMPLETE)
                {
                    // A timeout that passed while offline counts as a happened condition and may
                    // fail the mission. Otherwise the stored start time, if non-zero, is put back
                    // into the failure timer.
                    if (CheckMissionTimeOut(vMissionUnit))
                    {
                        SetMissionFlagFailedFlag(vMissionUnit, (int)EMISSION_TIMEOUT_CHECK.MISSION_FAILED_OFFLINE_TIME_OUT);
                        if (CheckMissionFailed(vMissionUnit))
                        {
                            MissionFailed(vMissionUnit.MissionId);
                            ClearMissionTime(vMissionUnit.MissionId);
                        }
                    }
                    else
                    {
                        long nFailedTime = GetMissionTime(vMissionUnit.MissionId);
                        if (0 < nFailedTime)
                        {
                            AddMissionFailedTimeCheck(vMissionUnit.MissionId, nFailedTime);
                        }
                    }
                }

                //到期超时判断
                if (IsRegExpireFlag(vMissionUnit))
                {
                    // An expired mission is abandoned. One still in date goes back into the expiry
                    // check collection, which is not carried over from the last session.
                    if (CheckMissionExpire(vMissionUnit.MissionId))
                    {
                        Mission_Abandon(vMissionUnit.MissionId);
                    }
                    else
                    {
                        AddMissionExpireTimeCheck(vMissionUnit.MissionId);
                    }
                }

                // A held mission with no config row is deleted from its slot, and the remaining
                // checks are skipped for it.
                Tab_MissionBase vInfo = DataInstance<Tab_MissionBase>.Instance.GetDataById(vMissionUnit.MissionId);
                if (null == vInfo)
                {
                    DelMissionByIdx(i, false);
                    continue;
                }

                // Exploration missions complete as soon as they are seen in accepted state.
                // Level-up missions complete if LevelUp_CheckComplete says so. Here the state is
                // set directly, without OnMissStateCompleted.
                if (vMissionUnit.State == (int)EMission_State.MISSION_STATE_ACCEPT)
                {
                    //升级经验任务
                    bool bCompleted = false;
                    switch ((EMission_Logic_Type)vInfo.LogicType)
                    {
                        case EMission_Logic_Type.MISSION_LOGIC_TYPE_EXPLOTATION:
                            bCompleted = true;
                            break;
                        case EMission_Logic_Type.MISSION_LOGIC_TYPE_LEVEL_UP:
                            bCompleted = LevelUp_CheckComplete(vMissionUnit.MissionId);
                            break;
                    }
                    if (bCompleted)
                    {
                        SetMissionState(vMissionUnit, EMission_State.MISSION_STATE_COMPLETE);
                    }
                }

                // Use-item missions in kill-all mode, and missions whose LogicType equals
                // TEN_TIMES_PRATISE_COUNT, are tied to a round cooldown through their SubId. They
                // are deleted when the round logic is missing, the cooldown has moved on, or they
                // are already complete.
                if ((vInfo.LogicType == (int)EMission_Logic_Type.MISSION_LOGIC_TYPE_USE_ITEM && vMissionUnit.Param[(int)EMission_Param_Idx.PARAM_LOGIC_TYPE] == MissionLogic_ItemUse.USE_ITEM_KILL_ALL)
                    || vInfo.LogicType == TEN_TIMES_PRATISE_COUNT)
                {
                    int nCoolDownSubId = vInfo.SubId;
                    if (nCoolDownSubId == -1)
                        continue;

                    Tab_MissionRoundConfig outConfig;
                    MissionRoundLogic vMissionRoundLogic = GetMissionRoundLogic(nCoolDownSubId, out outConfig);

                    // 不在冷却时间范围以内 或者 任务已完成  ， 删除“冷却时间任务”
                    if (vMissionRoundLogic == null || !vMissionRoundLogic.IsInSameCoolDown(this, nCoolDownSubId) || vMissionUnit.State == (int)EMission_State.MISSION_STATE_COMPLETE)
                        DelMissionByIdx(i, false);
                }
            }

            DealMission_1632();//处理补发任务
        }

        #region 处理补发战斗结算任务
        /// <summary>
        /// 处理补发战斗任务 1632
        /// </summary>
        public void DealMission_1632()
        {
            // The E_1632_1640 mission data value makes this run at most once. Any value above 0
            // means it has already been done.
            if (this.GetMissionMD(EMissionDataId.E_1632_1640)>0)
            {
            }
            else
            {
                Tab_MissionLimit t = DataInstance<Tab_MissionLimit>.Instance.GetDataById((int)EMission_Id.MISSION_ID_MAIN_REPORT);
                // The level check runs before the marker is written. A character below LowLevel of
                // the report mission's limit row is checked again on each later login until it is
                // high enough.
                if (this.Level < t.LowLevel)
                    return;
                this.SetMissionMD(EMissionDataId.E_1632_1640, 1);
                var curMiList = GetCurMissionList();
                for (int nMi = 0; nMi < curMiList.Count; nMi++)
                {
                    // If the report mission is held with a state above 0 it is left alone.
                    // Otherwise, whether it is missing or held at state 0, it is forced through
                    // MissionOperationForGM.
                    if (curMiList[nMi].MissionId == (int)EMission_Id.MISSION_ID_MAIN_REPORT)
                    {
                        if (curMiList[nMi].State > 0)
                        {
                            return;
                        }
                        break;
                    }
                }
                
                MissionOperationForGM((int)EMission_Id.MISSION_ID_MAIN_REPORT);
            }
        }
        #endregion


        #region 超时检查
        //使用记录的时间，判断失败的超时
        public bool OnMissionTimeOutCheck(int nMissionId)
        {
            int nIndex = GetMissionIndexById(nMissionId);
            if (-1 != nIndex)
            {
                SMDMissionUnit vMissionUnit = GetCurMissionList()[nIndex];
                SetMissionFlagFailedFlag(vMissionUnit, (int)EMISSION_TIMEOUT_CHECK.MISSION_FAILED_TIME_OUT);
                if (CheckMissionFailed(vMissionUnit))
                {
                    MissionFailed(vMissionUnit.MissionId);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Gives the mission up: the script's OnMissionAbandon runs while the mission is still
        /// held, the shape and dimension it gave end, and it leaves the list and its timers.
        /// </summary>
        public void Mission_Abandon(int nMissionId)
        {
            if (-1 == GetMissionIndexById(nMissionId))
            {
                return;
            }
            Scene vScene = GetScene();
            if (vScene != null)
            {
                // The abandon script runs while the mission is still in its slot, so the script
                // can still read its state and parameters.
                vScene.GetLuaInterface().ExeScript(GetMissionScriptId(nMissionId), ScriptDef.DEF_MISSION_ON_ABANDON, new object[] { vScene, this.ObjId, nMissionId });
            }
            // MissionFailed comes before DelMissionById, so the client gets the abandoned state
            // while the slot still holds the mission. The timer entries are also removed before
            // the slot is cleared.
            MissionFailed(nMissionId);
            RemoveMissionFailedCheck(nMissionId);
            RemoveMissionExpireTimeCheck(nMissionId);
            DelMissionById(nMissionId);
        }

        /// <summary>
        /// Sets the mission to abandoned but leaves it in its slot. It ends a shape change started
        /// by the mission and cancels a dimension set on accept. Removing the mission is left to
        /// the caller, or happens on a later abandon check.
        /// </summary>
        void MissionFailed(int nMissionId)
        {
            SetMissionState(nMissionId, EMission_State.MISSION_STATE_ABANDON);
            Tab_MissionBase vInfo = DataInstance<Tab_MissionBase>.Instance.GetDataById(nMissionId);
            if (null != vInfo)
            {
                if (vInfo.BianShenId != -1)
                {
                    OnBianShenEnd();
                }
                if (vInfo.DimChangeOnAccept != -1)
                {
                    CancleDimensionId();
                }
            }
        }
        #endregion

        #region 事件检查
        public void MissionOnEnterScene(int sceneclassId)
        {
            
        }

        /// <summary>
        /// 删除当前场景无效任务
        /// </summary>
        public void MissionOnLeavaScene()
        {
            int nSceneClassId = GetSceneClassID();
            Tab_SceneClass sceneInfo = DataInstance<Tab_SceneClass>.Instance.GetDataById(nSceneClassId);

            if (sceneInfo.Type == (int)SCENE_TYPE.ST_COPY_SCENE)
            {
                for (int i = 0; i < Param_User.SMissionData.MAX_USER_MISSIONS; i++)
                {
                    SMDMissionUnit vMissionUnit = GetCurMissionList()[i];
                    if (vMissionUnit.MissionId == (int)-1)
                        continue;

                    Tab_MissionBase vInfo = DataInstance<Tab_MissionBase>.Instance.GetDataById(vMissionUnit.MissionId);
                    if (null != vInfo)
                    {
                        if (vInfo.MissionType == (int)EMISSION_TYPES.MISSION_TYPE_ACTIVITY)
                        {
                            DelMissionByIdx(i, false);
                        }
                    }
                }
            }
        }
        #endregion

        #region 任务超时处理
        /// <summary>
        /// Stores the current server time as the mission's start time, split across two int
        /// parameters, and records it for the failure timer. Example: time 0x100000005 gives low 5
        /// and high 1.
        /// </summary>
        public void SetMissionTime(int nMissionId)
        {
            long fTime = ServerHelper.GetServerTime();

            // The cast keeps the low 32 bits. Values of 2^31 and above are stored as negative
            // ints, and GetMissionTime masks them back.
            SetMissionParam(nMissionId, (int)EMission_Param_Idx.PARAM_START_TIME_LOW, (int)(fTime & 0xFFFFFFFF));
            SetMissionParam(nMissionId, (int)EMission_Param_Idx.PARAM_START_TIME_HIGH, (int)((fTime >> 32) & 0xFFFFFFFF));

            AddMissionFailedTimeCheck(nMissionId, fTime);
        }

        // 设置显示接受任务状态时间参数
        public void SetMissionAcceptTime(int nMissionId)
        {
            long fTime = ServerHelper.GetServerTime();
            SetMissionParam(nMissionId, (int)EMission_Param_Idx.PARAM_ACCEPTTIME_LOW, (int)(fTime & 0xFFFFFFFF));
            SetMissionParam(nMissionId, (int)EMission_Param_Idx.PARAM_ACCEPTTIME_HIGH, (int)((fTime >> 32) & 0xFFFFFFFF));

            AddMissionFailedTimeCheck(nMissionId, fTime);
        }


        // 获得显示接受任务状态时间参数
        public long GetMissionAcceptTime(int nMissionId)
        {
            // Each int is masked with 0xFFFFFFFF after widening to long, so a negative stored half
            // gives back its 32 bits unsigned. Example: low 5 and high 1 give 4294967301. A
            // mission that isn't held reads as 0.
            long fTime = (GetMissionParam(nMissionId, (int)EMission_Param_Idx.PARAM_ACCEPTTIME_LOW) & 0xFFFFFFFF) | ((GetMissionParam(nMissionId, (int)EMission_Param_Idx.PARAM_ACCEPTTIME_HIGH) & 0xFFFFFFFF) << 32);
            return fTime;
        }

        /// <summary>
        /// Zeroing both halves makes GetMissionTime return 0. MissionOnLogin reads 0 as no start
        /// time and restores no failure timer.
        /// </summary>
        public void ClearMissionTime(int nMissionId)
        {
            SetMissionParam(nMissionId, (int)EMission_Param_Idx.PARAM_START_TIME_LOW, 0);
            SetMissionParam(nMissionId, (int)EMission_Param_Idx.PARAM_START_TIME_HIGH, 0);

            RemoveMissionFailedCheck(nMissionId);

        }

        // 获得任务开始时间参数
        public long GetMissionTime(int nMissionId)
        {
            // Rebuilds the start time the same way as GetMissionAcceptTime. A value of 0 means no
            // start time is stored.
            return (GetMissionParam(nMissionId, (int)EMission_Param_Idx.PARAM_START_TIME_LOW) & 0xFFFFFFFF) | ((GetMissionParam(nMissionId, (int)EMission_Param_Idx.PARAM_START_TIME_HIGH) & 0xFFFFFFFF) << 32);
        }

        void AddMissionFailedTimeCheck(int nMissionId, long fTime)
        {
            // Keyed by mission id, so a later call replaces the earlier time for the same mission.
            m_MissionFailedTimeCheck[nMissionId] = fTime;
        }

        void RemoveMissionFailedCheck(int nMissionId)
        {
            m_MissionFailedTimeCheck.Remove(nMissionId);
        }

        /// <summary>
        /// Only missions whose row has an ExpireType other than -1 are added. The Contains check
        /// keeps each id in the collection at most once, even though login and accept can both add
        /// it.
        /// </summary>
        void AddMissionExpireTimeCheck(int nMissionId)
        {
            Tab_MissionBase vInfo = DataInstance<Tab_MissionBase>.Instance.GetDataById(nMissionId);
            if (null != vInfo)
            {
                if (vInfo.ExpireType != -1)
                {
                    if (!m_MissionExpireTimeCheck.Contains(nMissionId))
                    {
                        m_MissionExpireTimeCheck.Add(nMissionId);
                    }
                }
            }
        }

        void RemoveMissionExpireTimeCheck(int nMissionId)
        {
            if (m_MissionExpireTimeCheck.Contains(nMissionId))
            {
                m_MissionExpireTimeCheck.Remove(nMissionId);
            }
        }
        #endregion

    }
}
