/*
 * Handles a player character accepting and completing missions. Mission_Accpet_Round turns a round
 * config into a concrete mission id and passes it to Mission_Accept. OnMissionAccept and
 * OnMissionAcceptFor run the side effects of an accepted mission and dispatch on the table's
 * LogicType to a per-type handler. Each handler re-reads the Tab_MissionBase row, calls AddMission
 * to take a slot, then sets the state, cared events and numbered params that later event handling
 * reads. Some types are marked EMSTATE_COMPLETED at accept time when their goal is already met,
 * and Mission_Complete gates submission through a fixed series of checks before OnMissionComplete.
 */
using System;

namespace Shark
{   
    public partial class Obj_User : Obj_Character
    {
        /// <summary>
        /// 1.不能自动接 parent关系 
        /// </summary>
        /// <param name="nRoundId"></param>
        /// <param name="isAutoAccept">是否自动触发的任务</param>
        /// <returns></returns>
        public bool Mission_Accpet_Round(int nRoundId, bool isAutoAccept = false)
        {
            // An unknown round id gives null here, and the method returns false without changing
            // anything.
            Tab_MissionRoundConfig vRound = DataInstance<Tab_MissionRoundConfig>.Instance.GetDataById( nRoundId );
            if ( vRound != null )
            {
                // The round's Type selects a registered MissionRoundLogic; with no logic for that
                // type the round cannot be accepted.
                MissionRoundLogic vLogic = MissionRoundManager.Instance.TryGet( vRound.Type );
                if ( vLogic != null )
                {
                    // isAutoAccept is only passed through to this eligibility check; nothing else
                    // in the method reads it.
                    if ( vLogic.CheckRoundMissionAccept( this, vRound, isAutoAccept ) )
                    {
                        // -1 means the round logic produced no mission for this character and
                        // round, which ends in false.
                        int nMissionId = vLogic.GetRoundMissionId( this, nRoundId );
                        if ( nMissionId != -1 )
                        {
                            // Only round 19 sets MFI_QMLH_FIRST2, and it is set before
                            // Mission_Accept runs, so the flag stays true even if that accept then
                            // fails.
                            if (nRoundId == 19)
                            {
                                SetMissionMF(EMissionFlagId.MFI_QMLH_FIRST2, true);
                            }
                            // The result of Mission_Accept becomes this method's result.
                            return Mission_Accept( nMissionId, false, 1, true );
                        }                        
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Runs everything that follows an accepted mission, in a fixed order: generic hooks,
        /// removal of the sync group, the per-LogicType handler that inserts the mission, then
        /// table-driven extras, hard-coded per-id effects and finally logging. A missing table row
        /// makes the whole call do nothing. bIsCallByTeam is forwarded to most handlers and also
        /// decides whether SyncMissionLateAccept runs.
        /// </summary>
        private void OnMissionAccept( int nMissionId, bool bIsCallByTeam, int nSelectNum = 1 )
        {            
            Tab_MissionBase vMission = DataInstance<Tab_MissionBase>.Instance.GetDataById( nMissionId );
            if ( vMission == null )
            {
                return;
            }
            // MissionGallopBuff and CheckOpenFunction run before the handler below, so they take
            // effect even when AddMission later fails inside that handler.
            MissionGallopBuff(nMissionId);
            CheckOpenFunction(nMissionId, true);
            // 增加活动完成
            AddActivityNum(vMission.ActivityID);
            // SubId 19 writes these four data values on every accept of such a mission, not only
            // the first one.
            if (vMission.SubId == 19)
            {
                SetEternalTreasureMd(1, 1);
                SetActivityQmlhMD((int)EQMLHActivityMD.TakePart, 1);
                SetTreasurePlaceMissionMD((int)EAppraiseMission.TakePart, 1);
                SetCarnivalRewardMD(1, 1);
            }

            // -1 in the table means no sync group; otherwise DelSynMissions runs for that group
            // before the handler adds the new mission.
            if ( vMission.SyncId != -1 )
            {
                DelSynMissions( vMission.SyncId );
            }

            // A LogicType not listed here matches no case, so no mission unit is added, yet every
            // step after the switch still runs.
            switch ( (EMission_Logic_Type)vMission.LogicType )
            {
                // Pure-state missions have no goal to track: they are added and marked completed
                // in one pass, with nSelectNum kept on both calls.
                case EMission_Logic_Type.EMLT_PURESTATE:
                    {
                        AddMission( nMissionId, bIsCallByTeam, true, nSelectNum );
                        SetMissionState( nMissionId, EMission_State.EMSTATE_COMPLETED, nSelectNum );
                        OnMissStateCompleted( vMission );
                        break;
                    }
                case EMission_Logic_Type.EMLT_COLLECT:
                    {
                        OnCollectItemAccpet( nMissionId, bIsCallByTeam );
                        break;
                    }
                // Only the kill handler receives nSelectNum; it stores the value as mission param
                // 16.
                case EMission_Logic_Type.EMLT_KILL:
                    {
                        OnKillMonsterAccept( nMissionId, bIsCallByTeam, nSelectNum );
                        break;
                    }
                case EMission_Logic_Type.EMLT_DELIVERY:
                    {
                        OnDeliveryAccept( nMissionId, bIsCallByTeam );
                        break;
                    }
                case EMission_Logic_Type.EMLT_AREA:
                    {
                        OnEnterAreaAccept( nMissionId, bIsCallByTeam );
                        break;
                    }
                case EMission_Logic_Type.EMLT_COLLECTLOOT:
                    {
                        OnLootItemAccept( nMissionId, bIsCallByTeam );
                        break;
                    }
                case EMission_Logic_Type.EMLT_KILLSCENENPC:
                    {
                        OnCopySceneMonsterAccept( nMissionId, bIsCallByTeam );
                        break;
                    }
                case EMission_Logic_Type.EMLT_LEVELUP:
                    {
                        OnLevelUpAccept( nMissionId, bIsCallByTeam );
                        break;
                    }
                case EMission_Logic_Type.EMLT_USEITEM:
                    {
                        OnUseItemAccept( nMissionId, bIsCallByTeam );
                        break;
                    }
                // Mouse-guide missions add nothing and set no state here.
                case EMission_Logic_Type.EMLT_MOUSE_GUIDE:
                    {
                        break;
                    }
                case EMission_Logic_Type.EMLT_ATTR: // 属性检查任务恢复接受条件
                    {
                        OnGuideAccept( nMissionId );
                        break;
                    }
                case EMission_Logic_Type.EMLT_ATTACK:
                    {
                        OnAttackAccept( nMissionId );        //攻击npc 任务恢复接受条件
                        break;
                    }
                //与回合任务绑定的任务逻辑，如果此任务不是回合任务，其逻辑是一样的，可以供使用
                //当回合任务的状态改变的时候，需要更新这些任务的状态
                //回合任务维护自己面板的显示
                case EMission_Logic_Type.EMLT_ROUNDEVENT:               
                    {
                        OnRoundAccept( nMissionId );
                        break;
                    }
                //lua 任务脚本
                case EMission_Logic_Type.EMLT_SCRIPTEVENT:
                    {
                        OnScriptAccept(nMissionId);
                        break;
                    }
                case EMission_Logic_Type.EMLT_NPCFOLLOW:
                    {
                        OnNpcFollow(nMissionId, vMission, bIsCallByTeam);
                        break;
                    }
            }

            // Fixed-id effect for mission 77: UI 316 is sent and ActiveBloodAwakeByMission(true,
            // 8000) is called; Mission_Complete makes a matching ActiveBloodAwakeByMission(false,
            // 5000) call for mission 62.
            if ( vMission.Id == 77 )
            {
                // 设置接受任务77，须对话界面，玩家点击确认才激活收取浩源之血的界面
                GC_ShowQuestionUI vUI = new GC_ShowQuestionUI();
                vUI.UIID = 316;
                GetPlayer().SendMessage( vUI );
                ActiveBloodAwakeByMission( true, 8000 );                
            }
            
            // -1 means no change; any other value switches the character's dimension id at accept
            // time.
            if ( vMission.DimChangeOnAccept != -1 )
            {
                OnDimensionIdChange( ObjId, vMission.DimChangeOnAccept );
            }
            
            // -1 means no transform; both false flags go to OnBianShen unchanged.
            if ( vMission.BianShenId != -1 )
            {
                OnBianShen( vMission.BianShenId, false, false );
            }

            //增加对Mission 事件的处理
            if (vMission.EventIdOnAccept != -1)
            {
                // The accept event resolves in two steps, first the event row and then its
                // registered logic; a missing row or a missing logic is skipped silently.
                Tab_MissionEvent vEvent = DataInstance<Tab_MissionEvent>.Instance.GetDataById(vMission.EventIdOnAccept);
                if (vEvent != null)
                {
                    MissionEventLogic vLogic = MisEventLogicManager.Instance.TryGetLogic( vEvent.EventLogicId );
                    if (vLogic != null)
                    {
                        vLogic.OnTrigger( this, vEvent );
                    }
                    
                }
            }
            Tab_MissionRoundConfig vRound = null;
            // GetMissionRoundLogic fills vRound through the out parameter, and only when a round
            // logic exists for SubId is it told about this acceptance.
            MissionRoundLogic vRoundLogic = GetMissionRoundLogic( vMission.SubId, out vRound );
            if ( vRoundLogic != null )
            {
                vRoundLogic.OnMissionAccept( this , vRound ,nMissionId);
            }                  

            //如果不是队伍同步调用,增加前置任务的同步任务的处理
            if ( !bIsCallByTeam )
            {
                SyncMissionLateAccept( vMission );
            }
            
            //接受任务传送
            if ( vMission.IsNeedTransmit )
            {
                //传送到Npc附近
                FlyShoeResult vRes = new FlyShoeResult(vMission.TargetNpcSceneID, vMission.TargetNpcPosX,
                    vMission.TargetNpcPosZ, vMission.TargetFace, true);
                // The move uses the target NPC scene, position and facing from the mission row,
                // and it happens after the handler and all the state steps above have run.
                CommonFlyShoeMove(vRes);
            }
            
            //人身状态应用界面打开，开始计时
            if (nMissionId == 65)
            {
                // Mission 65 sets a deadline 3000 after NowTime, e.g. NowTime 120000 gives
                // EndBloodTime 123000, together with a tip key.
                EndBloodTime = NowTime + 3000;
                EndBloodTips = "#{3440}";
            }

            // 接取护送任务10级至40级的任务时，刷新UI
            if (vMission.Id >= 40001 && vMission.Id <= 40020)
            {
                // The range is inclusive, so it covers 20 ids, and the mission id itself is what
                // gets stored in MDI_ESCORT_DATA.
                SetMissionMD(EMissionDataId.MDI_ESCORT_DATA, vMission.Id);
            }
            
            // 任务开始BI
            LogSystem.BeHavior.Info("[BeginMission]: Id: {0}, Level: {1}, BigRealmLevel: {2}, SmallRealmLevel: {3}, VIP: {4}，CombatPower: {5}, chongzhi: no, MissionId:{6}, MissionType: {7}, LogicType: {8}", 
                m_guid.m_lGuid, Level, Realm_GetBigLevel(), Realm_GetSmallLevel(), GetVipLvl(), m_nCombatPower, nMissionId, vMission.MissionType, vMission.LogicType);
            // CreateTime is turned into a DateTime as ticks only to format this log line.
            LogSystem.BeHavior.Info("[MissionState] : Account = {0}, CharGuid = {1}, World = {2}, MissionId = {3}, MissionState = {4}, CharLevel = {5}, CharCreateTime = {6}",
                GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, DBConfig.WorldId, nMissionId,"Accept", Level, new DateTime(CreateTime).ToString());
            
            // The acceptance is reported to MTAManager with a count of 1 after both behaviour log
            // lines.
            MTAManager.Mta_GameTaskMovedEvent(this, nMissionId, vMission.MissionType, 1);
        }

        /// <summary>
        /// Runs the same accept sequence as OnMissionAccept, with bIsCallByTeam defaulting to false
        /// and nSelectNum to 1. It leaves out the fixed-id effects for missions 77 and 65 and the
        /// escort range 40001–40020. A change to any shared step has to be made in both methods to
        /// keep them in step.
        /// </summary>
        public void OnMissionAcceptFor( int nMissionId, bool bIsCallByTeam = false, int nSelectNum = 1 ){
            Tab_MissionBase vMission = DataInstance<Tab_MissionBase>.Instance.GetDataById( nMissionId );
            if ( vMission == null ){
                return;
            }
            MissionGallopBuff( nMissionId );
            CheckOpenFunction( nMissionId, true );
            // 增加活动完成
            AddActivityNum( vMission.ActivityID );
            if( vMission.SubId == 19 ){
                SetEternalTreasureMd( 1, 1 );
                SetActivityQmlhMD( (int)EQMLHActivityMD.TakePart, 1 );
                SetTreasurePlaceMissionMD( (int)EAppraiseMission.TakePart, 1 );
                SetCarnivalRewardMD( (int)1, 1 );
            }
            // As in OnMissionAccept, the sync group is cleared before the handler adds this
            // mission.
            if( vMission.SyncId != -1 ){
                DelSynMissions( vMission.SyncId );
            }
            // Same LogicType dispatch as OnMissionAccept; an unlisted type adds no mission unit,
            // but the later steps still run.
            switch ( (EMission_Logic_Type)vMission.LogicType ){
                case EMission_Logic_Type.EMLT_PURESTATE: {
                    AddMission( nMissionId, bIsCallByTeam, true, nSelectNum );
                    SetMissionState( nMissionId, EMission_State.EMSTATE_COMPLETED, nSelectNum );
                    OnMissStateCompleted( vMission );
                    break;
                }
                case EMission_Logic_Type.EMLT_COLLECT: {
                    OnCollectItemAccpet( nMissionId, bIsCallByTeam );
                    break;
                }
                case EMission_Logic_Type.EMLT_KILL: {
                    OnKillMonsterAccept( nMissionId, bIsCallByTeam, nSelectNum );
                    break;
                }
                case EMission_Logic_Type.EMLT_DELIVERY: {
                    OnDeliveryAccept( nMissionId, bIsCallByTeam );
                    break;
                }
                case EMission_Logic_Type.EMLT_AREA: {
                    OnEnterAreaAccept( nMissionId, bIsCallByTeam );
                    break;
                }
                case EMission_Logic_Type.EMLT_COLLECTLOOT: {
                    OnLootItemAccept( nMissionId, bIsCallByTeam );
                    break;
                }
                case EMission_Logic_Type.EMLT_KILLSCENENPC: {
                    OnCopySceneMonsterAccept( nMissionId, bIsCallByTeam );
                    break;
                }
                case EMission_Logic_Type.EMLT_LEVELUP: {
                    OnLevelUpAccept( nMissionId, bIsCallByTeam );
                    break;
                }
                case EMission_Logic_Type.EMLT_USEITEM: {
                    OnUseItemAccept( nMissionId, bIsCallByTeam );
                    break;
                }
                case EMission_Logic_Type.EMLT_MOUSE_GUIDE: {
                    break;
                }
                case EMission_Logic_Type.EMLT_ATTR: { // 属性检查任务恢复接受条件
                    OnGuideAccept( nMissionId );
                    break;
                }
                case EMission_Logic_Type.EMLT_ATTACK: {
                    OnAttackAccept( nMissionId );        //攻击npc 任务恢复接受条件
                    break;
                }
                //与回合任务绑定的任务逻辑，如果此任务不是回合任务，其逻辑是一样的，可以供使用
                //当回合任务的状态改变的时候，需要更新这些任务的状态
                //回合任务维护自己面板的显示
                case EMission_Logic_Type.EMLT_ROUNDEVENT:{
                    OnRoundAccept( nMissionId );
                    break;
                }
                //lua 任务脚本
                case EMission_Logic_Type.EMLT_SCRIPTEVENT: {
                    OnScriptAccept( nMissionId );
                    break;
                }
                case EMission_Logic_Type.EMLT_NPCFOLLOW: {
                    OnNpcFollow( nMissionId, vMission, bIsCallByTeam );
                    break;
                }
            }
            // Dimension change, transform, accept event and round notification follow the handler
            // in the same order as in OnMissionAccept.
            if ( vMission.DimChangeOnAccept != -1 ){
                OnDimensionIdChange( ObjId, vMission.DimChangeOnAccept );
            }            
            if( vMission.BianShenId != -1 )
            {
                OnBianShen( vMission.BianShenId, false, false );
            }
            //增加对Mission 事件的处理
            if ( vMission.EventIdOnAccept != -1 ){
                Tab_MissionEvent vEvent = DataInstance<Tab_MissionEvent>.Instance.GetDataById( vMission.EventIdOnAccept );
                if ( vEvent != null ){
                    MissionEventLogic vLogic = MisEventLogicManager.Instance.TryGetLogic( vEvent.EventLogicId );
                    if ( vLogic != null ){
                        vLogic.OnTrigger( this, vEvent );
                    }
                }
            }
            Tab_MissionRoundConfig vRound = null;
            MissionRoundLogic vRoundLogic = GetMissionRoundLogic( vMission.SubId, out vRound );
            if ( vRoundLogic != null ){
                vRoundLogic.OnMissionAccept( this, vRound, nMissionId );
            }
            //如果不是队伍同步调用,增加前置任务的同步任务的处理
            if ( !bIsCallByTeam ){
                // Runs only for non-team calls, which is always the case when the default
                // bIsCallByTeam is used.
                SyncMissionLateAccept( vMission );
            }
            //接受任务传送
            if ( vMission.IsNeedTransmit ){
                //传送到Npc附近
                FlyShoeResult vRes = new FlyShoeResult( vMission.TargetNpcSceneID, vMission.TargetNpcPosX, vMission.TargetNpcPosZ, vMission.TargetFace, true );
                // With no fixed-id blocks here, this move is the last state-changing step before
                // logging.
                CommonFlyShoeMove( vRes );
            }
            // 任务开始BI
            LogSystem.BeHavior.Info("[BeginMission]: Id: {0}, Level: {1}, BigRealmLevel: {2}, SmallRealmLevel: {3}, VIP: {4}，CombatPower: {5}, chongzhi: no, MissionId:{6}, MissionType: {7}, LogicType: {8}", 
                m_guid.m_lGuid, Level, Realm_GetBigLevel(), Realm_GetSmallLevel(), GetVipLvl(), m_nCombatPower, nMissionId, vMission.MissionType, vMission.LogicType);
            LogSystem.BeHavior.Info("[MissionState] : Account = {0}, CharGuid = {1}, World = {2}, MissionId = {3}, MissionState = {4}, CharLevel = {5}, CharCreateTime = {6}",
                GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, DBConfig.WorldId, nMissionId,"Accept", Level, new DateTime(CreateTime).ToString());
            // Reports the same MTA event with count 1 as OnMissionAccept.
            MTAManager.Mta_GameTaskMovedEvent(this, nMissionId, vMission.MissionType, 1);
        }


        /// <summary>
        /// Maps fixed mission ids to an impact sent to this character: 53, 54 and 57–61 send
        /// 501000; 62, 66, 69, 76 and 101 send 501001; 72 sends 501002. Any other id sends nothing,
        /// and the trailing arguments -1, -1, -1, 0 are the same in every case.
        /// </summary>
        void MissionGallopBuff(int nMissionId)
        {
            switch (nMissionId)
            {
                case 53:  // 希尔_org列车调查
                case 54:  // 希尔_org列车调查
                case 57:  // 希尔_org列车调查
                case 58:  // 希尔_org列车调查
                case 59:  // 希尔_org列车调查
                case 60:  // 希尔_org列车调查
                case 61:  // 希尔_org列车调查
                    Impact_Core.Instance.SendImpactToUnit( this, 501000, -1, -1, -1, 0 );// 送至马厩
                    break;
                case 62:  // 吉普赛_完美的鬼趣
                case 66:  // 吉普赛_我的相机坏了  
                case 69:  // 吉普赛_我的相机坏了  
                case 76:  // 吉普赛_和查理谈谈
                case 101: // 吉普赛_无聊的葬礼
                    Impact_Core.Instance.SendImpactToUnit( this, 501001, -1, -1, -1, 0 );// 送至鬼屋
                    break;
                case 72:  // 郊区_擒贼先擒王
                    Impact_Core.Instance.SendImpactToUnit( this, 501002, -1, -1, -1, 0 );// 送至郊区监狱
                    break;
            }
        }
        /// <summary>
        /// Collect handler. Unlike most handlers it passes false as AddMission's third argument and
        /// sends GC_AddMission itself through DispatchAddMission.
        /// </summary>
        private void OnCollectItemAccpet( int nMissionId, bool bIsCallByTeam )
        {
            Tab_MissionBase vMission = DataInstance<Tab_MissionBase>.Instance.GetDataById( nMissionId );
            if ( vMission == null )
            {
                return;
            }
            // LogicID points into Tab_MissionCollectItem; a missing row stops the handler before
            // any mission is added.
            Tab_MissionCollectItem vCollect = DataInstance<Tab_MissionCollectItem>.Instance.GetDataById( vMission.LogicID );
            if ( vCollect == null )
            {
                return;
            }

            if ( AddMission( nMissionId, bIsCallByTeam, false ) )
            {
                // -1 means no random position; otherwise a packed scene and position from
                // RandomScenePos goes into param 4.
                if ( vCollect.RandomPosID != -1 )
                {
                    int nScenePos = RandomScenePos( vCollect.RandomPosID );
                    SetMissionParam( nMissionId, 4/*MerChantSceneId*/, nScenePos, false );
                }
                // Param 4 is written before DispatchAddMission, so the unit sent to the client
                // already carries it.
                DispatchAddMission( nMissionId );
                SetMissionState( nMissionId, EMission_State.EMSTATE_ACCEPTED );
                SetMissionCaredEvent( nMissionId, EMission_Event.EMEVENT_COLLECT, true );
                // Team collect missions also care about EMEVENT_TEAMCOLLECT in addition to
                // EMEVENT_COLLECT.
                if ( vCollect.IsTeamCollect )
                {
                    SetMissionCaredEvent( nMissionId, EMission_Event.EMEVENT_TEAMCOLLECT, true );
                }
                // Both progress params 1 and 0 start at zero.
                SetMissionParam( nMissionId, 1, 0, true );
                SetMissionParam( nMissionId, 0, 0, true ); //杀敌数字设置0
            }
        }
        /// <summary>
        /// Sends the client the mission unit currently held in this character's list. Precondition:
        /// the mission must already be in that list, because the index from GetMissionIndexById is
        /// used directly.
        /// </summary>
        public void DispatchAddMission(int nMissionId)
        {
            int nMissionIndex = GetMissionIndexById(nMissionId);
            SMDMissionUnit vMissionUnit = GetCurMissionList()[nMissionIndex];
            GC_AddMission vAddMission = new GC_AddMission();
            vAddMission.missionUnit = GetCurMissionList()[nMissionIndex];
            GetPlayer().SendMessage(vAddMission);
        }

        /// <summary>
        /// Picks one random index and reads both PosXList and PosZList at it, so X and Z stay
        /// paired; PosZList needs at least as many entries as PosXList. Returns 0 when the row is
        /// missing.
        /// </summary>
        private int RandomScenePos(int nPosRandomId)
        {
            Tab_PostionRandom vTAB = DataInstance<Tab_PostionRandom>.Instance.GetDataById(nPosRandomId);
            if (vTAB != null)
            {
                int nSceneId = vTAB.SceneID;
                int nRandIndex = RandomHelper.Instance.Range(0, vTAB.PosXList.Count);
                int nPosX = vTAB.PosXList[nRandIndex];
                int nPosZ = vTAB.PosZList[nRandIndex];

                // Packs scene, X and Z into one int, e.g. scene 3, X 120, Z 45 gives 3000000 +
                // 120000 + 45 = 3120045. The parts separate again by /1000000, /1000 % 1000 and %
                // 1000 only while X and Z stay within 0–999.
                return nSceneId * 1000000 + nPosX * 1000 + nPosZ;
            }
            return 0;
        }

        /// <summary>
        /// Kill handler; the Tab_MissionKillMonster row is needed only to check that it exists and
        /// to read IsTeamKill.
        /// </summary>
        private void OnKillMonsterAccept( int nMissionId, bool bIsCallByTeam, int nSelectNum = 1 )
        {
            Tab_MissionBase vMission = DataInstance<Tab_MissionBase>.Instance.GetDataById( nMissionId );
            if ( vMission == null )
            {
                return;
            }
            Tab_MissionKillMonster vKill = DataInstance<Tab_MissionKillMonster>.Instance.GetDataById( vMission.LogicID );
            if ( vKill == null )
            {
                return;
            }
            // State, events and params are set only when AddMission succeeds; on failure nothing
            // further happens.
            if ( AddMission( nMissionId, bIsCallByTeam, true ) )
            {
                SetMissionState( nMissionId, EMission_State.EMSTATE_ACCEPTED );
                SetMissionCaredEvent( nMissionId, EMission_Event.EMEVENT_KILL, true );

                // Team kill missions also care about EMEVENT_TEAMKILL in addition to EMEVENT_KILL.
                if ( vKill.IsTeamKill )
                {
                    SetMissionCaredEvent( nMissionId, EMission_Event.EMEVENT_TEAMKILL, true );
                }
                SetMissionParam( nMissionId, 1, 0, true );                         //杀敌数字设置0
                SetMissionParam( nMissionId, 16/*EMISSIONPARAM_INDEX.EMPI_NPCSELECTNUM*/, nSelectNum, true );                //保存选择NPC个数
                // Records the accept time after the params are in place.
                SetMissionTime( nMissionId );                //设置接受时间
            }

        }

        /// <summary>
        /// Delivery handler. It can grant an item first, and it marks the mission completed at
        /// once, so Mission_Complete can accept it straight away.
        /// </summary>
        private void OnDeliveryAccept( int nMissionId, bool bIsCallByTeam )
        {
            Tab_MissionBase vMission = DataInstance<Tab_MissionBase>.Instance.GetDataById( nMissionId );
            if ( vMission == null )
            {
                return;
            }
            Tab_MissionDelivery vDel = DataInstance<Tab_MissionDelivery>.Instance.GetDataById( vMission.LogicID );
            if ( vDel == null )
            {
                return;
            }
            //鹰爪勾 先自动获得对应道具任务
            bool bCreate = true;
            // -1 means no item to grant, and bCreate stays true.
            if ( vDel.ItemAID != -1 )
            {
                // One free bag slot is required; when the bag is full the player gets OR_BAG_FULL
                // and no mission is added.
                if ( AvailableBagSize < 1 )
                {
                    SendOperateResult( OperateResult.OR_BAG_FULL );
                    return;
                }
                // If item creation fails, bCreate is false and neither the mission nor a rollback
                // happens.
                bCreate = ItemOperator.CreateItemToBag( this, vDel.ItemAID, vDel.ItemACount, true, EItemSource.EMIS_ACCEPTMISSIONADD, false );
            }

            if ( bCreate )
            {
                if ( AddMission( nMissionId, bIsCallByTeam, true ) )
                {
                    SetMissionState( nMissionId, EMission_State.EMSTATE_COMPLETED );
                    OnMissStateCompleted( vMission );
                    // Param 0 is set to 1 after completion.
                    SetMissionParam( nMissionId, 0, 1, true );       //设置接受次数
                }
                else
                {
                    // When AddMission fails, the ItemACount granted items are deleted again to
                    // undo the grant; a failed delete simply returns.
                    if ( vDel.ItemAID != -1 )
                    {
                        if ( !ItemOperator.DeleteItemById( this, vDel.ItemAID, EItemDel.EMDS_MISSIONDEL, vDel.ItemACount, true, true, 0 ) )
                        {
                            return;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Area handler: needs only the base row, and after AddMission it waits for EMEVENT_AREA.
        /// </summary>
        private void OnEnterAreaAccept( int nMissionId, bool bIsCallByTeam )
        {
            Tab_MissionBase vMission = DataInstance<Tab_MissionBase>.Instance.GetDataById( nMissionId );
            if ( vMission == null )
            {
                return;
            }
            if ( AddMission( nMissionId, bIsCallByTeam, true ) )
            {
                SetMissionCaredEvent( nMissionId, EMission_Event.EMEVENT_AREA, true );
                SetMissionState( nMissionId, EMission_State.EMSTATE_ACCEPTED );
            }
        }

        /// <summary>
        /// Use-item handler. It grants one item the same way the delivery handler does, but the
        /// mission stays ACCEPTED while it waits for EMEVENT_USEITEM.
        /// </summary>
        private void OnUseItemAccept( int nMissionId, bool bIsCallByTeam )
        {
            Tab_MissionBase vMission = DataInstance<Tab_MissionBase>.Instance.GetDataById( nMissionId );
            if ( vMission == null )
            {
                return;
            }
            Tab_MissionUseItem vUse = DataInstance<Tab_MissionUseItem>.Instance.GetDataById( vMission.LogicID );
            if ( vUse == null )
            {
                return;
            }
            //鹰爪勾 先自动获得对应道具任务
            bool bCreate = true;
            // -1 means no item is granted; otherwise one free bag slot is required first.
            if ( vUse.ItemID != -1 )
            {
                if ( AvailableBagSize < 1 )
                {
                    SendOperateResult( OperateResult.OR_BAG_FULL );
                    return;
                }
                bCreate = ItemOperator.CreateItemToBag( this, vUse.ItemID, 1, true, EItemSource.EMIS_ACCEPTMISSIONADD, false );
            }

            if ( bCreate )
            {
                if ( AddMission( nMissionId, bIsCallByTeam, true ) )
                {
                    SetMissionCaredEvent( nMissionId, EMission_Event.EMEVENT_USEITEM, true );
                    SetMissionState( nMissionId, EMission_State.EMSTATE_ACCEPTED );
                }
                else
                {
                    // When AddMission fails, the single granted item is deleted to undo the grant.
                    if ( vUse.ItemID != -1 )
                    {
                        if ( !ItemOperator.DeleteItemById( this, vUse.ItemID, EItemDel.EMDS_MISSIONDEL, 1, true, true, 0 ) )
                        {
                            return;
                        }
                    }
                }
            }
        }

        //属性检查恢复条件
        private void OnGuideAccept( int nMissionId )
        {
            // Guide/attribute handler; it always passes false for the team flag, whatever the
            // caller passed in.
            Tab_MissionBase vMission = DataInstance<Tab_MissionBase>.Instance.GetDataById( nMissionId );
            if ( vMission == null )
            {
                return;
            }

            Tab_MissionGuide vTemp = DataInstance<Tab_MissionGuide>.Instance.GetDataById( vMission.LogicID );
            if ( vTemp == null )
            {
                return;
            }
            if ( AddMission( nMissionId, false, true ) )
            {
                // AttrType -1 is a plain guide mission: it cares about EMEVENT_GUIDE_SET only when
                // GuideTypeID is set, and it is always left ACCEPTED.
                if ( vTemp.AttrType == -1 )
                {
                    if ( vTemp.GuideTypeID != -1 )
                    {
                        SetMissionCaredEvent( nMissionId, EMission_Event.EMEVENT_GUIDE_SET, true );
                    }
                    SetMissionState( nMissionId, EMission_State.EMSTATE_ACCEPTED );
                }
                else
                {
                    // If no logic is registered for AttrType, the mission stays added with no
                    // state or param set here.
                    MissionAtrributeLogic vLogic = MissionAttributeManager.Instance.TryGetLogic( vTemp.AttrType );
                    if ( vLogic != null )
                    {
                        int nCurParam;
                        // If the attribute already meets AttrParam, the mission completes now and
                        // GuideTypeID is reused as a mission flag id; otherwise it waits on both
                        // guide events.
                        if ( vLogic.IsAttributeReach( this, vTemp.AttrParam, out nCurParam ) )
                        {
                            SetMissionState( nMissionId, EMission_State.EMSTATE_COMPLETED );
                            SetMissionMF( (EMissionFlagId)vTemp.GuideTypeID, true );
                            OnMissStateCompleted( vMission );
                        }
                        else
                        {
                            SetMissionCaredEvent( nMissionId, EMission_Event.EMEVENT_GUIDE_SET, true );
                            SetMissionCaredEvent( nMissionId, EMission_Event.EMEVENT_GUIDE_ATTR, true );
                            SetMissionState( nMissionId, EMission_State.EMSTATE_ACCEPTED );
                        }
                        // Param 1 stores the current attribute value reported by the logic in both
                        // branches.
                        SetMissionParam( nMissionId, 1, nCurParam, true );
                    }
                }
            }
        }

        //攻击NPC恢复条件
        private void OnAttackAccept( int nMissionId )
        {
            // Attack handler: adds the mission without the team flag and waits for EMEVENT_ATTACK.
            Tab_MissionBase vMission = DataInstance<Tab_MissionBase>.Instance.GetDataById( nMissionId );
            if ( vMission == null )
            {
                return;
            }
            if ( AddMission( nMissionId, false, true ) )
            {
                SetMissionCaredEvent( nMissionId, EMission_Event.EMEVENT_ATTACK, true );
                SetMissionState( nMissionId, EMission_State.EMSTATE_ACCEPTED );
            }
        }

        /// <summary>
        /// Round-event handler: adds without the team flag and cares about EMEVENT_ROUND, through
        /// which round state changes reach it.
        /// </summary>
        private void OnRoundAccept( int nMissionId )
        {
            Tab_MissionBase vMission = DataInstance<Tab_MissionBase>.Instance.GetDataById( nMissionId );
            if ( vMission == null )
            {
                return;
            }
            if ( AddMission( nMissionId, false, true ) )
            {
                SetMissionCaredEvent( nMissionId, EMission_Event.EMEVENT_ROUND, true );
                SetMissionState( nMissionId, EMission_State.EMSTATE_ACCEPTED );
            }
        }

        private void OnScriptAccept( int nMissionId )
        {
            Tab_MissionBase vMission = DataInstance<Tab_MissionBase>.Instance.GetDataById( nMissionId );
            if ( vMission == null )
            {
                return;
            }
            // The scene's Lua interface runs the mission script's OnMissionAccept with the scene
            // and this ObjId; the script does the adding and state setting.
            this.GetScene().GetLuaInterface().ExeScript( this.GetMissionScriptId( nMissionId ), "OnMissionAccept", new object[] { this.GetScene(), this.ObjId } );
            
            //如果任务状态不合法的话，删除该任务
            SMDMissionUnit vMissionUnit = GetMissionUnitById(nMissionId);
            // A unit the script left in EMSTATE_UNKOWN is deleted and logged, so a script that
            // never sets a state does not leave an unusable slot.
            if (vMissionUnit != null)
            {
                if (vMissionUnit.State == (int)EMission_State.EMSTATE_UNKOWN)
                {
                    DelMissionById(nMissionId);
                    LogSystem.BeHavior.Warn("mission scrip not found nMissionId={0} ScriptId={1}", nMissionId, GetMissionScriptId(nMissionId));
                }
            }
        }
        
        /// <summary>
        /// NPC-follow handler: a CharSouId of -1 only logs an error and adds nothing. Otherwise the
        /// mission is completed at once and the client is told to show CharSouId on this object.
        /// </summary>
        private void OnNpcFollow( int nMissionId, Tab_MissionBase vMission, bool bIsCallByTeam )
        {
            if ( vMission.CharSouId == -1 )
            {
                LogSystem.Mission.Error("MissionBase Error missionId={0},CharSouId={1},LogicType={2}", nMissionId, vMission.CharSouId, vMission.LogicType);
            }
            else
            {
                // The AddMission result is not checked, so the state, completion and broadcast
                // steps run either way.
                AddMission( nMissionId, bIsCallByTeam, true );
                SetMissionState( nMissionId, EMission_State.EMSTATE_COMPLETED );
                OnMissStateCompleted( vMission );
                GC_BroadCastAttr vMessage = new GC_BroadCastAttr();
                vMessage.ObjId = this.ObjId;
                vMessage.ShowCharSouId = vMission.CharSouId;
                GetPlayer().SendMessage( vMessage );
            }
        }

        /// <summary>
        /// Clears the NPC-follow effect. It scans the first 40 slots of the current list and
        /// abandons only the first NPC-follow mission it finds, then broadcasts ShowCharSouId -1 to
        /// hide the shown NPC. Empty slots have MissionId -1.
        /// </summary>
        public void DelNpcFollow()
        {
            for ( int i = 0; i < 40; i++ )
            {
                SMDMissionUnit vMissionUnit = GetCurMissionList()[i];
                if ( vMissionUnit.MissionId != -1 )
                {
                    Tab_MissionBase vMission = DataInstance<Tab_MissionBase>.Instance.GetDataById( vMissionUnit.MissionId );
                    if ( vMission != null && vMission.LogicType == (int)EMission_Logic_Type.EMLT_NPCFOLLOW )
                    {
                        SetMissionState( vMissionUnit.MissionId, EMission_State.EMSTATE_ABANDON );
                        GC_BroadCastAttr vMessage = new GC_BroadCastAttr();
                        vMessage.ObjId = this.ObjId;
                        vMessage.ShowCharSouId = -1;
                        GetPlayer().SendMessage( vMessage );
                        break;
                    }
                }
            }
        }


        /// <summary>
        /// Returns the mission's ScriptID, or -1 when the row is missing.
        /// </summary>
        private int GetMissionScriptId( int nMissionId )
        {
            Tab_MissionBase vMission = DataInstance<Tab_MissionBase>.Instance.GetDataById( nMissionId );
            if ( vMission != null )
            {
                return vMission.ScriptID;
            }

            return -1;
        }

        /// <summary>
        /// Loot handler. It counts items already in the bag at accept time, so a player who already
        /// holds enough completes the mission immediately.
        /// </summary>
        private void OnLootItemAccept( int nMissionId, bool bIsCallByTeam )
        {
            Tab_MissionBase vMission = DataInstance<Tab_MissionBase>.Instance.GetDataById( nMissionId );
            if ( vMission == null )
            {
                return;
            }
            Tab_MissionLootItem vLootItem = DataInstance<Tab_MissionLootItem>.Instance.GetDataById( vMission.LogicID );
            if ( vLootItem == null )
            {
                return;
            }

            if ( AddMission( nMissionId, bIsCallByTeam, true ) )
            {
                // IsSearchClass selects counting by class/subclass; otherwise the count is for a
                // single item id.
                int nCount = 0;
                //检查收集数是否完成
                if ( vLootItem.IsSearchClass )
                {
                    //属性关键字对比
                    nCount = GetItemBag().GetItemCountByClass( vLootItem.ClassID, vLootItem.SubClassID );
                }
                else
                {
                    nCount = GetItemBag().GetItemCountById( vLootItem.ItemDataID );
                }
                SetMissionCaredEvent( nMissionId, EMission_Event.EMEVENT_KILL, true );
                SetMissionCaredEvent( nMissionId, EMission_Event.EMEVENT_ATTRIBUTE, true );
                SetMissionParam( nMissionId, 1, nCount, true );

                // E.g. ItemCount 5: holding 3 stores param 1 = 3 and leaves the mission ACCEPTED;
                // holding 6 marks it COMPLETED.
                if ( nCount >= vLootItem.ItemCount )
                {
                    SetMissionState( nMissionId, EMission_State.EMSTATE_COMPLETED );
                    OnMissStateCompleted( vMission );
                }
                else
                {
                    SetMissionState( nMissionId, EMission_State.EMSTATE_ACCEPTED );
                }
            }
        }

        /// <summary>
        /// Copy-scene kill handler: adds the mission and waits for EMEVENT_KILLINCOPY; no logic
        /// table row is read.
        /// </summary>
        private void OnCopySceneMonsterAccept( int nMissionId, bool bIsCallByTeam )
        {
            Tab_MissionBase vMission = DataInstance<Tab_MissionBase>.Instance.GetDataById( nMissionId );
            if ( vMission == null )
            {
                return;
            }
            //检查mission是否正常，能正常 的话就设置cared 和 state
            if ( AddMission( nMissionId, bIsCallByTeam, true ) )
            {
                SetMissionCaredEvent( nMissionId, EMission_Event.EMEVENT_KILLINCOPY, true );
                SetMissionState( nMissionId, EMission_State.EMSTATE_ACCEPTED );
            }
        }

        /// <summary>
        /// Level-up handler: if CheckLevel already passes at accept time the mission completes;
        /// otherwise it waits for EMEVENT_LEVELUP.
        /// </summary>
        private void OnLevelUpAccept( int nMissionId, bool bIsCallByTeam )
        {
            Tab_MissionBase vMission = DataInstance<Tab_MissionBase>.Instance.GetDataById( nMissionId );
            if ( vMission == null )
            {
                return;
            }
            Tab_MissionLevelUp vLevelUp = DataInstance<Tab_MissionLevelUp>.Instance.GetDataById( vMission.LogicID );
            if ( vLevelUp == null )
            {
                return;
            }

            if ( AddMission( nMissionId, bIsCallByTeam, true ) )
            {
                if ( CheckLevel( vLevelUp ) )
                {
                    SetMissionState( nMissionId, EMission_State.EMSTATE_COMPLETED );
                    OnMissStateCompleted( vMission );
                }
                else
                {
                    SetMissionState( nMissionId, EMission_State.EMSTATE_ACCEPTED );
                    SetMissionCaredEvent( nMissionId, EMission_Event.EMEVENT_LEVELUP, true );
                }
            }
        }

        /// <summary>
        /// //1.detect params
        /// </summary>
        /// <param name="vLevelUp"></param>
        /// <returns></returns>
        private bool CheckLevel(Tab_MissionLevelUp vLevelUp)
        {
            // Type selects the value compared against Level: 0 uses Level, 1 uses GetRealmLvl(), 2
            // uses YuanShenLevel, and any other type returns false. E.g. Type 1 with Level 3 and
            // realm level 4 gives true.
            if (vLevelUp.Type == 0)      //Level
            {
                return (Level >= vLevelUp.Level) ? true : false;
            }
            else if (vLevelUp.Type == 1)   //RealmLevel
            {
                return (GetRealmLvl() >= vLevelUp.Level) ? true : false;
            }
            else if (vLevelUp.Type == 2)   //元神字境界
            {
                return (YuanShenLevel >= vLevelUp.Level) ? true : false;
            }
            else return false;
        }
        #region 检查一个任务是否可以接受的函数

        //检查一个任务是否可以接受
        private bool CheckAccept(int nMissionId)
        {
            //检查mission数目是否大于最大值
            if (IsMissionFull())
            {
                return false;
            }

            // Checks run in order: mission list not full, CheckMissionState returns
            // EMCR_AVAILABLE, mission not already held, table row exists. A non-available state is
            // logged with its int value.
            EMission_Check_Result eRes = CheckMissionState(nMissionId);
            if (eRes != EMission_Check_Result.EMCR_AVAILABLE)
            {
                
                LogSystem.BeHavior.Info("[CheckAccept]: Id: {0}, Level: {1}, BigRealmLevel: {2}, SmallRealmLevel: {3}, VIP: {4}，CombatPower: {5}, chongzhi: no, MissionId:{6}, MissionState: {7}",
                    m_guid.m_lGuid, Level, Realm_GetBigLevel(), Realm_GetSmallLevel(), GetVipLvl(), m_nCombatPower, nMissionId, (int)eRes);
                return false;
            }
            //该任务是否已经存在不允检查态
            if (GetMissionIndexById(nMissionId) != -1)
            {
                // A mission already in the list cannot be accepted again.
                return false;
            }
            //读取教官任务表信息
            Tab_MissionBase vMission = DataInstance<Tab_MissionBase>.Instance.GetDataById(nMissionId);
            if (vMission == null)
            {
                return false;
            }
            return true;
        }
        #endregion
        
        /// <summary>
        /// 任务提交
        /// </summary>
        /// <param name="nMissionId"></param>
        /// <param name="nBindId"></param>
        /// <param name="bDoubleExp"></param>
        /// <param name="nSelectNum"></param>
        /// <returns></returns>
        public bool Mission_Complete( int nMissionId, long nBindId = -1, bool bDoubleExp = false, int nSelectNum = 1 )
        {            
            // Submission must pass, in order: held, CheckMissionState returning EMCR_CAREDALREADY,
            // state COMPLETED, Mission_CheckComplete, and not the last round mission. Any failure
            // returns false with no changes.
            if ( !IsHaveMission( nMissionId ) ){
                return false;
            }            
            if ( EMission_Check_Result.EMCR_CAREDALREADY != CheckMissionState( nMissionId ) ){
                return false;
            }            
            if ( GetMissionState( nMissionId ) != EMission_State.EMSTATE_COMPLETED ){
                return false;
            }            
            if ( !Mission_CheckComplete( nMissionId ) ){
                return false;
            }
            // The last mission of a round is refused by this path.
            if ( IsLastRoundMission( nMissionId ) ){
                return false;
            }
            // Mission 62 calls ActiveBloodAwakeByMission(false, 5000) before the completion itself
            // runs.
            if ( nMissionId == 62 ){
                ActiveBloodAwakeByMission( false, 5000 );
            }
            // Passes false in the third position, as the single-argument overload below does.
            OnMissionComplete( nMissionId, nBindId, false, bDoubleExp, nSelectNum );
            return true;
        }

        public void OnMissionComplete(int nMissionId)
        {
            // Completes only when the mission unit exists, skipping every state check that
            // Mission_Complete makes.
            if (GetMissionUnitById(nMissionId) != null)
                OnMissionComplete(nMissionId, -1, false);
        }
        //gm使用 - 大固定问题
        public void OnMissionCompleteForGM(int nMissionId, long lBindId = -1, bool bIsCallByTeam = false)
        {
            // Forwards straight to OnMissionComplete with no existence or state check at all.
            OnMissionComplete(nMissionId, lBindId, bIsCallByTeam);
        }
    }
}
