/*
 * Extends the player object with stage (copy-scene) logic: recording equipment into per-tier
 * collection slots and advancing collection activation steps; spawning monsters for tower, card,
 * JuLing and GodWord stages from table rows; tracking tower and JuLing progress ids; granting
 * stage rewards; and sending end-of-stage and sync messages, plus teleport and flee handling.
 * Progress is kept in mission data values read and written through GetMissionMD and SetMissionMD.
 * The JuLing methods read EMDT_JULING_TYPE to choose between the god and devil tracks, so
 * JuLingReChallenge stores that type before entering a stage, and the spawn and success handlers
 * rely on it. Tower progress follows the same pattern: GetNextTowerId derives the next stage id
 * from the stored one, TowerCreateMonster spawns that stage, and OnTowerSuccess commits it.
 * Collection state lives in UserCollectData.EquipCollectData, one unit per tier starting at tier
 * 4.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shark
{
    #region 用户对象

    //玩家
    public partial class Obj_User : Obj_Character
    {
        #region 内部函数

            /// <summary>
            /// Filters the piece, clamps its tier, and maps tier, slot, quality and stars to a
            /// collection base id. It then scans the suit rows and raises the matching slot in
            /// every tier unit whose threshold the new id reaches, and sends the collection data
            /// once at the end. Null table rows, a filtered piece or an already-covered slot all
            /// return without changes or messages.
            /// </summary>
            public void CheckEquipCollection(Tab_EquipAttr vInfoEquip, Tab_CommonItem vInfoItem)
            {
                if (vInfoEquip == null || vInfoItem == null)
                {
                    return;
                }

                // Component values 0, 1 and 3 through 7 pass this gate; 2 and anything above 7 are
                // skipped.
                if (vInfoEquip.Component > 7 || vInfoEquip.Component == 2) //戒指和玉佩不算
                {
                    return;
                }


                int nStarLvl = vInfoEquip.StarCount;
                // XuanJi pieces count as at least 3 stars, so a 1-star XuanJi piece is treated as
                // 3 and clears the star requirement below.
                if(vInfoEquip.IsXuanJiEquip && nStarLvl < 3) {
                    nStarLvl = 3;
                }
                int quality = vInfoItem.Quality;
                // Quality is forced to 6 for XuanJi pieces, whatever the item row says, so they
                // always clear the quality requirement.
                if (vInfoEquip.IsXuanJiEquip == true)
                {
                    //璇玑器当橙色论
                    quality = 6;
                }

                //要求4阶以上、品质4以上、星级2以上才收录
                if (vInfoEquip.JieLvl < 4 || quality < 4 || nStarLvl < 2)
                {
                    return;
                }

                //阶数有上限，超过上限的按上限计算
                int nJieLvl = vInfoEquip.JieLvl;
                // Default tier cap. Config row 40005 replaces it when the row exists and its Param
                // is not negative. For example, a tier-20 piece with no config row is recorded as
                // tier 17.
                int nMaxJielvl = 17;
                Tab_ClientConfig tcc = DataInstance<Tab_ClientConfig>.Instance.GetDataById(40005);
                if (tcc != null)
                {
                    if (tcc.Param >= 0)
                    {
                        nMaxJielvl = tcc.Param;
                    }
                }
                if(nJieLvl > nMaxJielvl) {
                    nJieLvl = nMaxJielvl;
                }

                // The id is computed from the clamped tier, so pieces above the cap share the
                // capped tier's entries.
                int nCollectBaseId = getEquipCollectionId(nJieLvl, vInfoEquip.Component, quality, nStarLvl);


                Tab_EquipCollectBase tcb = DataInstance<Tab_EquipCollectBase>.Instance.GetDataById(nCollectBaseId);
                if (tcb == null)
                {
                    return;
                }
                List<SMDCollectUnit> currentList = UserCollectData.EquipCollectData;
                // Units are indexed by tier minus 4, so tier 4 is index 0. Tier is already at
                // least 4 here, so the index is never negative. A list too short for this tier
                // ends the call without changes.
                if (currentList.Count <= nJieLvl - 4)
                {
                    return;
                }

                int nShowPos = tcb.ShowPos;
                // ShowPos picks the slot inside each unit's CollectedId; only 0 through 7 are
                // accepted.
                if (nShowPos < 0 || nShowPos > 7)
                {
                    return;
                }

                SMDCollectUnit unit = currentList[nJieLvl - 4];
                // A slot already holding this id or a higher one needs no update, so nothing is
                // unlocked and no message goes out.
                if (unit.CollectedId[nShowPos] >= nCollectBaseId)
                {
                    return;
                }

                //开始收录
                Dictionary<int, int> UnlockList = new Dictionary<int, int>();


                // Ids encode tier times Level_Max plus a base part (see the write below); only the
                // base part is compared across tiers in the scan.
                int nBaseId = nCollectBaseId % Level_Max;
                // Rows are read in stored order. The loop stops at the first row whose tier in
                // this slot exceeds the piece's tier, so rows are expected in ascending tier order
                // for that slot.
                foreach (Tab_EquipCollectSuitInfo data in DataInstance<Tab_EquipCollectSuitInfo>.Instance.ListData)
                {
                    // Splits the row's threshold for this slot into its tier (quotient) and base
                    // (remainder) parts.
                    int nJieLv = data.CollectBaseIDList[nShowPos] / Level_Max;
                    int nBaseIdTemp = data.CollectBaseIDList[nShowPos] % Level_Max;
                    if (nJieLv > nJieLvl)
                    {
                        break;
                    }
                    // Only thresholds whose base does not exceed the new piece's base count. For
                    // each tier the largest such base is kept, so one high-tier piece can also
                    // raise lower-tier units up to the same base.
                    if (nBaseIdTemp <= nBaseId)
                    {
                        if (UnlockList.TryGetValue(nJieLv, out int LvIndex))
                        {
                            if (nBaseIdTemp > LvIndex)
                            {
                                UnlockList[nJieLv] = nBaseIdTemp;
                            }
                        }
                        else
                        {
                            UnlockList.Add(nJieLv, nBaseIdTemp);
                        }
                    }
                }

                //进行解锁
                foreach (KeyValuePair<int, int> unlock in UnlockList)
                {
                    // Each tier found in the scan maps to the unit at tier minus 4.
                    SMDCollectUnit unit1 = currentList[unlock.Key - 4];

                    //容器的收录框不正确的先不解锁
                    if (unit1.JieLevel != unlock.Key)
                    {
                        // A mismatch returns from the whole method. Units already raised earlier
                        // in this loop keep their new values, but SendUserCollectDataMsg is not
                        // called.
                        return;
                    }
                    if (unit1.CollectedId.Count <= nShowPos)
                    {
                        return;
                    }
                    // Slots only ever rise. The stored value is rebuilt as tier times Level_Max
                    // plus base, matching the encoding split apart in the scan.
                    if (unit1.CollectedId[nShowPos] < unlock.Key * Level_Max + unlock.Value)
                    {
                        unit1.CollectedId[nShowPos] = unlock.Key * Level_Max + unlock.Value;
                    }
                }

                // Sent once, after all affected units have been updated.
                SendUserCollectDataMsg();
            }

            /// <summary>
            /// Only type 1 (equipment collection) is handled; any other type does nothing. The tier
            /// comes from activateId / 100. For example, 512 gives tier 5, which selects unit 1 and
            /// is within the accepted 4 to 17 range and the list length.
            /// </summary>
            public void CollectionActivate(int type, int activateId)
            {
                if(type == 1) {
                    int nActivateIndex = activateId / 100;
                    if(nActivateIndex < 4 || (nActivateIndex - 4) >= 14
                        ||(nActivateIndex - 4) >= UserCollectData.EquipCollectData.Count) {
                        return;
                    }

                    Tab_EquipCollectSuitInfo activteInfo = DataInstance<Tab_EquipCollectSuitInfo>.Instance.GetDataById(activateId);
                    if(activteInfo == null) {
                        return;
                    }

                    SMDCollectUnit unit = UserCollectData.EquipCollectData[nActivateIndex - 4];
                    // Slot values are compared pairwise with the row's thresholds, so both lists
                    // must have the same length.
                    if(unit.CollectedId.Count != activteInfo.CollectBaseIDList.Count) {
                        return;
                    }

                    SMDActivateProcess Process = null;
                    // Each activateId keeps its own progress record in the unit. A missing record
                    // is created at step 0 and added to the unit before any later check can
                    // return.
                    for(int i = 0; i < unit.ProcessInfo.Count; i++) {
                        if(unit.ProcessInfo[i].ActivateId == activateId) {
                            Process = unit.ProcessInfo[i];
                            break;
                        }
                    }
                    if(Process == null) {
                        Process = new SMDActivateProcess {
                            ActivateId = activateId,
                            ProcessIndex = 0,
                        };
                        unit.ProcessInfo.Add(Process);
                    }

                    int index = Process.ProcessIndex;
                    // Each successful call advances exactly one step; once the index passes the
                    // last entry of UnLockNumList, further calls do nothing.
                    if(index >= activteInfo.UnLockNumList.Count) {
                        return;
                    }

                    // targetNum is the number of slots that must meet their thresholds for the
                    // current step.
                    int targetNum = activteInfo.UnLockNumList[index];
                    int CheckNum = 0;
                    // Counts the slots whose stored id is at least the row's threshold. Example:
                    // with UnLockNumList [2, 4] at step 0, three satisfied slots advance the
                    // record to step 1, and the next call then needs four.
                    for(int i = 0; i < unit.CollectedId.Count; i++) {
                        if(unit.CollectedId[i] >= activteInfo.CollectBaseIDList[i]) {
                            CheckNum += 1;
                        }
                    }

                    if(CheckNum < targetNum) {
                        return;
                    }

                    // The step is advanced before the unit is put into the reply, so the client
                    // receives the new index in ProcessInfo.
                    Process.ProcessIndex++;

                    ReCalculateProperty(ERefeshAttrType.ERAT_EQUIP_COLLECTION_ACTIVATE);
                    GC_CollectActivate_Ret MsgRet = new GC_CollectActivate_Ret();
                    MsgRet.Type = type;
                    MsgRet.CollectInfo = unit;
                    GetPlayer().SendMessage(MsgRet);
                    Strengthen_EquipCollectionStep();
                }
            }

            public void BeginKickFromCS()
            {
                // Starts the kick countdown by writing 30 into the user data field; this method
                // does nothing else.
                m_UserData.m_nLeftSecToKickFromCS = 30;
            }

            public void EnterSyncCsData(int EndTime, int CopySceneId, int[] Param)
            {
                
            }

            public void LeaveSyncCsCountDown()
            {
                // Carries only the leave flag; no end time or stage parameters are filled in.
                GC_SynCsData_Ask MsgAsk = new GC_SynCsData_Ask();
                MsgAsk.IsLeaveCs = true;
                GetPlayer().SendMessage(MsgAsk);
            }

            public void TeleMoveTo(float fPosX, float fPosZ, float fPosY = 0.0f, float fFaceDir = 0.0f, bool bResetCamera = false)
            {
                // The position is stored first so that UpdateZone and the broadcast both use the
                // new location.
                SetScenePos(fPosX, fPosZ, fPosY, fFaceDir);
                UpdateZone();
                StopMove(false, true);

                GC_TELEMOVE MsgTeleMove = new GC_TELEMOVE();
                // The broadcast coordinates are read back from GetScenePos rather than taken from
                // the arguments, so they report whatever position was actually stored.
                MsgTeleMove.targetPosX = GetScenePos().x;
                MsgTeleMove.targetPosZ = GetScenePos().z;
                MsgTeleMove.objId = ObjId;
                MsgTeleMove.needChangeFaceto = 0;
                MsgTeleMove.animaId = -1;
                // A facing of exactly 0 means no change: it is neither applied to the player nor
                // sent in the message.
                if (fFaceDir != 0.0f)
                {
                    SetFaceDir(fFaceDir);
                    MsgTeleMove.angle = fFaceDir;
                }
                if (bResetCamera)
                {
                    MsgTeleMove.resetCamera = true;
                }
                if (GetScene() != null)
                {
                    // Sent to the player's zone, so nearby clients see the jump, not only this
                    // player.
                    GetScene().BroadCast(MsgTeleMove, ZoneID);
                }
            }

            /// <summary>
            /// Builds the copy-scene sync message: the end time and up to six stage parameters. The
            /// message is then sent to the player.
            /// </summary>
            public void SyncShangJCopyScene(int EndTime, int[] param, int copySceneId, bool IsEnterScene = false)
            {
                GC_SynCsData_Ask MsgCsData = new GC_SynCsData_Ask();
                // EndTime is taken as milliseconds from now. Multiplying by the long
                // TicksPerMillisecond widens the value, so the product does not overflow int.
                // Example: 60000 yields an end time one minute after the current local time, sent
                // as absolute DateTime ticks.
                long lTimeLong = EndTime * TimeSpan.TicksPerMillisecond;
                TimeSpan timeSpan = new TimeSpan(lTimeLong);
                long ticks = (DateTime.Now + timeSpan).Ticks;
                MsgCsData.CsEndTime = ticks;
                // The leave flag is set false only when entering; otherwise it keeps the message's
                // default.
                if (IsEnterScene)
                {
                    MsgCsData.IsLeaveCs = false;
                }

                //副本参数从Param[2]开始
                Tab_CopySceneStageDic tcssd = DataInstance<Tab_CopySceneStageDic>.Instance.GetDataById(copySceneId);
                if (tcssd != null)
                {
                    // Parameters start at index 2, and DicNum plus Tips1Num of them are copied.
                    // For example, DicNum 3 and Tips1Num 1 copy param[2] through param[5].
                    for (int i = 2; i < 2 + tcssd.DicNum + tcssd.Tips1Num; ++i)
                    {
                        // Index 8 is the ceiling, so at most six values (indices 2 to 7) are ever
                        // sent, however large the table counts are.
                        if (i >= 8) //最多6个副本参数  SharkClient.Net.LuaInterface_GC.GetMissionParam
                        {
                            break;
                        }

                        MsgCsData.CopySceneParam.Add(param[i]);
                    }
                }
                GetPlayer().SendMessage(MsgCsData);
            }

            //需要随时间刷新的md检查
            public void Check_MissionMD(EMissionDataId type)
            {
                // The stored value holds a refresh time times 100, with its last two digits free
                // for other data. When TimeCheck returns a different daily refresh time, the value
                // is rewritten as that time times 100, which clears the last two digits. Example:
                // 1234505 with a new time of 12346 becomes 1234600.
                int oldValue = GetMissionMD(type);
                int newRefreshTime = TimeCheck.CheckRefreshTime(oldValue / 100, ERefreshType.ERT_Day);
                if (oldValue / 100 != newRefreshTime)
                {
                    SetMissionMD(type, newRefreshTime * 100);
                }
                return;
            }
            //设置需要随时间刷新的md
            public void OnSetMissionMD(EMissionDataId type, int value)
            {
                SetMissionMD(type, value);
            }

            //轮回副本 - 创建副本怪物
            public void TowerCreateMonster()
            {
                // Spawns the monsters for the next tower stage as defined by its tower row, after
                // recording that stage id in the copy scene's parameter 1.
                Tab_CopySceneTower tcs = DataInstance<Tab_CopySceneTower>.Instance.GetDataById(GetNextTowerId());
                if (null == tcs)
                {
                    return;
                }

                Scene scene = GetScene();
                var copyScene = scene as CopyScene;
                copyScene.SetCSParamByIdx(1, GetNextTowerId());

                if (null == scene)
                {
                    return;
                }

                // The rotation and position lists are read at the same index as MonsterIDList, so
                // all four lists run in parallel.
                for (int i = 0; i < tcs.MonsterIDList.Count; i++)
                {
                    // A -1 entry ends the list, and no monsters after it are created.
                    if (-1 == tcs.MonsterIDList[i])
                    {

                        return;
                    }
                    Tab_RoleBaseAttr trbm = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(tcs.MonsterIDList[i]);
                    if (null == trbm)
                    {
                        // A missing attribute row stops the whole spawn; monsters already created
                        // remain in the scene.
                        return;
                    }

                    Obj_Monster o = scene.CreateMonster(trbm, tcs.MonsterRotationList[i], tcs.MonsterPosXList[i], tcs.MonsterPosZList[i]);
                    // Every monster spawned by the stage builders in this file gets SetNoRelieve.
                    o.SetNoRelieve();
                }
                
            }

            #region 无间炼狱
                //挑战卡牌副本 - 创建副本怪物
                public void CardChallengeCreateMonster()
                {
                    // The requested card challenge's starmap row supplies BattleID, which selects
                    // the card stage row that holds the monster lists.
                    Tab_StarmapBase cur_Tsb = DataInstance<Tab_StarmapBase>.Instance.GetDataById(RequestCardChallengeId);
                if (null == cur_Tsb) return;
                Tab_CopySceneCard tcs = DataInstance<Tab_CopySceneCard>.Instance.GetDataById(cur_Tsb.BattleID);
                        
                    if (null == tcs)
                    {
                        return;
                    }

                Scene scene = GetScene();

                if (null == scene)
                    {
                        return;
                    }

                    for (int i = 0; i < tcs.MonsterIDList.Count; i++)
                    {
                        if (-1 == tcs.MonsterIDList[i])
                        {
                            return;
                        }
                        Tab_RoleBaseAttr trbm = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(tcs.MonsterIDList[i]);
                        if (null == trbm)
                        {
                            return;
                        }

                        Obj_Monster o = scene.CreateMonster(trbm, tcs.MonsterRotationList[i], tcs.MonsterPosXList[i], tcs.MonsterPosZList[i]);
                        o.SetNoRelieve();
                    }

                }
            #endregion 无间炼狱

            //巨灵副本 - 创建副本怪物
            public void JuLingChallengeCreateMonster(int Stage)
            {
                // The stage row id combines the next base id for the stored track with the stage
                // number. For example, next id 101001 and stage 2 give 10100102.
                int id = GetNextJuLingCSbaseId((EJuLingCsType)GetMissionMD(EMissionDataId.EMDT_JULING_TYPE));
                int targetId = id * 100 + Stage;
                Tab_JuLingCopyScene tjs = DataInstance<Tab_JuLingCopyScene>.Instance.GetDataById(targetId);

                if (null == tjs)
                {
                    return;
                }

                Scene scene = GetScene();

                if (null == scene)
                {
                    return;
                }
                
                for (int i = 0; i < tjs.MonsterIDList.Count; i++)
                {
                    // Non-positive ids are skipped and the loop continues, unlike the tower and
                    // card spawners, which stop at -1.
                    if (!(tjs.MonsterIDList[i] > 0))
                    {
                        continue;
                    }
                    Tab_RoleBaseAttr trbm = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(tjs.MonsterIDList[i]);
                    if (null == trbm)
                    {
                        return;
                    }
                    
                    // Logs the spawn transform of each monster before creating it.
                    LogSystem.BeHavior.Info("[CreateMonsterJULIng]: MonsterRotationList: {0}, MonsterPosXList: {1}, MonsterPosZList: {2}", 
                        tjs.MonsterRotationList[i], tjs.MonsterPosXList[i], tjs.MonsterPosZList[i]);
                    Obj_Monster o = scene.CreateMonster(trbm, tjs.MonsterRotationList[i], tjs.MonsterPosXList[i], tjs.MonsterPosZList[i]);
                    o.SetNoRelieve();

                    //创建怪物的时候，添加Buff
                    for (int k = 0; k < tjs.ImapactList.Count; k++)
                    {
                        // ImapactList and BuffMonsterIdList are parallel lists, and pairs with a
                        // negative entry are ignored. Each spawned monster receives every impact
                        // whose paired id equals its own table id, so one monster can get several
                        // impacts.
                        if (tjs.ImapactList[k] < 0 || tjs.BuffMonsterIdList[k] < 0)
                        {
                            continue;
                        }
                        else if (tjs.MonsterIDList[i] == tjs.BuffMonsterIdList[k])
                        {
                            // The monster is both the target and the source (its own ObjId) of the
                            // impact.
                            Impact_Core.Instance.SendImpactToUnit(o, tjs.ImapactList[k], o.ObjId, -1, -1, 0);
                        }
                    } 
                }

            }

            public void GodWordChallengeCreateMonster()
            {               
                // The tattoo level keys the GodWord row. Its stage mission is accepted before the
                // card row and scene are checked, so the mission stays accepted even if spawning
                // later stops.
                var tattooLevel = GetTattooLevel();
                var godWordBase = DataInstance<Tab_GodWordBase>.Instance.GetDataById(tattooLevel);
                if (godWordBase.CopySceneID == -1)
                {
                    return;
                }
                Mission_Accept(godWordBase.CopySceneMissionId, false, 1 , true);
                int copySceneId = godWordBase.CopySceneID;
                //只有通天塔，存在多个副本id，对应不同的门派
                if (godWordBase.CopySceneID == 308)
                {
                    // Stage 308 is offset by school. For example, if MenPai /
                    // TEN_TIMES_PRATISE_COUNT equals 1, the id stays 308; if it equals 2, the id
                    // becomes 309.
                    copySceneId += MenPai / TEN_TIMES_PRATISE_COUNT - 1;
                }
                Tab_CopySceneCard tcs = DataInstance<Tab_CopySceneCard>.Instance.GetDataById(copySceneId);
                if (null == tcs)
                {
                    return;
                }
                Scene scene = GetScene();
                if (null == scene)
                {
                    return;
                }
                for (int i = 0; i < tcs.MonsterIDList.Count; i++)
                {
                    if (-1 == tcs.MonsterIDList[i])
                    {
                        return;
                    }
                    Tab_RoleBaseAttr trbm = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(tcs.MonsterIDList[i]);
                    if (null == trbm)
                    {
                        return;
                    }
                    Obj_Monster o = scene.CreateMonster(trbm, tcs.MonsterRotationList[i], tcs.MonsterPosXList[i], tcs.MonsterPosZList[i]);
                    o.SetNoRelieve();
                }
            }

            /// <summary>
            /// Returns the stored current JuLing id for the god or devil track, or -1 for any other
            /// type.
            /// </summary>
            public int GetCurJuLingIdByType(EJuLingCsType vType)
            {
                if (vType == EJuLingCsType.EJCT_GOD)
                {
                    return GetMissionMD(EMissionDataId.EMDT_JULING_GOD_CUR_JULINGID);
                }
                else if (vType == EJuLingCsType.EJCT_DEVIL)
                {
                    return GetMissionMD(EMissionDataId.EMDT_JULING_DEVIL_CUR_JULINGID);
                }
                return -1;
            }



            /// <summary>
            /// Stores the new current id and updates the matching ranking; other types change
            /// nothing.
            /// </summary>
            public void SetCurJuLingIdByType(EJuLingCsType vType, int nData)
            {
                if (vType == EJuLingCsType.EJCT_GOD)
                {
                    SetMissionMD(EMissionDataId.EMDT_JULING_GOD_CUR_JULINGID, nData);                   
                    RankTool.AddLingGongRank(this, nData);
                }
                else if (vType == EJuLingCsType.EJCT_DEVIL)
                {
                    SetMissionMD(EMissionDataId.EMDT_JULING_DEVIL_CUR_JULINGID, nData);                   
                    RankTool.AddLingYuRank(this, nData);            
                }
            }


            /// <summary>
            /// Computes the next stage id for a track: the stored current id plus 1. A stored 0
            /// yields that track's first id (101001 or 201001). The result is capped at the track's
            /// configured maximum and then rolled over by Level_Max groups. Other types stay -1,
            /// and C# remainder keeps -1 negative, so the rollover check leaves it alone.
            /// </summary>
            public int GetNextJuLingCSbaseId(EJuLingCsType vType)
            {
                int nNext = -1;
                if (vType == EJuLingCsType.EJCT_GOD)
                {
                    nNext = GetMissionMD(EMissionDataId.EMDT_JULING_GOD_CUR_JULINGID) + 1;
                    if (nNext == 1)
                    {
                        nNext = 101001;
                    }
                    Tab_ClientConfig tcc = DataInstance<Tab_ClientConfig>.Instance.GetDataById(2400);
                    if (null == tcc)
                    {
                        return -1;
                    }

                    // Once the current id reaches the configured maximum, the next id stays at
                    // that maximum, so further clears replay the final stage.
                    if (nNext > tcc.Param)
                    {
                        nNext = tcc.Param;
                    }

                }
                else if (vType == EJuLingCsType.EJCT_DEVIL)
                {
                    nNext = GetMissionMD(EMissionDataId.EMDT_JULING_DEVIL_CUR_JULINGID) + 1;
                    if (nNext == 1)
                    {
                        nNext = 201001;
                    }
                    Tab_ClientConfig tcc = DataInstance<Tab_ClientConfig>.Instance.GetDataById(2401);
                    if (null == tcc)
                    {
                        return -1;
                    }

                    if (nNext > tcc.Param)
                    {
                        nNext = tcc.Param;
                    }
                }
                // A remainder above 9 within a Level_Max group moves to the first id of the next
                // group. For example, a remainder of 10 becomes (quotient + 1) * Level_Max + 1.
                if (nNext % Obj_User.Level_Max > 9)
                {
                    nNext = (nNext / Obj_User.Level_Max + 1) * Obj_User.Level_Max + 1;
                }
                return nNext;
            }

            public void OnTowerFail()
            {
                // Failure only reports the end to the client; the stored tower progress is not
                // changed.
                CopyScene copyScene = GetScene() as CopyScene;
                if (null != copyScene)
                {
                    GC_CopySceneEnd MsgCopySceneEnd = new GC_CopySceneEnd();
                    MsgCopySceneEnd.CopySceneId = copyScene.CopySceneId;
                    MsgCopySceneEnd.IsSuccess = false;
                    GetPlayer().SendMessage(MsgCopySceneEnd);
                }
            }

            /// <summary>
            /// Adds 1 to the stored tower id, with 0 mapping to 101. Floors hold eight stages: a
            /// remainder above 8 moves to the next hundred plus 1. Examples: stored 105 gives 106,
            /// and stored 108 gives 109, which rolls to 201.
            /// </summary>
            public int GetNextTowerId()
            {

                int nNext = GetMissionMD(EMissionDataId.EMDT_NEXT_TOWERID) + 1;
                if (nNext == 1)
                {
                    nNext = 101;
                }

                if (nNext % 100 > 8)
                {
                    nNext = (nNext / 100 + 1) * 100 + 1;
                }
                return nNext;
            }

            public int GetCurTowerId()
            {
                // Returns the raw stored value, which is 0 before any tower stage has been
                // cleared.
                return GetMissionMD(EMissionDataId.EMDT_NEXT_TOWERID);
            }


            public int GetLastjuLingBaseId(EJuLingCsType vType)
            {
                int LastId = 0;
                // The track is chosen from the stored EMDT_JULING_TYPE; a type matching neither
                // track returns 0.
                if (GetMissionMD(EMissionDataId.EMDT_JULING_TYPE) == (int)EJuLingCsType.EJCT_GOD)
                {
                    LastId = GetMissionMD(EMissionDataId.EMDT_JULING_GOD_LASTBASE);
                }
                else if (GetMissionMD(EMissionDataId.EMDT_JULING_TYPE) == (int)EJuLingCsType.EJCT_DEVIL)
                {
                    LastId = GetMissionMD(EMissionDataId.EMDT_JULING_DEVIL_LASTBASE);
                }
                return LastId;
            }

            public void SetLastJuLingBaseId(EJuLingCsType vType, int value)
            {
                // Writes to the last-base value of the track named by the stored EMDT_JULING_TYPE;
                // any other stored type writes nothing.
                if (GetMissionMD(EMissionDataId.EMDT_JULING_TYPE) == (int)EJuLingCsType.EJCT_GOD)
                {
                    SetMissionMD(EMissionDataId.EMDT_JULING_GOD_LASTBASE, value);
                }
                else if (GetMissionMD(EMissionDataId.EMDT_JULING_TYPE) == (int)EJuLingCsType.EJCT_DEVIL)
                {
                    SetMissionMD(EMissionDataId.EMDT_JULING_DEVIL_LASTBASE, value);
                }
            }

            public void OnJuLingSuccess(bool IsPerfect)
            {
                // Handles a JuLing clear: the reward stage is the next id on the stored track. The
                // method returns silently if the player is not in a copy scene or that stage row
                // is missing.
                CopyScene copyScene = GetScene() as CopyScene;
                int nNext = GetNextJuLingCSbaseId((EJuLingCsType)GetMissionMD(EMissionDataId.EMDT_JULING_TYPE));
                Tab_JuLingCSbase tjb = DataInstance<Tab_JuLingCSbase>.Instance.GetDataById(nNext);
                if (null == copyScene || null == tjb)
                {
                    return;
                }
                Tab_ActivityBonus tab = DataInstance<Tab_ActivityBonus>.Instance.GetDataById(Level);
                long lExp = 0;
                if (tab != null)
                {
                    // Experience comes from entry 36 of the bonus row for the player's level, and
                    // is 0 when no row exists.
                    lExp = tab.ParamList[36];
                }
                int nJiFen = tjb.Totaljifen;
                if (IsPerfect)
                {
                    // Only a perfect clear sets the count flag and commits the stage as the
                    // track's current id, so an imperfect clear pays rewards without advancing.
                    SetMissionMD(EMissionDataId.EMDT_JULING_IS_COUNTSCENE,1);
                    SetCurJuLingIdByType((EJuLingCsType)GetMissionMD(EMissionDataId.EMDT_JULING_TYPE), nNext);
                    Achievement_OnTianFuZhanJieLevelUp(nNext);
                }
                else
                {
                    SetMissionMD(EMissionDataId.EMDT_JULING_IS_COUNTSCENE,0);
                }
                // Clearing the track's configured maximum resets the flag even after a perfect
                // run, so IsPersectJuLingSuccess then reports false for the 1100-range stages.
                if (nNext == GetMaxJLBaseId((EJuLingCsType)GetMissionMD(EMissionDataId.EMDT_JULING_TYPE))&&nNext!=0)
                {
                    SetMissionMD(EMissionDataId.EMDT_JULING_IS_COUNTSCENE, 0);
                }
                GainExp(lExp, EExpType.EET_CopyScene);
                if (GetMissionMD(EMissionDataId.EMDT_JULING_TYPE) == (int)EJuLingCsType.EJCT_GOD)
                {
                    // Points are paid in a different currency per track; a stored type matching
                    // neither track pays none.
                    AddMoney(MONEYTYPE.MT_SpiritKnot, nJiFen, EMoneySource.EMS_CopyScene, true); //仙人结奖励
                }
                else if (GetMissionMD(EMissionDataId.EMDT_JULING_TYPE) == (int)EJuLingCsType.EJCT_DEVIL)
                {
                    AddMoney(MONEYTYPE.MT_NetherBone, nJiFen, EMoneySource.EMS_CopyScene, true);   //魔骨奖励
                }

                GC_CopySceneEnd MsgCopySceneEnd = new GC_CopySceneEnd();
                MsgCopySceneEnd.CopySceneId = copyScene.CopySceneId;
                MsgCopySceneEnd.IsSuccess = true;
                MsgCopySceneEnd.LastJLCSbaseId = nNext;
                MsgCopySceneEnd.CopySceneType = GetMissionMD(EMissionDataId.EMDT_JULING_TYPE);
                MsgCopySceneEnd.IsFirstVictory = IsPerfect;
                MsgCopySceneEnd.Exp = lExp;
                MsgCopySceneEnd.CopySceneParam = nJiFen;
                // The time cost is read from copy-scene parameter 9.
                MsgCopySceneEnd.CurTimeCost = copyScene.GetCSParamByIdx(9);
                GetPlayer().SendMessage(MsgCopySceneEnd);
            }

            public void GetNextAward(ref long Exp, ref int Jifen, int Type)
            {
                // Fills Exp and Jifen with the rewards of the next stage on the given track. If
                // the stage row or the track config is missing, the method returns and both refs
                // keep their incoming values.
                int nNext = GetNextJuLingCSbaseId((EJuLingCsType)Type);
                int nNowBaseId = GetCurJuLingIdByType((EJuLingCsType)Type);

                int nMaxCS = -1;
                Tab_JuLingCSbase tjcb = DataInstance<Tab_JuLingCSbase>.Instance.GetDataById(nNext);
                if (tjcb == null)
                {
                    return;
                }
                if (Type == (int)EJuLingCsType.EJCT_GOD)
                {
                    Tab_ClientConfig tcc = DataInstance<Tab_ClientConfig>.Instance.GetDataById(2400);
                    if (null == tcc)
                    {
                        return;
                    }
                    nMaxCS = tcc.Param;
                }
                else if (Type == (int)EJuLingCsType.EJCT_DEVIL)
                {
                    Tab_ClientConfig tcc = DataInstance<Tab_ClientConfig>.Instance.GetDataById(2401);
                    if (null == tcc)
                    {
                        return;
                    }
                    nMaxCS = tcc.Param;
                }
                Tab_ActivityBonus tab = DataInstance<Tab_ActivityBonus>.Instance.GetDataById(Level);
                Exp = tab.ParamList[36];
                Jifen = tjcb.Totaljifen;
            }

            /// <summary>
            /// The configured maximum stage id per track (config rows 2400 and 2401), or -1 when
            /// the row is missing or the type is neither track.
            /// </summary>
            public int GetMaxJLBaseId(EJuLingCsType vType)
            {
                if (vType == EJuLingCsType.EJCT_GOD)
                {
                    Tab_ClientConfig tcc = DataInstance<Tab_ClientConfig>.Instance.GetDataById(2400);
                    if (null == tcc)
                    {
                        return -1;
                    }
                    return tcc.Param;
                }
                else if (vType == EJuLingCsType.EJCT_DEVIL)
                {
                    Tab_ClientConfig tcc = DataInstance<Tab_ClientConfig>.Instance.GetDataById(2401);
                    if (null == tcc)
                    {
                        return -1;
                    }
                    return tcc.Param;
                }
                return -1;
            }

            public bool IsPersectJuLingSuccess(int CopySceneId , int nSceneId)
            {
                // Uses the player's current scene class, not the arguments, to decide whether the
                // player is still in a JuLing or ZhanJia scene.
                Tab_SceneClass tsc = DataInstance<Tab_SceneClass>.Instance.GetDataById(CurSceneClassId);
                if (null == tsc)
                {
                    return false;
                }
                if (!IsJuLingAtt(tsc.SceneID) && !IsJuLingDef(tsc.SceneID) && !IsZhanJiaCs(tsc.SceneID))
                {
                    //退出副本的时候重置副本完美完成值
                    SetMissionMD(EMissionDataId.EMDT_JULING_IS_COUNTSCENE, 0);
                    // Outside those scenes, the perfect flag and both tracks' last-base ids are
                    // cleared before returning false.
                    SetMissionMD(EMissionDataId.EMDT_JULING_GOD_LASTBASE, 0);
                    SetMissionMD(EMissionDataId.EMDT_JULING_DEVIL_LASTBASE, 0);
                    return false;
                }
                // Copy scenes 1100 to 1160 read the JuLing perfect flag; copy scenes 1600 to 1610
                // read the quest flag. Any other id returns false.
                if (CopySceneId >= 1100 && CopySceneId <= 1100 + 60)
                {
                    int result = GetMissionMD(EMissionDataId.EMDT_JULING_IS_COUNTSCENE);
                    if (result == 1)
                    {
                        return true;
                    } 
                }
                if (CopySceneId >= 1600 && CopySceneId <= 1610)
                {
                    int result = GetMissionMD(EMissionDataId.EMDT_JULING_IS_QUEST_COUNTSCENE);
                    if (result == 1)
                    {
                        return true;
                    }
                }
                return false;
            }

            public void JuLingReChallenge( bool IsFreeChallenge, int JuLingType)
            {
                // Re-enters the next stage of the given track. A free challenge after an imperfect
                // run is refused once the next id has reached the track's maximum. Paid
                // challenges, and free ones after a perfect run, skip that cap check.
                int nNext = GetNextJuLingCSbaseId((EJuLingCsType)JuLingType);
                int IsPerfect = 0;
                IsPerfect = GetMissionMD(EMissionDataId.EMDT_JULING_IS_COUNTSCENE);
                if (IsFreeChallenge)
                {
                    if (IsPerfect == 0)		//如果上次巨灵挑战不完美
                    {
                        //挑战开放关卡
                        Tab_ClientConfig tcc = DataInstance<Tab_ClientConfig>.Instance.GetDataById(2400);
                        Tab_ClientConfig tcc1 = DataInstance<Tab_ClientConfig>.Instance.GetDataById(2401);

                        if (null == tcc || null == tcc1)
                        {
                            return;
                        }
                        // Type 1 is checked against config 2400 and type 2 against config 2401;
                        // other values skip the cap check.
                        if (JuLingType == 1)
                        {
                            if (nNext >= tcc.Param)
                            {
                                return;
                            }
                        }
                        if (JuLingType == 2)
                        {
                            if (nNext >= tcc1.Param)
                            {
                                return;
                            }
                        }
                    }
                    
                }

                Tab_JuLingCSbase tjb = DataInstance<Tab_JuLingCSbase>.Instance.GetDataById(nNext);
                if (null != tjb)
                {
                    // The type is stored only when the stage row exists and before the scene
                    // request, so the spawn and success handlers read the right track.
                    SetMissionMD(EMissionDataId.EMDT_JULING_TYPE,JuLingType);
                    RequestGoToCopyScene(tjb.CopySceneId);
                }
            }

            //通天塔副本通关
            public void OnTowerSuccess()
            {
                // Handles a tower clear. It commits the next stage id, records the rank with
                // seconds since server open, pays rune currency and reward items, and reports
                // everything to the client. It then sends the player back to the previous scene if
                // the temporary bag holds items.
                CopyScene copyScene = GetScene() as CopyScene;
                int nNext = GetNextTowerId();

                Tab_CopySceneTower tcs = DataInstance<Tab_CopySceneTower>.Instance.GetDataById(nNext);
                if (null == tcs || null == copyScene)
                {
                    return;
                }

                // Progress is committed before rewards, so GetNextTowerId moves past this stage
                // from now on.
                SetMissionMD(EMissionDataId.EMDT_NEXT_TOWERID, nNext);
                
                //开服到现在的秒数
                int totaltimes = System.Convert.ToInt32((System.DateTime.Now - DBConfig.ServerOpenTime).TotalSeconds);

                //通天塔达到指定层，计算一次时间保存
                RankTool.AddTowerRank(this, nNext, totaltimes);

                GC_CopySceneEnd MsgCopySceneEnd = new GC_CopySceneEnd();
                MsgCopySceneEnd.CopySceneId = copyScene.CopySceneId;
                MsgCopySceneEnd.IsSuccess = true;
                MsgCopySceneEnd.IsFirstVictory = false;
                // The message always reports the stage's rune amount, even when CanAddMoney
                // refuses the grant below.
                MsgCopySceneEnd.Exp = tcs.StageClearRuneExp;
                if (CanAddMoney(MONEYTYPE.MT_Rune, MsgCopySceneEnd.Exp))
                {
                    AddMoney(MONEYTYPE.MT_Rune, MsgCopySceneEnd.Exp, EMoneySource.EMS_TowerEnd, true);
                }
                MsgCopySceneEnd.CurTimeCost = copyScene.GetCSParamByIdx(9);
                LogSystem.BeHavior.Info("[OutCopyScene]: Id: {0}, Level: {1}, BigRealmLevel: {2}, SmallRealmLevel: {3}, VIP: {4}, CombatValue: {5}, CopySceneID: {6}",
                    m_guid.m_lGuid,
                    Level,
                    (int)Realm_GetBigLevel(),
                    (int)Realm_GetSmallLevel(),
                    GetVipLvl(),
                    m_nCombatPower,
                    copyScene.CopySceneId);
                LogSystem.BeHavior.Info("[OnTowerSuccess]: Account: {0}, Guid: {1}, Name: {2}, CurTowerId: {3}",
                    GetPlayer().GetObjLogin().Account,
                    m_guid.m_lGuid,
                    UserName,
                    nNext);
                for (int i = 0; i < tcs.RewardItemIDList.Count; ++i)
                {
                    // Non-positive item ids are skipped; counts come from RewardItemCountList at
                    // the same index.
                    if (tcs.RewardItemIDList[i] <= 0)
                        continue;
                    MsgCopySceneEnd.RewardItemId.Add(tcs.RewardItemIDList[i]);
                    MsgCopySceneEnd.RewardItemCount.Add(tcs.RewardItemCountList[i]);
                    ItemOperator.CreateItemToBag(this, tcs.RewardItemIDList[i], tcs.RewardItemCountList[i], true, EItemSource.EIS_TowerEnd, bBind: true);
                }
                // The school index uses the same MenPai formula as the GodWord stage offset. The
                // job reward is given only when the list is long enough and the entry is positive,
                // and always with a count of 1.
                int menPaiTower = MenPai / TEN_TIMES_PRATISE_COUNT - 1;
                if (tcs.RewardJobIDList.Count > menPaiTower)
                {
                    int lastitemid = tcs.RewardJobIDList[menPaiTower];
                    if (lastitemid > 0)
                    {
                        MsgCopySceneEnd.RewardItemId.Add(lastitemid);
                        MsgCopySceneEnd.RewardItemCount.Add(1);
                        ItemOperator.CreateItemToBag(this, tcs.RewardJobIDList[menPaiTower], 1, true, EItemSource.EIS_TowerEnd, bBind: true);
                    }
                }
                GetPlayer().SendMessage(MsgCopySceneEnd);
                // The achievement is updated after the client message has been sent.
                Achievement_OnTowerLevelUp(nNext);

                //检查临时背包是否有物品没领取
                if (AvailabelTmpBagSize < TmpBagSize)
                {
                    // Available space below total size means items are still waiting in the
                    // temporary bag. The player gets a tip and is returned to the last scene's
                    // stored position and angle.
                    SendServerTips("#{11670}", ETipsType.SCROLL, -1);
                    ChangeScene(new SceneID(LastSceneClassId, LastSceneInstId), GetLastScenePos(), LastSceneAngle);
                }

            }

            //根据修炼百分比设置Ap
            public void SetApByPercent(int PersentAp)
            {
                // The target is m_ApMax times the percentage, truncated. For example, a maximum of
                // 1000 at 45 percent gives 450. A current value already at or above the target is
                // left alone, so this never lowers Ap.
                if (Ap >= (int)(m_ApMax * (PersentAp / 100.0)))
                {
                    return;
                }

                // Both table rows must exist for the call to proceed; a missing row only logs a
                // debug line and returns.
                Tab_OccupationBase tbbd = DataInstance<Tab_OccupationBase>.Instance.GetDataById(MenPai);
                if (null == tbbd)
                {
                    LogSystem.Default.Debug("Occupation Table is null");
                    return;
                }

                Tab_RoleBaseAttr trba = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(tbbd.RoleBaseId);
                if (null == trba)
                {
                    LogSystem.Default.Debug("RoleBaseAttr  Table is null");
                    return;
                }
                SetAp((int)(m_ApMax * (PersentAp / 100.0)),true);
            }

            //副本限定商店兑换物品
            public bool CsShopExchange(int Index)
            {
                // Exchanges shop row Index. It returns false without changes if the row is
                // missing, the level is too low or the player holds too few of the cost item;
                // otherwise it deletes the cost, updates the achievement, awards the item and
                // returns true.
                var itemExchange = DataInstance<Tab_CopySceneShop>.Instance.GetDataById(Index);
                if (null == itemExchange)
                {
                    return false;
                }

                //等级不足
                if (Level < itemExchange.LevelLimit)
                {
                    return false;
                }

                //道具不足
                int nItemId = itemExchange.ConsumItemId;
                int nHaveItemCount = GetItemBag().GetItemCountById(nItemId);
                if (itemExchange.ConsumNum > nHaveItemCount)
                {
                    return false;
                }
                //删除道具，处理成功
                ItemOperator.DeleteItemById(this, nItemId, EItemDel.EID_DELETE_CSSHOP, itemExchange.ConsumNum, true);

                //成就
                Achievement_CsShopExchange();

                // Exactly one award item is created, bound only when the row's IsBind equals 1.
                ItemOperator.CreateItemToBag(this, itemExchange.AwardItemId, 1, true, EItemSource.EIS_CsShopExchange, bBind: itemExchange.IsBind == 1);

                return true;
            }

            /// <summary>
            /// 设置开的宝箱Id
            /// </summary>
            /// <param name="nFirstId"></param>
            /// <param name="nSecondId"></param>
            public void SetCSItemBox(int nFirstId, int nSecondId)
            {
                // Both box ids are kept on the player and also sent to the client.
                m_nFirstCSBox = nFirstId;
                m_nSecondCSBox = nSecondId;
                GC_ShowCSItemBox MsgCsBox = new GC_ShowCSItemBox();
                MsgCsBox.FirstBoxId = nFirstId;
                MsgCsBox.SecondBoxId = nSecondId;
                GetPlayer().SendMessage(MsgCsBox);
            }

            //检查是否触发剧情副本
            public void CheckTriggerStoryScene(int nRealmLevel)
            {

            }

            //遁地bug修改
            public void FledBugPostition()
            {
                // Handles a flee request: outside maps of the EMT_CHANGHONG_CITY type, the player
                // is teleported to the map entry, subject to a cooldown. Whatever the outcome, the
                // scene is told that this object fled, so others drop it as a target.
                int BigSceneId = GetSceneClassID();
                Tab_SceneClass tsc = DataInstance<Tab_SceneClass>.Instance.GetDataById(BigSceneId);
                if (null != tsc && tsc.Type != (int)EMapType.EMT_CHANGHONG_CITY)
                {
                    // The time of day is packed as HHMMSS. For example, 13:05:20 becomes 130520.
                    int nNowServerTimer = System.DateTime.Now.Hour * 10000 + System.DateTime.Now.Minute * 100 + System.DateTime.Now.Second;
                    int FledTime = GetMissionMD(EMissionDataId.EMDT_FLED_TIME);
                    // No stored time means the first flee, which teleports at once and stores the
                    // time.
                    if (FledTime == 0)
                    {
                        SetMissionMD(EMissionDataId.EMDT_FLED_TIME, nNowServerTimer);
                        TeleMoveTo(tsc.Entry_x, tsc.Entry_z, tsc.Entry_y, tsc.Entry_Rotation);
                    }
                    else
                    {
                        // Converts both packed times to seconds of the day. For example, 130520
                        // becomes 13*3600 + 5*60 + 20 = 47120.
                        int NowServerSecond = nNowServerTimer / 10000 * (60 * 60) + nNowServerTimer % 10000 / 100 * 60 + nNowServerTimer % 10000 % 100;
                        int LastServerSecond = FledTime / 10000 * (60 * 60) + FledTime % 10000 / 100 * 60 + FledTime % 10000 % 100;
                        int ClickTimer = Math.Abs(NowServerSecond - LastServerSecond);
                        if (ClickTimer >= ServerConfig.Instance.FleeTimeCD)
                        {
                            SetMissionMD(EMissionDataId.EMDT_FLED_TIME, nNowServerTimer);
                            //沈墨降魇处理
                            if (WorldServerTool.IsInShenMoJiangYuScene(BigSceneId) == true)
                            {
                                Scene sceen = GetScene();
                                if (null != sceen)
                                {
                                    // In ShenMoJiangYu scenes, the scene script's OnObjFlee runs
                                    // instead of the teleport.
                                    sceen.GetLuaInterface().ExeScript(tsc.ScriptID, "OnObjFlee", sceen, this.ObjId);
                                }
                            }
                            else
                            {
                                TeleMoveTo(tsc.Entry_x, tsc.Entry_z, tsc.Entry_y, tsc.Entry_Rotation);
                            }
                        }
                        else
                        {
                            // Inside the cooldown, only an operate result is sent back; the stored
                            // time is not updated.
                            SendOperateResult(OperateResult.OR_FLEE_MORE_THAN_30S);
                        }
                    }
                }
                  
                //逃跑玩家Obj，失去目标Obj
                if (GetScene() != null)
                {
                    // Runs in every case, including a refused cooldown and excluded map types.
                    GetScene().OnObjFlee(ObjId);
                }
            }

            //同步经验副本数据
            public void CheckExpCopyScene()
            {
                // Limit row 702 names the experience stage's scene. Data is synced only when the
                // player's current scene class matches it and the scene is a CopyScene.
                Tab_CopySceneLimit vData = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(702);
                if(vData != null)
                {
                    if (CurSceneClassId == vData.SceneId)
                    {
                        CopyScene vScene = GetScene() as CopyScene;
                        if (vScene != null)
                        {
                            vScene.SyncExpCSData(this);
                        }
                    }
                }
            }
            public void CheckBrawlCopyScene()
            {
                // Same pattern with limit row 60, sending brawl data for this object.
                Tab_CopySceneLimit vData = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(60);
                if (vData != null)
                {
                    if (CurSceneClassId == vData.SceneId)
                    {
                        CopyScene vScene = GetScene() as CopyScene;
                        if (vScene != null)
                        {
                            vScene.SendBrawlCSData(ObjId);
                        }
                    }
                }
            }

            /// <summary>
            /// On a win, the function-open bit at vData.PassIndex is set and synced only if it was
            /// still clear. The end message carries experience scaled by 1 plus the player's rate.
            /// For example, 1000 at rate 0.2 gives 1200 after truncation. This method only places
            /// that figure in the message.
            /// </summary>
            public void XiLianFuBenEnd(bool IsWin, int Time, Tab_CopySceneLimit vData, long nExp, List<int> ItemId, List<int> ItemCount)
            {
                if (IsWin)
                {
                    if (!Convert.ToBoolean(BitOperator.GetBitFlag(GetFunctionOpen(), vData.PassIndex)))
                    {
                        SetFunctionOpenByIndex(vData.PassIndex, true);

                        GC_SyncFunctionOpen msg1 = new GC_SyncFunctionOpen();
                        msg1.FunctionOpenData = GetFunctionOpen();
                        GetPlayer().SendMessage(msg1);
                    }
                }

                GC_XiLianFuBenEnd MsgEnd = new GC_XiLianFuBenEnd();
                CopyScene vScene = GetScene() as CopyScene;

                MsgEnd.IsWin = IsWin;               
                MsgEnd.lExp = (long)(nExp * (1 + this.GetExpAddRate()));
                MsgEnd.Time = Time;
                MsgEnd.ItemId.AddRange(ItemId);
                MsgEnd.ItemCount.AddRange(ItemCount);

                GetPlayer().SendMessage(MsgEnd);
            }

            public List<SMDTianDaoShengYuanRank> GetTianDaoShengYuanRank()
            {
                // Returns the list held by GlobalDataService.
                return GlobalDataService.TianDaoShengYuanRank;
            }
            /// <summary>
            /// Copies all result lists and values into the end message. A win also sets carnival
            /// reward entry 9 to 1 before the message is sent.
            /// </summary>
            public void TianDaoShengYuanEnd(bool IsWin, int Time, List<int> ItemIdList_1, List<int> ItemNumList_1, List<int> ItemIdList_2, List<int> ItemNumList_2, long exp, int vCSEvaluation, int nIndex, List<SMDBenYuanItemUnit> vBenYuanList1, List<SMDBenYuanItemUnit> vBenYuanList2)
            {
                GC_TianDaoShengYuanEnd MsgEnd = new GC_TianDaoShengYuanEnd();
                MsgEnd.IsWin = IsWin;
                MsgEnd.Time = Time;
                MsgEnd.ItemIdList_1.AddRange(ItemIdList_1);
                MsgEnd.ItemNumList_1.AddRange(ItemNumList_1);
                MsgEnd.ItemIdList_2.AddRange(ItemIdList_2);
                MsgEnd.ItemNumList_2.AddRange(ItemNumList_2);

                MsgEnd.Index = nIndex;
                MsgEnd.Exp = exp;
                MsgEnd.CSEvaluation = vCSEvaluation;
                MsgEnd.BenYuanList1.AddRange(vBenYuanList1);   
                MsgEnd.BenYuanList2.AddRange(vBenYuanList2);

                if (IsWin == true)
                {
                    SetCarnivalRewardMD(9, 1); 
                }

                GetPlayer().SendMessage(MsgEnd);
            }
            //神王游乐场完成到消息广播
            public void ShenWangYouLeChang(bool IsWin, int Time)
            {
                if(IsWin == true)
                {
                    // Only a win triggers the system broadcast, which carries the player's name
                    // and guid as text.
                    ChatOperator.SendSystemBroadCast((int)ProgramCommon.SystemBroadcastId.EXSreTextID.SWYLC,
                        ESystemMessageType.AnnouncedTibetanClassics, false, false, UserName, GetGuid().m_lGuid.ToString());
                }
            }
        #endregion

    }



    #endregion
}
