/*
 * Exposes scene-level game actions to Lua scripts through the partial LuaFnTbl class, one public
 * method per script call. Each method takes the script's Scene, usually casts it to
 * OtherWorldScene or CopyScene, looks up players or monsters by object id, then forwards to scene
 * or player methods or builds a GC_ message and sends or broadcasts it. Most bodies catch every
 * exception and log it to LogSystem.Login, so a failing call returns nothing or -1 to the script
 * instead of throwing. The ChiJi and RuMo calls act only when the copy scene's SceneClassId is
 * 600, and the room calls also accept 1350. Several methods share mission data EMDI_10001, with a
 * wave number kept below 1000 and steps of 1000 added on top.
 */
using System;
using CoreLib;
using UnityEngine;
using System.Collections.Generic;
using NLua;
using LitJson;
using Lidgren.Network;
using DotNetty.Transport.Channels;
using System.Security.Cryptography;
using System.Web;


namespace Shark
{
    //副本上占领功能函数相关的
    partial class LuaFnTbl
    {
        /// <summary>
        /// Acts only when the scene is an OtherWorldScene; any other scene type, or null, makes the
        /// call a silent no-op.
        /// </summary>
        public void LuaFnGongChengActivityNotBegin(Scene scene)
        {
            try
            {
                OtherWorldScene tScene = scene as OtherWorldScene;
                if (tScene != null)
                {
                    tScene.GongChengActivityNotBegin();
                }
            }
            catch (System.Exception ex)
            {
                // The exception is logged with its full text and then swallowed, so the Lua side
                // gets no error back; the other wrappers below follow this same pattern.
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        //设置怪物感兴趣血量百分比【Scene scene, int nObjId, int nScriptId, int fHp】
        public void LuaFnSetObjCaredHpPercent(Scene scene, int nObjId, int nScriptId, int fHp)
        {
            try
            {
                // The object id, script id and percent go to Scene unchanged; range checks, if
                // any, happen inside SetObjCaredHpPercent.
                scene.SetObjCaredHpPercent(nObjId, nScriptId, fHp);
            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        /// <summary>
        /// Counts the living monsters of two role-base ids and the boss's stack count for one
        /// impact, then passes these with an absolute deadline to OtherWorldScene.BossCountChange.
        /// </summary>
        public void LuaFnBossGongChengBossCountChange(Scene scene, int nNormalRbId, int nSmallRbId, int nObjId, int nImpactId, int nCountDownTime)
        {
            try
            {
                OtherWorldScene tScene = scene as OtherWorldScene;
                if (tScene != null)
                {
                    // -1 is the value passed on for a role-base id that is 0 or negative, so the
                    // receiver can tell "not asked" apart from a real count of 0.
                    int nSmall = -1;
                    int nNormal = -1;
                    if (nNormalRbId > 0)
                    {
                        nNormal = tScene.GetAliveMonsterCountByRBId(nNormalRbId);
                    }
                    if (nSmallRbId > 0)
                    {
                        nSmall = tScene.GetAliveMonsterCountByRBId(nSmallRbId);
                    }

                    // Stays 0 when nObjId does not resolve to an Obj_Monster, for example after
                    // the boss has despawned.
                    int nImpactCount = 0;
                    Obj_Monster tBossObj = tScene.GetObjById(nObjId, true) as Obj_Monster;
                    if (tBossObj != null)
                    {
                        nImpactCount = tBossObj.GetImpactOverLayCountById(nImpactId);
                    }
                     
                    //倒计时
                    long nCountDown = -1;
                    // A seconds value of 0 or less leaves nCountDown at -1. Otherwise it becomes
                    // server time in milliseconds plus the seconds times 1000; 30 seconds at
                    // server time 5,000,000 gives 5,030,000. The 1000L literal makes the multiply
                    // happen in long arithmetic.
                    if(nCountDownTime > 0)
                    {
                        nCountDown = ServerHelper.GetServerTime() + nCountDownTime * 1000L;
                    }                
                    
                    // The argument order is small, normal, impact count, deadline, which is not
                    // the order of this method's own parameters.
                    tScene.BossCountChange(nSmall, nNormal, nImpactCount, nCountDown);
                }
            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        //给玩家同步boss相关数据
        public void LuaFnInitBossGongCheng(Scene scene, int nObjId, int nNormalRbId, int nSmallRbId, int nBigObjId, int nImpactId, int nCountDownTime)
        {
            // Unlike LuaFnBossGongChengBossCountChange, this sends one GC_BossGongChengInfo to one
            // player rather than updating the scene, and it queries both role-base counts without
            // checking the ids first.
            try
            {
                OtherWorldScene tScene = scene as OtherWorldScene;
                if (tScene != null)
                {
                    Obj_User tmpPlayer = tScene.GetObjById(nObjId, true) as Obj_User;
                    // Returns before any counting when the id is not a player, so no message is
                    // built.
                    if (tmpPlayer == null)
                    {
                        return;
                    }
                    int nNormal = tScene.GetAliveMonsterCountByRBId(nNormalRbId);
                    int nSmall = tScene.GetAliveMonsterCountByRBId(nSmallRbId);
                    int nImpactCount = 0;
                    int nBossHp = 0;
                    Obj_Monster tBossObj = tScene.GetObjById(nBigObjId, true) as Obj_Monster;
                    if (tBossObj != null)
                    {
                        nImpactCount = tBossObj.GetImpactOverLayCountById(nImpactId);
                        // CalculatePercenHp is truncated toward zero by the int cast, so 99.9 is
                        // sent as 99.
                        nBossHp = (int)tBossObj.CalculatePercenHp();
                    }
                    GC_BossGongChengInfo tSend = new GC_BossGongChengInfo();
                    tSend.SmallBossCount = nSmall;
                    tSend.NormalBossCount = nNormal;
                    tSend.ImpactCount = nImpactCount;
                    tSend.BossHp = nBossHp;
                    // CountDownTime is only written for a positive seconds value; otherwise the
                    // field keeps whatever default GC_BossGongChengInfo gives it.
                    if (nCountDownTime > 0)
                    {
                        tSend.CountDownTime = ServerHelper.GetServerTime() + nCountDownTime * 1000L;
                    }                
                    // Sent only to this one player, so it can bring a newly arrived player up to
                    // date without broadcasting.
                    tmpPlayer.GetPlayer().SendMessage(tSend);
                }
            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }
        /// <summary>
        /// Broadcasts a GC_BossGongChengInfo to every user in the scene with only BossHp set; a
        /// missing boss gives 0.
        /// </summary>
        public void LuaFnGongChengBossHp(Scene scene, int nObjId)
        {
            try
            {
                OtherWorldScene tScene = scene as OtherWorldScene;
                if (tScene != null)
                {
                    int nBossHp = 0;
                    Obj_Monster tBossObj = tScene.GetObjById(nObjId, true) as Obj_Monster;
                    if (tBossObj != null)
                    {
                        nBossHp = (int)tBossObj.CalculatePercenHp();
                    }
                    GC_BossGongChengInfo tSend = new GC_BossGongChengInfo();
                    tSend.BossHp = nBossHp;
                    tScene.BroadCastToAllUser(tSend);
                }
            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }
        /// <summary>
        /// Reads the level from GlobalDataService, and -1 is returned only when that read throws.
        /// </summary>
        public int LuaFnGetBossGongChengLevel()
        {
            try
            {
                int nLevel = GlobalDataService.GongChengBossLevel;
                return nLevel;
            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
            return -1;
        }
        /// <summary>
        /// Picks a drop box id from the Tab_BossGongChengReward row for nLevel and rolls it for the
        /// player at the monster's position.
        /// </summary>
        public void LuaFnCreatGongChengBossDropBox(Scene scene, int nLevel, int nBossType, int nObjId, int nMonObjId)
        {
            try
            {
                OtherWorldScene tScene = scene as OtherWorldScene;
                if (tScene != null)
                {
                    // No drop happens when no reward row exists for this level.
                    Tab_BossGongChengReward tRewardData = tScene.GetGongChengWorldData(nLevel, 0, false);
                    if (tRewardData == null)
                    {
                        return;
                    }

                    // DelHpDropBoxId is the default and stays in use for any nBossType other than
                    // 1, 2 or 3, including 0. Type 2, for example, switches to
                    // NormalBossDieDropBoxId.
                    int nDropId = tRewardData.DelHpDropBoxId;
                    if (nBossType == 1)
                    {
                        nDropId = tRewardData.SmallBossDieDropBoxId;
                    }
                    else if (nBossType == 2)
                    {
                        nDropId = tRewardData.NormalBossDieDropBoxId;
                    }
                    else if (nBossType == 3)
                    {
                        nDropId = tRewardData.BigBossDieDropBoxId;
                    }

                    // Both objects must resolve; if either the player or the monster is gone, the
                    // drop id is chosen but nothing is created.
                    Obj_User tPlayer = scene.GetObjById(nObjId, true) as Obj_User;
                    Obj_Monster tMon = scene.GetObjById(nMonObjId, true) as Obj_Monster;
                    if(tPlayer != null && tMon != null)
                    {
                        // The monster's name and object id go with the drop, so the box is placed
                        // at the monster's scene position, not the player's.
                        DropBoxOperator.CaculateDropBox(tPlayer, nDropId, tMon.GetScenePos(), tMon.Name, nMonObjId);
                    }
                }
            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }


        //天域（赤肌禁地）接口
        //更新毒圈
        public void LuaFnUpdateDuQuan(Scene scene, int nCurQuanId, int nQuanTime, int nNextQuanId)
        {
            try
            {
                // A scene that is not a CopyScene, or a copy scene whose SceneClassId is not 600,
                // ignores the call.
                CopyScene tScene = scene as CopyScene;
                if(tScene == null)
                {
                    return;
                }

                if(tScene.SceneClassId == 600)
                {
                    // The current ring id, its time and the next ring id are passed straight to
                    // FreshenQuan in that order.
                    tScene.FreshenQuan(nCurQuanId, nQuanTime, nNextQuanId);
                }
            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("LuaFnUpdateDuQuan failed. Reason {0}", ex.ToString());
            }
        }

        /// <summary>
        /// Starts the ChiJi countdown with nTime, only in a copy scene of class 600.
        /// </summary>
        public void LuaFnStageCountDown(Scene scene, int nTime)
        {
            try
            {
                CopyScene tScene = scene as CopyScene;
                if (tScene == null)
                {
                    return;
                }

                if (tScene.SceneClassId == 600)
                {
                    tScene.ChiJiStartCountDown(nTime);
                }
            }
            catch (System.Exception ex)
            {
                // This handler logs under the LuaFnUpdateDuQuan name, so log searches for that
                // name also match failures from this method.
                LogSystem.Login.Error("LuaFnUpdateDuQuan failed. Reason {0}", ex.ToString());
            }
        }
        //赤肌游戏开始
        public void LuaFnChiJiGameStart(Scene scene)
        {
            try
            {
                CopyScene tScene = scene as CopyScene;
                if (tScene == null)
                {
                    return;
                }

                if (tScene.SceneClassId == 600)
                {
                    tScene.ChiJiGameStart();
                }
            }
            catch (System.Exception ex)
            {
                // Logged under the LuaFnUpdateDuQuan name as well.
                LogSystem.Login.Error("LuaFnUpdateDuQuan failed. Reason {0}", ex.ToString());
            }
        }
        /// <summary>
        /// Registers a player in the ChiJi roster under the player's guid, with their combat power
        /// and name taken from the live Obj_User at call time.
        /// </summary>
        public void LuaFnAddPlayerByChiJi(Scene scene, int ObjId, int nStage, int nTime)
        {
            try
            {
                CopyScene tScene = scene as CopyScene;
                if (tScene == null)
                {
                    return;
                }

                if (tScene.SceneClassId == 600)
                {
                    Obj_User player = tScene.GetObjById(ObjId, true) as Obj_User;
                    if (player == null)
                    {
                        return;
                    }

                    // nStage and nTime come from the script, while the identity fields are read
                    // from the player object.
                    tScene.AddChiJiPlayer(player.GetGuid().m_lGuid, player.m_nCombatPower, player.GetName(), nStage, nTime);
                }
            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        /// <summary>
        /// Removes a dead player from the ChiJi roster and records who killed them.
        /// </summary>
        public void LuaFnChiJiPlayerDie(Scene scene, int ObjId, int KillObjId)
        {
            try
            {
                CopyScene tScene = scene as CopyScene;
                if (tScene == null)
                {
                    return;
                }

                if (tScene.SceneClassId == 600)
                {
                    Obj_User player = tScene.GetObjById(ObjId, true) as Obj_User;
                    if (player == null)
                    {
                        return;
                    }
                    // A killer id that does not resolve to an Obj_User, such as a monster or an id
                    // no longer in the scene, is recorded as guid -1.
                    Obj_User killer = tScene.GetObjById(KillObjId, true) as Obj_User;
                    if(killer == null)
                    {
                        tScene.DelChiJiPlayerByGuid(player.GetGuid().m_lGuid, -1);
                    }
                    else
                    {
                        tScene.DelChiJiPlayerByGuid(player.GetGuid().m_lGuid, killer.GetGuid().m_lGuid);
                    }
                }
            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }
        /// <summary>
        /// Passes stage and time to TellPlayerChiJiGameStage; who receives it is decided by the
        /// copy scene.
        /// </summary>
        public void LuaFnTellChiJiGameStage(Scene scene, int nStage, int nTime)
        {
            try
            {
                CopyScene tScene = scene as CopyScene;
                if (tScene == null)
                {
                    return;
                }

                if (tScene.SceneClassId == 600)
                {
                    tScene.TellPlayerChiJiGameStage(nStage, nTime);
                }
            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        /// <summary>
        /// Forwards to UpdateRuMoBuff, only in a class 600 copy scene.
        /// </summary>
        public void LuaFnUpdateRuMoBuff(Scene scene)
        {
            try
            {
                CopyScene tScene = scene as CopyScene;
                if (tScene == null)
                {
                    return;
                }

                if (tScene.SceneClassId == 600)
                {
                    tScene.UpdateRuMoBuff();
                }
            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }
        /// <summary>
        /// Only resolves the player in a class 600 copy scene; no stage data is sent here.
        /// </summary>
        public void LuaFnTellChiJiGameStageToReconnect(Scene scene, int nObjId, int nStage, int nTime)
        {
            try
            {
                CopyScene tScene = scene as CopyScene;
                if (tScene == null)
                {
                    return;
                }

                if (tScene.SceneClassId == 600)
                {
                    Obj_User player = tScene.GetObjById(nObjId, true) as Obj_User;
                    if (player == null)
                    {
                        return;
                    }
                }
            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        /// <summary>
        /// Forwards to FreshenRank, only for SceneClassId 600.
        /// </summary>
        public void LuaFnFreshenRank(Scene scene)
        {
            try
            {
                CopyScene tScene = scene as CopyScene;
                if (tScene == null)
                {
                    return;
                }

                if (tScene.SceneClassId == 600)
                {
                    tScene.FreshenRank();
                }
            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        /// <summary>
        /// Always initialises ring info with index 0, regardless of any script state.
        /// </summary>
        public void LuaFnInitSuoquan(Scene scene)
        {
            try
            {
                CopyScene tScene = scene as CopyScene;
                if (tScene == null)
                {
                    return;
                }

                if (tScene.SceneClassId == 600)
                {
                    tScene.InitQuanInfo(0);
                }
            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        /// <summary>
        /// Returns -1 for a non-copy scene, for a copy scene of another class, and on an exception.
        /// A valid count of 0 is therefore distinct from "not applicable".
        /// </summary>
        public int LuaFnGetRuMoPlayerCount(Scene scene)
        {
            try
            {
                CopyScene tScene = scene as CopyScene;
                if (tScene == null)
                {
                    return -1;
                }

                if (tScene.SceneClassId == 600)
                {
                    return tScene.GetRuMoPlayerCount();
                }

                return -1;
            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }

            return -1;
        }

        /// <summary>
        /// Applies the RuMo buff step on its own; LuaFnUpdateRuMoPlayer runs the same step after
        /// refreshing player info.
        /// </summary>
        public void LuaFnAddRuMoPlayerBuff(Scene scene)
        {
            try
            {
                CopyScene tScene = scene as CopyScene;
                if (tScene == null)
                {
                    return;
                }

                if (tScene.SceneClassId == 600)
                {
                    tScene.AddRuMoPlayerBuff();
                    return;
                }
            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }
        //更新击杀人数目
        public void LuaFnUpdateRuMoPlayer(Scene scene)
        {
            try
            {
                CopyScene tScene = scene as CopyScene;
                if (tScene == null)
                {
                    return;
                }

                // UpdateChiJiPlayerInfo runs first and AddRuMoPlayerBuff second, both inside the
                // same class 600 check.
                if (tScene.SceneClassId == 600)
                {
                    tScene.UpdateChiJiPlayerInfo();
                    tScene.AddRuMoPlayerBuff();
                }
            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }

        }
        //更新毒圈buff
        public void LuaFnUpdateQuanBuff(Scene scene, int QuanId, int ObjId)
        {
            try
            {
                // The table row is looked up before the scene checks, so an unknown QuanId returns
                // before anything else is touched.
                Tab_ChiJiBase data = DataInstance<Tab_ChiJiBase>.Instance.GetDataById(QuanId);
                if (data == null)
                {
                    return;
                }

                CopyScene tScene = scene as CopyScene;
                if (tScene == null)
                {
                    return;
                }

                if (tScene.SceneClassId == 600)
                {
                    Obj_User player = tScene.GetObjById(ObjId, true) as Obj_User;
                    if (player == null)
                    {
                        return;
                    }

                    bool bIsInCurQuan = false;
                    // The ring centre is built as (PosX, 0, PosY), with the table's PosY used as
                    // the z axis. For a centre (100, 200), Radii 50 and a player at x 100, z 260,
                    // the distance is 60.
                    float fDis = MyUtility.GetDistance2D(new Vector3(data.PosX, 0, data.PosY), player.GetScenePos());
                    // Only a player strictly beyond Radii gets the BuffId impact and a true flag.
                    // In the example above, 60 > 50 so the buff is sent, while a player exactly on
                    // the edge at 50 does not get it.
                    if (fDis > data.Radii)
                    {
                        // The impact's source is the object id that GetMonsterObjIdByRoleBase
                        // returns for role base 50102 in this scene.
                        Impact_Core.Instance.SendImpactToUnit(player, data.BuffId, tScene.GetMonsterObjIdByRoleBase(50102), -1, -1, 0);
                        bIsInCurQuan = true;
                    }

                    // The message goes out on every pass whether or not the buff was applied, so
                    // the client receives false while the player is inside the radius.
                    GC_AddChiJiEffect mesg = new GC_AddChiJiEffect();
                    mesg.bFlag = bIsInCurQuan;
                    player.GetPlayer().SendMessage(mesg);
                }
            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        //赤肌禁地奖励
        public void LuaFnChiJiRewardStart(Scene vScene, int nActivityId)
        {
            try
            {
                // A new RewardChiJiTask is handed to the CROSSSCENE service through ReceiveTask,
                // so the reward work runs in that service rather than inside this call.
                RewardChiJiTask tRewardTask = new RewardChiJiTask();
                ServiceManager.Instance.ReceiveTask(ServiceType.CROSSSCENE, tRewardTask);

            }
            catch (System.Exception ex)
            {

                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }

        }
        public void LuaFnSendChiJiTipToAllPlayer(Scene scene, string StrId, string strParam, int intParam, bool bFlag)
        {
            try
            {
                CopyScene tScene = scene as CopyScene;
                if (tScene == null)
                {
                    return;
                }

                // The four tip arguments are forwarded as given to every player through the copy
                // scene, only for class 600.
                if (tScene.SceneClassId == 600)
                {
                    tScene.SendChiJiTipsToAllPlayer(StrId, strParam, intParam, bFlag);
                }
            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }
        //关闭此场景去下一场
        public void LuaFnDelThisRoom(Scene scene)
        {
            // Chooses the teardown by scene class: 600 calls DelThisRoom, 1350 calls DelKuaFuRoom,
            // and any other class is ignored.
            try
            {
                CopyScene tScene = scene as CopyScene;
                if (tScene == null)
                {
                    return;
                }

                if (tScene.SceneClassId == 600)
                {
                    tScene.DelThisRoom();
                }
                else if (tScene.SceneClassId == 1350)
                {
                    tScene.DelKuaFuRoom();
                }
            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }
        //切换跨服房间阶段
        public void LuaFnChangeThisRoomStatus(Scene scene)
        {
            try
            {
                CopyScene tScene = scene as CopyScene;
                if (tScene == null)
                {
                    return;
                }

                // Only a class 1350 copy scene changes its room status; class 600 is not handled
                // here.
                if (tScene.SceneClassId == 1350)
                {
                    tScene.ChangeKuaFuRoomStatus();
                }
            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        //设置玩家位置
        //LuaFn.SetMove(inScene, objID, missionID, target_x, target_z)
        public void LuaFnSetMove(Scene scene, int nObjId, int nMissionID, float fPosX, float fPosZ)
        {
            try
            {
                // The player is resolved before the scene type is checked, so a missing player
                // returns even in a copy scene.
                Obj_User player = scene.GetObjById(nObjId, true) as Obj_User;
                if (player == null)
                {
                    return;
                }

                CopyScene tScene = scene as CopyScene;
                if (tScene != null)
                {
                    // Only mission id -1 does anything: it teleports the player to the entry point
                    // of their scene class row. fPosX and fPosZ are not read on this path.
                    if(nMissionID == -1)
                    {
                        Tab_SceneClass template = DataInstance<Tab_SceneClass>.Instance.GetDataById(player.GetSceneClassID());
                        // TellMoveTo takes x, z, y and rotation in that order, matching the
                        // Entry_x, Entry_z, Entry_y and Entry_Rotation columns.
                        player.TeleMoveTo(template.Entry_x, template.Entry_z, template.Entry_y, template.Entry_Rotation);
                        return;
                    }

                }            
            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("LuaFn failed. LuaFnSetMove {0}", ex.ToString());
            }
        }



        //副本设置玩家位置
        //LuaFn.SetCopyScene(inScene, objID, target_x, target_z)
        public void LuaFnSetCopyScenePos(Scene scene, int objId, float posX, float posZ)
        {
            try
            {
                Obj_User player = scene.GetObjById(objId, true) as Obj_User;
                if (player != null)
                {
                    // Uses the same x, z, y, rotation argument order as LuaFnSetMove, so y and
                    // rotation are passed as 0.
                    player.TeleMoveTo(posX, posZ, 0, 0);
                }
            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }


        //副本统计
        //LuaFnCopySceneLog(objID, type, status)
        public void LuaFnCopySceneLog(Scene scene, int objId, int type, int status)
        {
            try
            {
                Obj_User player = scene.GetObjById(objId, true) as Obj_User;
                if (player != null)
                {
                    // type 1 logs a create line and any other value logs a kill line. Both include
                    // the player's guid, the script's status and the scene's live hostile monster
                    // count at the moment of logging.
                    if (type == 1)      //生成怪物
                    {
                        LogSystem.Login.Info("Player CopyScene WanXiangTuanYu CreateMonster  Guid : {0}, Statu : {1},  MonsterCount : {2}", player.GetGuid().m_lGuid, status, scene.GetAliveHostileMonsterCount());
                    }
                    else    //击杀某一波怪物
                    {
                        LogSystem.Login.Info("Player CopyScene WanXiangTuanYu KillMonster  Guid : {0}, Statu : {1},  MonsterCount : {2}", player.GetGuid().m_lGuid, status, scene.GetAliveHostileMonsterCount());
                    }     
                }
            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. LuaFnCopySceneLog {0}", ex.ToString());
            }
        }


        //添加buff
        // LuaFn.AddBuff(inScene, targetID, BuffID)
        public void LuaFnAddBuff(Scene scene, int nObjId, int nBuffId)
        {
            try
            {
                // Any Obj_Character qualifies, so monsters as well as players can receive the
                // impact; -1 is passed for the remaining impact parameters.
                Obj_Character unit = scene.GetObjById(nObjId, true) as Obj_Character;
                if (unit != null)
                {
                    Impact_Core.Instance.SendImpactToUnit(unit, nBuffId, -1, -1, -1);
                }
            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. AddBuff {0}", ex.ToString());
            }
        }

        //设置当前副本当前前波数: LuaFn.SetExpMonsterNum(objId)
        public void LuaFnSetExpMonsterNum(Scene scene, int objId, int num)
        {
            try
            {
                Obj_User player = scene.GetObjById(objId, true) as Obj_User;
                if (player == null)
                {
                    return;
                }

                // Writes num only while EMDI_10001 is still 0, so the first value set in a run
                // sticks. Once LuaFnSetDramaCopyExp or a boss death has added 1000, later calls do
                // nothing.
                if (player.GetMissionMD(EMissionDataId.EMDI_10001) != 0)
                {
                    return;
                }
                player.SetMissionMD(EMissionDataId.EMDI_10001, num);
            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        //获取当前副本当前前波数：LuaFn.GetExpMonsterNum(objId)
        public int LuaFnGetExpMonsterNum(Scene scene, int objId)
        {
            try
            {
                Obj_User player = scene.GetObjById(objId, true) as Obj_User;
                if (player == null)
                {
                    return -1;
                }


                // Only the part below 1000 is returned, stripping the steps of 1000 added
                // elsewhere; a stored 2003 returns 3. -1 means no player or an exception.
                return player.GetMissionMD(EMissionDataId.EMDI_10001) % 1000;

            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }

            return -1;
        }


        //瞬间移动到天墉城： LuaFn.ChangeSceneTianYongCheng(objId)
        public void LuaFnChangeSceneTianYongCheng(Scene scene, int objId)
        {
            try
            {
                Obj_User player = scene.GetObjById(objId, true) as Obj_User;
                if (player == null)
                {
                    return;
                }

                // Scene class row 11 supplies the target, and the player lands at its Entry_x and
                // Entry_z with y 0 and the row's entry rotation.
                Tab_SceneClass template = DataInstance<Tab_SceneClass>.Instance.GetDataById(11);
                if (template != null)
                {
                    player.ChangeScene(new SceneID(template.GetId(), 0), new UnityEngine.Vector3(template.Entry_x, 0, template.Entry_z), template.Entry_Rotation);
                }

            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        //秘境(墨玄坳)：LuaFn.CreateMonsterMoXiangYaBoss()   
        public void LuaFnCreateMonsterMoXiangYaBoss(Scene scene)
        {
            try
            {
                // The first copy-scene enter parameter selects which Tab_WorldBoss rows are
                // spawned.
                CopyScene tScene = scene as CopyScene;
                Dictionary<int, Tab_WorldBoss> bossData = DataInstance<Tab_WorldBoss>.Instance.GetData();

                if (bossData != null)
                {
                    int multipleId = tScene.CopySceneEnterParam[0];
                    foreach (Tab_WorldBoss data in bossData.Values)
                    {
                        // A row matches when Class divided by 100 is 100 and Class mod 100 equals
                        // the enter parameter. With parameter 3, Class 10003 matches (10003/100 =
                        // 100, 10003%100 = 3), while 10103 and 10004 do not.
                        if (data.Class / 100 == 100 && data.Class % 100 == multipleId)//副本类型100xCount
                        {
                            Tab_RoleBaseAttr tBaseData = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(data.Param);

                            // A row whose Param has no Tab_RoleBaseAttr entry is skipped and the
                            // loop moves on to the next row.
                            if (tBaseData == null)
                                continue;

                            scene.CreateMonster(tBaseData, data.FaceDir, data.PosX, data.PosZ, 0, null);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }


        // 秘境击杀Boss     objId, roleBaseId,   roleBaseId = -1代表表示的是登陆情况
        public void LuaFnSendMessageBossDie(Scene scene, int objId, int roleBaseId)
        {
            try
            {
                Obj_User player = scene.GetObjById(objId, true) as Obj_User;
                if (player == null)
                {
                    return;
                }

                // roleBaseId -1 only resends the player's recorded boss list, for example on
                // login, without recording anything new.
                if (roleBaseId == -1)
                {                  
                    GC_MoXiangYaBossDie msg = new GC_MoXiangYaBossDie();
                    msg.BossIdList.AddRange(player.GetMoXiangYaBoss());
                    player.GetPlayer().SendMessage(msg);
                    return;
                }


                Tab_RoleBaseAttr tBaseData = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(roleBaseId);
                if (tBaseData == null)
                    return;

                // Maps the killed role base to its world-boss row through WorldBossType, and it is
                // that row's Id, not the role base id, that gets recorded.
                Tab_WorldBoss bossData = DataInstance<Tab_WorldBoss>.Instance.GetDataById(tBaseData.WorldBossType);
                if (bossData == null)
                    return;


                //记录BOSSID
                player.SetMoXiangYaBoss(bossData.Id);


                //发送击杀BOSS列表
                GC_MoXiangYaBossDie msg2 = new GC_MoXiangYaBossDie();
                // After recording, the full list is sent again, so the client always receives the
                // complete set rather than just the new kill.
                msg2.BossIdList.AddRange(player.GetMoXiangYaBoss());
                player.GetPlayer().SendMessage(msg2);



            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }



        //检查怪物是否可刷新副本
        public void LuaFnCheckMonsterReliveExpCopy(Scene scene, int tickCount)
        {
            try
            {
                CopyScene tScene = scene as CopyScene;
                // The tick count is passed through unchanged; a non-copy scene makes the cast
                // yield null and the call ends in the logged exception path.
                tScene.CheckExpMonsterRelive(tickCount);
            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        //副本(1): LuaFn.SetDramaCopyExp(objId)
        public void LuaFnSetDramaCopyExp(Scene scene, int objId)
        {
            try
            {
                Obj_User player = scene.GetObjById(objId, true) as Obj_User;
                if (player == null)
                {
                    return;
                }

                // A value of 1000 or more means this bonus has already been granted, so the method
                // returns. Otherwise 1000 is added and the wave part below 1000 is kept; 3 becomes
                // 1003.
                int level1 = player.GetMissionMD(EMissionDataId.EMDI_10001);
                if (level1 >= 1000)
                    return;

                player.SetMissionMD(EMissionDataId.EMDI_10001, level1 + 1000);

                float expRateBuff = player.ExpRateByMed;
                // A rate of 0 sets 0.50 for 300 and sends impact 11026. A non-zero rate is
                // reapplied with the same 300 and no impact is sent.
                if (expRateBuff == 0)
                {
                    player.SetExpRateMedicine(0.50f, 300);
                    Impact_Core.Instance.SendImpactToUnit(player, 11026, -1, -1, -1);
                }
                else
                {
                    player.SetExpRateMedicine(expRateBuff, 300);
                }

                // Runs on both branches after the rate is set.
                player.OnExpAddImpactDurationChange();
            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        //Boss出现时广播提示LuaFn.BroadCastBossTipsExp(nIdBoss)
        public void LuaFnBroadCastBossTipsExp(Scene scene, int nIdBoss, int type)
        {
            try
            {
                // Each player in the scene is handled on their own: some receive an appearance tip
                // and others a death tip, depending on type and their stored count.
                List<Obj_User> players = scene.GetSceneAllUser();
                for (int i = 0; i < players.Count; i++)
                {
                    Obj_User player = players[i] as Obj_User;
                    if (player != null)
                    {
                        //没到1999，可以刷新
                        int nCount = player.GetMissionMD(EMissionDataId.EMDI_10001);
                        // A stored value of 2000 or more skips this player through continue.
                        // Players later in the list are still handled in this call.
                        if (nCount >= 2000) //2000 已经满了
                        {
                            continue;
                        }

                        GC_BossTip sMsg = new GC_BossTip();
                        sMsg.nIdBoss = nIdBoss;

                        int idString = 0;

                        //boss出现提示
                        if (type == 1)
                        {
                            // Type 1 only picks a tip id by ExpRateSecs, with over 300 choosing
                            // 101000 and otherwise 101002, and leaves mission data untouched.
                            idString = player.ExpRateSecs > 300 ? 101000 : 101002;
                        }
                        else
                        {
                            // Any other type adds 1000 to the stored count before the tip.
                            // Starting from 1003, one boss death gives 2003, after which the 2000
                            // check skips this player on later calls.
                            player.SetMissionMD(EMissionDataId.EMDI_10001, nCount + 1000);

                            //boss死亡
                            idString = player.ExpRateSecs > 300 ? 101001 : 101003;
                            // The death branch also sends impact 11000001 to the player; the
                            // appearance branch never sends it.
                            Impact_Core.Instance.SendImpactToUnit(player, 11000001, -1, -1, -1);
                        }
                        sMsg.nIdString = idString;
                        // BossRoleBaseId is fixed at -1, and only nIdBoss and the tip id vary.
                        sMsg.BossRoleBaseId = -1;

                        sMsg.ChannalType = (int)ChatChannelType.CC_SYSTEM;
                        player.GetPlayer().SendMessage(sMsg);
                    }
                }
            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }



        //记录MonsterID
        //LuaFn.LogMonster(nId)
        public int LuaFnLogMonster(Scene scene, int objId, int roleBaseId, float fPosX, float fPosZ, float fDir)
        {
            try
            {
                // Writes one BeHavior log line with the script's id, scene class and position; it
                // returns 0 when logging succeeds and -1 on an exception.
                Obj_Monster tMon = scene.GetObjById(objId, true) as Obj_Monster;

                LogSystem.BeHavior.Info("[XianShiBoss]: Id: {0} , scene = {1}, posX = {2}, PoxZ = {3}, fDir = {4}", objId, scene.SceneClassId, fPosX, fPosZ, fDir);

                return 0;
            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("LogMonster failed. Reason {0}", ex.ToString());
            }

            return -1;
        }



        //根据影响获取数量： LuaFn.GetImactCount(objId, impactId)
        public int LuaFnGetImactCount(Scene scene, int objId, int impactId)
        {
            try
            {
                Obj_Character tar = scene.GetObjById(objId, true) as Obj_Character;
                if (tar != null)
                {
                    // A target that is not an Obj_Character returns 0, while an exception returns
                    // -1, so the two cases stay distinguishable.
                    return tar.GetImactCount(impactId);
                }
                return 0;
            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("LuaFnGetImactCount failed. Reason {0}", ex.ToString());
            }

            return -1;
        }


        public void LuaFnFeiLianFengYuLog(Scene scene, int stage, int param)
        {
            // No try/catch here, so an exception propagates to the Lua caller. The loop writes one
            // Debug line per user with their guid, name, stage and param.
            List<Obj_User> players = scene.GetSceneAllUser();
            for (int i = 0; i < players.Count; i++)
            {
                Obj_User player = players[i] as Obj_User;
                if (player != null)
                {
                    LogSystem.Login.Debug("FeiLianFengYu  ObjId: {0}, UserName: {1}, stage: {2}, param: {3}", player.GetGuid().m_lGuid, player.UserName, stage, param);
                }
            }
        }




        //根据标志判断是否難關副本层数
        public bool LuaFnGetEMissionFlagId(Scene scene, int objId)
        {
            // Returns the EMFI_1000 mission flag, and false when the id is not a player. No
            // try/catch wraps this method.
            Obj_User player = scene.GetObjById(objId, true) as Obj_User;
            if (player != null)
            {
                return player.GetMissionMF(EMissionFlagId.EMFI_1000);
            }
            return false;
        }



        //玩家上下坐骑:  LuaFn.ChangeFlyState(objId)
        public void LuaFnChangeFlyState(Scene scene, int objId)
        {
            Obj_User player = scene.GetObjById(objId, true) as Obj_User;
            if (player == null)
            {
                return;
            }

            //获得玩家当前位置
            Vector3 pos = new Vector3(player.GetScenePos().x, player.GetScenePos().y, player.GetScenePos().z);
            player.ChangeFlyState(true, pos, pos, 85f);
            player.SendFlyStateResult(true, true);
        }

        //将玩家达到一个状态下时，创建对应的junk
        public void LuaFnCreateGasRefiningPoints(Scene scene)
        {
            try
            {
                // Creates three sets of server boxes with counts from ServerConfig and box ids
                // 6008, 6009 and 6010 in that order. If one call throws, the boxes after it are
                // not created.
                scene.CreateServerBox(0, ServerConfig.Instance.GasRefiningHighNum, 6008);
                scene.CreateServerBox(0, ServerConfig.Instance.GasRefiningMiddNum, 6009);
                scene.CreateServerBox(0, ServerConfig.Instance.GasRefiningLowNum, 6010);
            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        //广播下次刷新采集点的时间
        public void LuaFnSendRefreshGuideCollection(Scene scene)
        {
            try
            {
                GC_RefreshGuideCollection sendMsg = new GC_RefreshGuideCollection();
                // Server milliseconds are converted to DateTime ticks and 45 seconds are added. A
                // server time of 1000 ms gives 10,000,000 + 450,000,000 = 460,000,000 ticks, sent
                // as a raw tick count.
                sendMsg.NextTime = new DateTime(ServerHelper.GetServerTime() * TimeSpan.TicksPerMillisecond).AddSeconds(45).Ticks; ;
                scene.BroadCastToAllUser(sendMsg);
            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        //使玩家回到婚姻状态
        public void LuaFnSetMarryFubenStatus(Scene scene, int objId, int UserCount = 2)
        {
            Obj_User player = scene.GetObjById(objId, true) as Obj_User;
            if (player == null)
            {
                return;
            }

            // Row 2 of Tab_MarryShowItem supplies the items; a missing row returns before any
            // message, item or state change.
            Tab_MarryShowItem template = DataInstance<Tab_MarryShowItem>.Instance.GetDataById(2);
            if (template == null)
            {
                return;
            }

            GC_ChooseQingYuan_Ret tRet = new GC_ChooseQingYuan_Ret();
            tRet.IsSame = false;

            // ItemIDList and ItemCountList are read at the same index, and an id of 0 or less is
            // skipped without creating anything.
            for (int i = 0; i < template.ItemIDList.Count; i++)
            {
                if (template.ItemIDList[i] > 0)
                {
                    ItemOperator.CreateItemToBag(player, template.ItemIDList[i], template.ItemCountList[i], true, EItemSource.EIS_86);
                }
            }

            CopyScene tScene = scene as CopyScene;
            // Copy-scene guid params 1 and 2 hold the two users, and both are removed from the
            // global QingYuan choose list whichever one called.
            long userGuid0 = tScene.GetGuidParamByIdx(1);
            long userGuid1 = tScene.GetGuidParamByIdx(2);
            GlobalDataService.m_QingYuanChooseList.Remove(userGuid0);
            GlobalDataService.m_QingYuanChooseList.Remove(userGuid1);


            #region 解决自由门副本倒计时BUG
            //标记为同意了选择， TRUE不能点击自由门
            tScene.SetCSParamByIdx((int)CopySceneParamIdx.ECSPI_4, 1);
            #endregion

            GC_CopySceneEnd msg = new GC_CopySceneEnd();
            msg.IsSuccess = true;
            msg.CopySceneId = tScene.CopySceneId;
            // The reported time cost is read back from copy-scene param ECSPI_9.
            msg.CurTimeCost = tScene.GetCSParamByIdx((int)CopySceneParamIdx.ECSPI_9);
            msg.CopySceneParam = 0;
            player.GetPlayer().SendMessage(msg);

            // With the default UserCount of 2 no message is sent. With 1, the caller's partner
            // from the other guid slot is notified, unless that slot holds -1.
            if (UserCount == 1)
            {
                if (userGuid0 == player.GetGuid().m_lGuid && userGuid1 != -1)
                {
                    player.GetOnlineUserTask(EFriendOptType.EMarry_Msg, userGuid1, new MarryMsgOpt(player.GetGuid().m_lGuid, userGuid1, ServerHelper.GetServerTime(), player.GetName(), true, (int)ENotifyType.ENT_CopySceneBegin));
                }
                else if (userGuid1 == player.GetGuid().m_lGuid && userGuid0 != -1)
                {
                    player.GetOnlineUserTask(EFriendOptType.EMarry_Msg, userGuid0, new MarryMsgOpt(player.GetGuid().m_lGuid, userGuid0, ServerHelper.GetServerTime(), player.GetName(), true, (int)ENotifyType.ENT_CopySceneBegin));
                }
            }
        }

        //设置天命之路完成状态
        public void LuaFnSetTianMingFubenStatus(Scene scene, int objId)
        {
            Obj_User player = scene.GetObjById(objId, true) as Obj_User;
            if (player == null)
            {
                return;
            }

            // No try/catch here; UpMissionSatus runs whenever the id resolves to a player.
            player.UpMissionSatus();
        }

        public void LuaFnSetBianShen(Scene scene, int nObjId, int nBianShenId)
        {
            try
            {
                Obj_User player = scene.GetObjById(nObjId, true) as Obj_User;
                if (player == null)
                {
                    return;
                }

                // The transform id goes to OnBianShen unchanged.
                player.OnBianShen(nBianShenId);
            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        public void LuaFnSetBianShenEnd(Scene scene, int nObjId)
        {
            try
            {
                Obj_User player = scene.GetObjById(nObjId, true) as Obj_User;
                if (player == null)
                {
                    return;
                }

                // Ends the transform only when GetBianShenId is not -1, so calling it on a player
                // who is not transformed does nothing.
                if (player.GetBianShenId() != -1)
                {
                    player.OnBianShenEnd();
                }
            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }


        public void LuaFnCleanUpPassiveSkill(Scene scene, int nObjId)
        {
            try
            {
                Obj_User player = scene.GetObjById(nObjId, true) as Obj_User;
                if (player == null)
                {
                    return;
                }

                // Clears the player's passive skills through CleanUpPassiveSkill; a missing player
                // returns without any log.
                player.CleanUpPassiveSkill();
            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("LuaFn failed. Reason {0}", ex.ToString());
            }
        }







    }
}
