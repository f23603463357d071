/*
 * Runs two match modes inside a copy scene: a brawl mode scored per kill and a ChiJi elimination
 * mode with a shrinking ring. In the brawl half, CalBrawlCSData handles each death by adding
 * score, kill-streak experience and monster respawns, then calls CheckBrawlStage and
 * SendBrawlCSData. Both of those read the StageScore thresholds, and the per-player values are
 * kept in mission data. In the ChiJi half, the players tracked in vChiJiPlayers pass through
 * AddChiJiPlayer, ChiJiGameStart and repeated InitQuanInfo/FreshenQuan ring ticks, and leave
 * through DelChiJiPlayerByGuid. Shared scene state, chiefly m_vecCSDataParam slots such as current
 * ring, ring time and next ring, links these calls and must be updated in order.
 */
using System;
using System.Collections.Generic;
using Shark;
using UnityEngine;
using System.Linq;

namespace Shark
{
    public partial class CopyScene : Scene
    {
        private const int WaitTime = 30;

        private Guid64 m_GuidCSCreator;
        private int m_nIdTeamCreator;

        //Tab_RuleBrawlCS
        public void ClearBrawlStageScore()
        {
            // Resets all three brawl collections together, so stage thresholds, recorded relive
            // positions and scheduled leave times never outlive one another across a restart.
            StageScore.Clear();
            PlayerRelivePos.Clear();
            PlayerLeaveTime.Clear();
        }

        /// <summary>
        /// Appends one stage threshold; the order of calls sets the stage order, because stage n is
        /// reached when the score is at least StageScore[n].
        /// </summary>
        public void InitBrawlStageScore(int score)
        {
            StageScore.Add(score);
        }

        /// <summary>
        /// Builds the brawl status panel for one user and marks the user as joined the first time
        /// it is sent; it does nothing for ids that are not users.
        /// </summary>
        public void SendBrawlCSData(int objId)
        {
            Obj_User vUser = GetObjById(objId) as Obj_User;
            if (null != vUser)
            {
                GC_SyncBrawlCSData sgc = new GC_SyncBrawlCSData();
                sgc.PlayerKillScore = m_vecCSDataParam[1];
                sgc.MosnterKillScore = m_vecCSDataParam[2];

                var stage = vUser.GetMissionMD(EMissionDataId.MDI_BrawlCSStage);
                // The stored stage counts stages already passed, so the panel shows the next one,
                // capped at the total: with 3 thresholds and stage 3, CurStage is 4 and is cut to
                // 3.
                sgc.CurStage = stage + 1;
                if (sgc.CurStage >= StageScore.Count)
                    sgc.CurStage = StageScore.Count;
                sgc.TotalStage = StageScore.Count;
                sgc.CurScore = vUser.GetMissionMD(EMissionDataId.MDI_BrawlCSScore);
                // The target score is the threshold of the next stage, clamped to the last one
                // once every stage is passed: stage 3 of 3 shows StageScore[2].
                sgc.TotalScore = StageScore[stage > StageScore.Count - 1 ? StageScore.Count - 1 : stage];
                
                sgc.Exp = 0;
                // Adds up the same per-stage bonus that CheckBrawlStage grants, ParamList[15]
                // through ParamList[14 + stage], so a user at stage 2 sees ParamList[15] +
                // ParamList[16].
                for (int i = 0; i < stage; i++)
                {
                    var tab = DataInstance<Tab_ActivityBonus>.Instance.GetDataById(vUser.Level);
                    if (null != tab)
                    {
                        sgc.Exp += tab.ParamList[14 + i + 1];
                    }
                }
				
                vUser.GetPlayer().SendMessage(sgc);

                if (vUser.GetMissionMD(EMissionDataId.MDI_BrawlCSJoin) == 0)
                {
                    vUser.SetMissionMD(EMissionDataId.MDI_BrawlCSJoin, 1);
                }
            }
        }

        public void InitTianDaoShengYuan(int nObjId)
        {
            Obj_User vUser = GetObjById(nObjId) as Obj_User;
            if (null != vUser)
            {
                GC_TianDaoShengYuanInit gc = new GC_TianDaoShengYuanInit();
                var s = vUser.GetMissionMD(EMissionDataId.MDI_TianDaoShengYuanType);

                // The init message goes out only while the rank list for the user's type holds at
                // most five player guids; otherwise nothing is sent.
                if (GlobalDataService.TianDaoShengYuanRank[s].PlayerGuid.Count <= 5)
                {
                    vUser.GetPlayer().SendMessage(gc);
                }

            }
        }

        /// <summary>
        /// Applies the result of one death. A user killer gains score and possibly a stage advance.
        /// When a user dies without a user killer, only that user's kill streak is cleared.
        /// </summary>
        public void CalBrawlCSData(int objId,int killerId)
        {
            Obj_Character vKiller = GetObjById(killerId) as Obj_Character;
            Obj_Character vDie = GetObjById(objId) as Obj_Character;
            if (null != vKiller &&  null != vDie)
            {
                if (vKiller.GetObjType() == ObjType.Type_User)
                {
                    var vUser = vKiller as Obj_User;

                    if (vDie.GetObjType() == ObjType.Type_User)
                    {
                        var vDieUser = vDie as Obj_User;
                        // m_vecCSDataParam[1] is both the score for a player kill and the value
                        // SendBrawlCSData reports as PlayerKillScore.
                        vUser.SetMissionMD(EMissionDataId.MDI_BrawlCSScore, vUser.GetMissionMD(EMissionDataId.MDI_BrawlCSScore) + m_vecCSDataParam[1]);
                        vUser.SendServerTips(ServerHelper.GetServerTipsStr("#{42002}", m_vecCSDataParam[1].ToString()));
                        vUser.SetEternalTreasureMd(13, m_vecCSDataParam[1]);

                        vUser.SetMissionMD(EMissionDataId.MDI_BrawlCSEC, vUser.GetMissionMD(EMissionDataId.MDI_BrawlCSEC) + 1);
                        var ec = vUser.GetMissionMD(EMissionDataId.MDI_BrawlCSEC);

                        int ratio = 0;
                        // The bonus starts at the fourth straight kill and is capped at thirteen,
                        // 5 percent a step: a streak of 4 gives 5, a streak of 6 gives 15, and 13
                        // or more gives 50.
                        if (ec >= 4)
                        {
                            ratio = ((ec > 13 ? 13 : ec) - 3) * 5;
                            vUser.SendServerTips(ServerHelper.GetServerTipsStr("#{42003}", ec.ToString(), ratio.ToString()));
                        }
                        // The victim's streak is cleared here so a later kill by the victim starts
                        // counting from one again.
                        vDieUser.SetMissionMD(EMissionDataId.MDI_BrawlCSEC, 0);

                        var tab = DataInstance<Tab_ActivityBonus>.Instance.GetDataById(vUser.Level);
                        if (null != tab)
                        {
                            // The streak bonus scales the base kill experience ParamList[14]: a
                            // base of 1000 with a 15 percent ratio gives 1150.
                            vUser.GainExp((long)(tab.ParamList[14] * (1 + ratio / 100f)),EExpType.ExpType_Activity);
                        }

                        // The best streak is compared after the increment, so the achievement
                        // fires only when a new maximum is set.
                        if (ec > vUser.GetMissionMD(EMissionDataId.MDI_BrawlCSMaxEC))
                        {
                            vUser.SetMissionMD(EMissionDataId.MDI_BrawlCSMaxEC, ec);
                            vUser.Achievement_OnBrawlWS(ec);
                        }

                        vUser.Achievement_OnBrawlKill();
                    }
                    else if (vDie.GetObjType() == ObjType.Type_Monster)
                    {
                        var vMonster = vDie as Obj_Monster;
                        vUser.SetMissionMD(EMissionDataId.MDI_BrawlCSScore, vUser.GetMissionMD(EMissionDataId.MDI_BrawlCSScore) + m_vecCSDataParam[2]);
                        vUser.SendServerTips(ServerHelper.GetServerTipsStr("#{42001}", m_vecCSDataParam[2].ToString()));
                        vUser.SetEternalTreasureMd(13, m_vecCSDataParam[2]);
                        // The killed monster is scheduled to come back with its own born facing
                        // and position, at m_vecCSDataParam[9] plus the delay in
                        // m_vecCSDataParam[4]; slot 9 is the same value that leave times are
                        // measured against.
                        SetMonsterRelive(vMonster.DataId, m_vecCSDataParam[3],m_vecCSDataParam[9] + m_vecCSDataParam[4],vMonster.m_fBornFaceDir,vMonster.m_fBornPosX, vMonster.m_fBornPosZ);
                    }

                    // Runs for any kill made by a user, so the stage check comes after the score
                    // has been added and the panel sent next shows the new stage.
                    CheckBrawlStage(vUser);

                    SendBrawlCSData(killerId);
                }
                else if (vDie.GetObjType() == ObjType.Type_User)
                {
                    var vUser = vDie as Obj_User;
                    vUser.SetMissionMD(EMissionDataId.MDI_BrawlCSEC, 0);
                }
            }
        }

        /// <summary>
        /// Moves a user at most one stage per call, even if the score already passes several
        /// thresholds, and grants that stage's experience bonus.
        /// </summary>
        void CheckBrawlStage(Obj_User vUser)
        {
            int tCount = StageScore.Count;
            if (0 == tCount)
                return;

            var curScore = vUser.GetMissionMD(EMissionDataId.MDI_BrawlCSScore);
            var stage = vUser.GetMissionMD(EMissionDataId.MDI_BrawlCSStage);
            // A stage equal to the count means every threshold is passed; returning here also
            // keeps StageScore[stage] inside range.
            if (stage == tCount)
                return;

            if (curScore >= StageScore[stage])
            {
                vUser.SetMissionMD(EMissionDataId.MDI_BrawlCSStage, stage + 1);
                var tab = DataInstance<Tab_ActivityBonus>.Instance.GetDataById(vUser.Level);
                if (null != tab)
                {
                    vUser.GainExp(tab.ParamList[14 + stage + 1], EExpType.ExpType_Activity);
                }

                // Reaching the last stage schedules the user's exit once; the ContainsKey guard
                // keeps a later call from moving the leave time.
                if (stage + 1 == tCount)
                {
                    long lGuid = vUser.GetGuid().m_lGuid;

                    if (!PlayerLeaveTime.ContainsKey(lGuid))
                    {
                        // The same wait is used twice: added to m_vecCSDataParam[9] for the
                        // scene-side check, and as seconds from local clock time for the client
                        // countdown.
                        int waitTime = m_nWaitEndTime / SCENE_NON_USER_OBJ_ID_MIN;
                        PlayerLeaveTime.Add(lGuid, m_vecCSDataParam[9] + waitTime);

                        var gc = new GC_BrawlCSUI();
                        gc.LeaveTime = DateTime.Now.AddSeconds(waitTime).Ticks;
                        vUser.GetPlayer().SendMessage(gc);
                    }
                }
            }
        }

        /// <summary>
        /// Stores only the first position reported for each player; later calls for the same guid
        /// are ignored. The facing is packed into the w component.
        /// </summary>
        public void RecordBrawlCSRelivePos(int objId,float PosX,float PosY,float PosZ,float FaceDir)
        {
            Obj_User vUser = GetObjById(objId) as Obj_User;
            if (null != vUser)
            {
                long lGuid = vUser.GetGuid().m_lGuid;

                if (!PlayerRelivePos.ContainsKey(lGuid))
                {
                    UnityEngine.Vector4 vec = new UnityEngine.Vector4(PosX,PosY,PosZ, FaceDir);
                    PlayerRelivePos.Add(lGuid, vec);
                }
            }
        }

        /// <summary>
        /// Chooses a random entry from the server-configured position list; the modulo keeps any
        /// random value inside the list's bounds.
        /// </summary>
        public void BrawlCSRelive(Obj_User vUser)
        {
            List<UnityEngine.Vector4> teachBackList = new List<UnityEngine.Vector4>();
            teachBackList.AddRange(ServerConfig.Instance.GetKuangYeZhanTaiList());
            int f = RandomHelper.Instance.Range(1, SCENE_NON_USER_OBJ_ID_MIN);
            f %= teachBackList.Count;
            vUser.TeleMoveTo(teachBackList[f].x, teachBackList[f].z, teachBackList[f].y, teachBackList[f].w);
        }


        /// <summary>
        /// Sends home each player whose scheduled value equals m_vecCSDataParam[9] exactly; a
        /// scheduled value the counter never lands on will not trigger. Entries stay in the
        /// dictionary after they fire.
        /// </summary>
        public void CheckBrawlCSLeave()
        {
            foreach (var pair in PlayerLeaveTime)
            {
                if (pair.Value == m_vecCSDataParam[9])
                {
                    var player = GetPlayerByGuid(pair.Key);
                    if (null != player)
                    {
                        var vUser = player.GetObjUser();
                        vUser.ChangeToLastScene();

                        GC_LuanZhanEnd gc = new GC_LuanZhanEnd();
                        vUser.GetPlayer().SendMessage(gc);
                    }
                }
            }
        }

        //Tab_RuleChiJi
        public int RoomId { get; set; }
        /// <summary>
        /// Server time set by ChiJiGameStart; DelChiJiPlayerByGuid subtracts it to get survival
        /// time and copies it into the death and end-panel messages.
        /// </summary>
        public long StartTime { get; set; }
        /// <summary>
        /// Set to -1 at game start and filled by the first DelChiJiPlayerByGuid call; a self-kill
        /// stores -1, so the next death can fill it again.
        /// </summary>
        public long FirstKillGuid { get; set; }
        /// <summary>
        /// True from ChiJiGameStart until the first InitQuanInfo lands everyone.
        /// </summary>
        public bool IsCanFly { get; set; }

        /// <summary>
        /// Registers a player, or refreshes one that is already known, and sends the state that
        /// fits the game stage the player joins in.
        /// </summary>
        public void AddChiJiPlayer(long Guid, long CombatPower, string PlayerName, int nStage, int nTime)
        {
            // In stage 2 the given time is turned into time left in the current ring,
            // m_vecCSDataParam[2]: a QuanTime of 120 and a time of 30 become 90.
            if (nStage == 2)
            {
                var vtab = DataInstance<Tab_ChiJiBase>.Instance.GetDataById( m_vecCSDataParam[2]);
                if (null != vtab)
                {
                    nTime = vtab.QuanTime - nTime;
                }
            }
            var player = GetPlayerByGuid(Guid);
            // A player not present in this scene is neither tracked nor messaged.
            if (player == null)
            {
                return;
            }

            // Only a new guid gets a fresh record, so rejoining keeps the existing kill count,
            // death and RuMo flags.
            if (!vChiJiPlayers.ContainsKey(Guid))
            {
                ChiJiPlayerInfo tmp = new ChiJiPlayerInfo();
                tmp.CombatPower = CombatPower;
                tmp.IsRuMo = false;
                tmp.IsDie = false;
                tmp.KillNum = 0;                          
                tmp.Rank = -1;                              
                tmp.PlayerName = PlayerName;
                tmp.ServerName = player.GetObjUser().MyServerName;
                tmp.RuMoTime = 0;
                tmp.SendBuff = false;
                vChiJiPlayers.Add(Guid, tmp);
            }
            player.GetObjUser().UpdateChiJiGameStage(nStage, (int)nTime);
            // Stage 0 is the waiting phase, so the player is put in PK model 0 and marked alive;
            // in later stages the player gets the ring info (stage 2 only) and the full player
            // list.
            if (nStage == 0)
            {
                player.GetObjUser().SetPkModel(0,false,false);
                vChiJiPlayers[Guid].IsDie = false;
            }
            else
            {
                if (nStage == 2)
                {
                    GC_UpdateChiJiSuoQuan gc = new GC_UpdateChiJiSuoQuan();
                    gc.NextQuanId = m_vecCSDataParam[4];
                    gc.NowQuanId = m_vecCSDataParam[2];
                    gc.ServerTime = 0;
                    player.SendMessage(gc);
                }
                GC_InitChiJiPlayerList gcsg = new GC_InitChiJiPlayerList();
                foreach (var tmp in vChiJiPlayers)
                {
                    gcsg.PlayerGuid.Add(tmp.Key);
                    gcsg.PlayerName.Add(tmp.Value.PlayerName);
                    gcsg.PlayerCombatPower.Add(tmp.Value.CombatPower);
                    gcsg.PlayerWorldName.Add(tmp.Value.ServerName);
                    gcsg.PlayerKillNum.Add(tmp.Value.KillNum);
                    gcsg.PlayerIsDie.Add(tmp.Value.IsDie);
                    gcsg.PlayerIsRuMo.Add(tmp.Value.IsRuMo);
                }
                player.SendMessage(gcsg);
            }
        }
        
        public override void OnObjReconnectFromOtherWorld(int nObjId)
        {
            base.OnObjReconnectFromOtherWorld(nObjId);
            // Reconnects are handed to a Lua script "OnObjReconnect" for scene class 600 (using
            // limit row 310) and for the ChiJi copy; other classes only get the base handling.
            if (SceneClassId == 600)
            {
                var data = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(310);
                if (null != data)
                {
                    GetLuaInterface().ExeScript(data.ScriptId, "OnObjReconnect", this, nObjId);
                }
            }
            else if (SceneClassId == (int)DefineConst.COPY_CHIJI)
            {
                var data = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById((int)DefineConst.COPY_CHIJI);
                if (null != data)
                {
                    GetLuaInterface().ExeScript(data.ScriptId, "OnObjReconnect", this, nObjId);
                }
            }
            
        }
        /// <summary>
        /// Sorts and broadcasts the player list first, so the end check and the rank groups both
        /// see the combat-power order. If ChiJiGameEnd(true) reports an ended game, flying is never
        /// enabled.
        /// </summary>
        public void ChiJiGameStart()
        {
            FirstKillGuid = -1;
            StartTime = ServerHelper.GetServerTime();
            FreshenRank();
            if(ChiJiGameEnd(true))
            {
                return;
            }
            StartRankPlayer();
            IsCanFly = true;
            GC_ChiJiFly gc = new GC_ChiJiFly();
            gc.bFly = true;
            foreach (var tmp in vChiJiPlayers)
            {
                var player = GetPlayerByGuid(tmp.Key);
                if (player != null)
                {
                    // Every player still present is switched to PK model 5, has blood awaken ended
                    // and is told flying is allowed.
                    player.GetObjUser().SetPkModel(5,false,false);
                    player.GetObjUser().DestinyEndBloodAwaken();
                    player.SendMessage(gc);
                }
            }
        }
        /// <summary>
        /// Pushes the ring ids and timestamp to every tracked player who is present, and resets
        /// each one's stage-2 timer to the full QuanTime of the current ring.
        /// </summary>
        public void TellPlayerQuanInfo(int nCurQuanId, int nNextQuanId, long ServerTime)
        {
            GC_UpdateChiJiSuoQuan gc = new GC_UpdateChiJiSuoQuan();
            gc.NowQuanId = nCurQuanId;
            gc.NextQuanId = nNextQuanId;
            gc.ServerTime = ServerTime;
            foreach (var tmp in vChiJiPlayers)
            {
                var player = GetPlayerByGuid(tmp.Key);
                if (player != null)
                {
                    player.SendMessage(gc);
                    var data = DataInstance<Tab_ChiJiBase>.Instance.GetDataById(nCurQuanId);
                    if (null == data)
                    {
                        // A missing row for the current ring stops the whole loop, not just this
                        // player.
                        return;
                    }
                    player.GetObjUser().UpdateChiJiGameStage(2, data.QuanTime);
                }
            }
        }

        /// <summary>
        /// With bFlag false, every tracked player who is present, dead or alive, gets a server tip.
        /// With bFlag true, only living players get the ChiJi tip message. An intParam of -1 and an
        /// empty param count as not set and leave the message fields alone.
        /// </summary>
        public void SendChiJiTipsToAllPlayer(string StrTips,string param = "",int intParam = -1, bool bFlag = false)
        {
            if (!bFlag)
            {
                foreach (var tmp in vChiJiPlayers)
                {
                    var player = GetPlayerByGuid(tmp.Key);
                    if (player != null)
                    {
                        player.SendServerTips(ServerHelper.GetServerTipsStr(StrTips, param));
                    }
                }
            }
            else
            {
                GC_ShowChiJiTips gc = new GC_ShowChiJiTips();
                gc.StrId = StrTips;
                if (intParam != -1)
                {
                    gc.intParam = intParam;
                }
                if (!string.IsNullOrEmpty(param))
                {
                    gc.StrParam = param;
                }
                foreach (var tmp in vChiJiPlayers)
                {
                    if (tmp.Value.IsDie)
                    {
                        continue;
                    }
                    var player = GetPlayerByGuid(tmp.Key);
                    if (player != null)
                    {
                        player.SendMessage(gc);
                    }
                }
            }
        }

        /// <summary>
        /// Sends the room id to the ladder service on a background task.
        /// </summary>
        public void DelThisRoom()
        {
            GL_ChiJiGameStart gc = new GL_ChiJiGameStart();
            gc.RoomId = RoomId;
            MyExtension.RunAsync(new SendLadderMsgTask { Msg = gc });
        }
        /// <summary>
        /// Starts the ring given by nCurQuanId: picks a random next ring, records the ring state,
        /// lands anyone still flying and spawns the ring's pickups and teleport points.
        /// </summary>
        public void InitQuanInfo(int nCurQuanId)
        {
            var data = DataInstance<Tab_ChiJiBase>.Instance.GetDataById(nCurQuanId);
            if (null == data)
            {
                return;
            }
            int nIndex = 0;

            // Counts the ids that are not -1. The pick below draws an index from 0 to count-1, so
            // it relies on those ids sitting at the front of NextQuanIdList.
            for (int i = 0; i < data.NextQuanIdList.Count; i++)
            {
                if (data.NextQuanIdList[i] != -1)
                {
                    nIndex++;
                }
            }
            int Random = RandomHelper.Instance.Range(0, nIndex - 1) % nIndex;
            
            int temp = Random;
            TellPlayerQuanInfo(nCurQuanId, data.NextQuanIdList[temp], ServerHelper.GetServerTime());
            // Slot 2 holds the current ring, slot 3 the time spent in it and slot 4 the chosen
            // next ring; FreshenQuan and AddChiJiPlayer read them back.
            m_vecCSDataParam[2] = nCurQuanId;
            m_vecCSDataParam[3] = 0;
            m_vecCSDataParam[4] = data.NextQuanIdList[temp];
            var poslistdata = DataInstance<Tab_PostionRandom>.Instance.GetDataById(3999);
            if (null == poslistdata)
            {
                return;
            }
            GC_ChiJiFly gcmsg = new GC_ChiJiFly();
            gcmsg.bFly = false;
            foreach (var tmp in vChiJiPlayers)
            {
                var player = GetPlayerByGuid(tmp.Key);
                if (player != null)
                {
                    // Each flying player gets an independent random point from position row 3999,
                    // so two players can land on the same spot.
                    int i = Shark.RandomHelper.Instance.Range(0, poslistdata.PosXList.Count) % poslistdata.PosXList.Count; 
                    if (player.GetObjUser().IsFlying == true)
                    {
                        player.GetObjUser().FlyStop(true);
                        player.GetObjUser().SetFlySpeedUp(false);
                        // Landing sets y to 0 and keeps the player's facing.
                        player.GetObjUser().SetFlyState(false, new UnityEngine.Vector3(poslistdata.PosXList[i],0 , poslistdata.PosZList[i]), player.GetObjUser().FaceDir);
                    }
                    player.SendMessage(gcmsg);
                }
            }
            CreateChiJiBuff(nCurQuanId);
            CreateChuanSongBuff(nCurQuanId);
            IsCanFly = false;

        }

        /// <summary>
        /// Puts one teleport point at each position of the ring's position row, skipping entries
        /// whose x is -1, each with a random facing.
        /// </summary>
        public void CreateChuanSongBuff(int nCurQuanId)
        {
            var data = DataInstance<Tab_ChiJiBase>.Instance.GetDataById(nCurQuanId);
            if (null == data)
            {
                return;
            }

            var posdata = DataInstance<Tab_PostionRandom>.Instance.GetDataById(data.ChuanSongDianPos);
            if (null == posdata)
            {
                return;
            }

            for (int j = 0; j < posdata.PosXList.Count; j++)
            {
                if (posdata.PosXList[j] == -1)
                {
                    continue;
                }

                CreateGroupPoint(data.ChuanSongDianId, -1, posdata.PosXList[j], posdata.PosZList[j], RandomHelper.Instance.Range(0, 360),-1);


            }
        }
        /// <summary>
        /// Removes every pickup group point type of the ring plus its teleport points, undoing
        /// CreateChiJiBuff and CreateChuanSongBuff for that ring.
        /// </summary>
        public void ClearChiJiBuff(int nCurQuanId)
        {
            var data = DataInstance<Tab_ChiJiBase>.Instance.GetDataById(nCurQuanId);
            if (null == data)
            {
                return;
            }
            for (int i = 0; i < data.GroupPointIdList.Count; i++)
            {
                DelGroupPointByGroupPointId(data.GroupPointIdList[i]);
            }
            DelGroupPointByGroupPointId(data.ChuanSongDianId);
        }

        /// <summary>
        /// Scatters the ring's pickups over free random slots. Types are filled in list order until
        /// each count in GroupPointNumList runs out or 5000 tries pass.
        /// </summary>
        public void CreateChiJiBuff(int nCurQuanId)
        {
            var data = DataInstance<Tab_ChiJiBase>.Instance.GetDataById(nCurQuanId);
            if (null == data)
            {
                return;
            }

            List<int> tmpdata = new List<int>();
            List<Tab_PostionRandom> posdata = new List<Tab_PostionRandom>();

            List<bool> byteArr = new List<bool>();

            // Rows are collected in the table's own order, and a key listed twice in
            // GroupPointPosList adds its row twice.
            foreach (var tmppos in DataInstance<Tab_PostionRandom>.Instance.GetData())
            {
                for (int i = 0; i < data.GroupPointPosList.Count;i++)
                {
                    if (tmppos.Key == data.GroupPointPosList[i])
                    {
                        posdata.Add(tmppos.Value);
                    }
                }
            }
            // Flattens all slots into one occupancy list with unusable (-1) slots marked as taken
            // from the start.
            for (int i = 0; i < posdata.Count; i++)
            {
                for (int j = 0; j < posdata[i].PosXList.Count; j++)
                {
                    byteArr.Add(posdata[i].PosXList[j] == -1 );
                }
            }
    

            for (int i = 0; i < data.GroupPointNumList.Count; i++)
            {
                tmpdata.Add(data.GroupPointNumList[i]);
            }
            for (int n = 0; n < 5000; n++)
            {
                int rowIndex = RandomHelper.Instance.Range(0, posdata.Count);
                if (rowIndex < 0 || rowIndex >= posdata.Count)
                {
                    continue;
                }
                var pos = posdata[rowIndex];
                int posIndex = RandomHelper.Instance.Range(0, pos.PosXList.Count);
                if (posIndex < 0 || posIndex >= pos.PosXList.Count)
                {
                    continue;
                }
                // The flat index assumes every collected row has exactly 20 positions; a row of
                // another length would map slots onto the wrong row.
                if (byteArr[rowIndex * 20 + posIndex] == true)
                {
                    continue;
                }
                bool bFalg = true;
                // Each free slot gets the first type with count left: counts [3,2] place three of
                // type 0 and then two of type 1.
                for (int i = 0; i < tmpdata.Count; i++)
                {
                    if (tmpdata[i] > 0)
                    {
                        CreateGroupPoint(data.GroupPointIdList[i], -1, pos.PosXList[posIndex], pos.PosZList[posIndex], RandomHelper.Instance.Range(0, 360),-1);
                        byteArr[rowIndex * 20 + posIndex] = true;
                        tmpdata[i]--;
                        bFalg = false;
                        break;
                    }
                }

                // No type has count left, so every pickup is placed and the remaining tries are
                // skipped.
                if (bFalg)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Handles one tick of the current ring, given its elapsed time nQuanTime. Near the end it
        /// warns players, and at the end it moves to the next ring.
        /// </summary>
        public void FreshenQuan(int nCurQuanId, int nQuanTime, int nNextQuanId)
        {
            var NextData = DataInstance<Tab_ChiJiBase>.Instance.GetDataById(nNextQuanId);
            if (null == NextData)
            {
                return;
            }
            var data = DataInstance<Tab_ChiJiBase>.Instance.GetDataById(nCurQuanId);
            if (null == data)
            {
                return;
            }
            int nCount = 0;
            foreach (var tmp in vChiJiPlayers)
            {
                if (!tmp.Value.IsDie)
                {
                    nCount++;
                }
            }
            // Once the living count falls to PeopleNum or below, the ring is pushed to 20 seconds
            // before its end: with QuanTime 120, elapsed 50 becomes 100. The shortened time is
            // saved in slot 3.
            if (nCount <= data.PeopleNum)
            {

                if (nQuanTime < data.QuanTime - 20)
                {
                    nQuanTime = data.QuanTime - 20;
                    m_vecCSDataParam[3] = nQuanTime;
                }
            }
            // Both branches compare exactly, so the warning fires only when elapsed is QuanTime -
            // 20 and the switch only when elapsed equals QuanTime.
            if (data.QuanTime == nQuanTime + 20)
            {
                foreach (var tmpGuid in vChiJiPlayers)
                {
                    var player = GetPlayerByGuid(tmpGuid.Key);
                    if (player != null)
                    {
                        player.GetObjUser().UpdateChiJiGameStage(2, 20);
                    }
                }
            }
            else if (data.QuanTime == nQuanTime)
            {
                // The old ring's points are cleared before checking the next ring. With no valid
                // follow-up the method returns with those points gone and slots 2 to 4 unchanged.
                ClearChiJiBuff(nCurQuanId);
                nCurQuanId = nNextQuanId;
                int nIndex = 0;
                for (int i = 0; i < NextData.NextQuanIdList.Count; i++)
                {
                    if (NextData.NextQuanIdList[i] != -1)
                    {
                        nIndex++;
                    }
                }
                if (nIndex == 0)
                {
                    return;
                }
                int Random = RandomHelper.Instance.Range(0, nIndex - 1) % nIndex;
                int temp = Random;
                // From here nNextQuanId holds an index into NextData.NextQuanIdList, not a ring
                // id.
                nNextQuanId = temp;
                TellPlayerQuanInfo(nCurQuanId, NextData.NextQuanIdList[nNextQuanId], ServerHelper.GetServerTime());
                m_vecCSDataParam[2] = nCurQuanId;
                m_vecCSDataParam[3] = 0;
                m_vecCSDataParam[4] = NextData.NextQuanIdList[nNextQuanId];

                SendChiJiTipsToAllPlayer("#{1663187}", "", -1, true);
                CreateChiJiBuff(nCurQuanId);
                CreateChuanSongBuff(nCurQuanId);

            }
        }

        public void ChiJiStartCountDown(int nTime)
        {
            GC_ChiJiStartcountDown msg = new GC_ChiJiStartcountDown();
            msg.Time = nTime;
            foreach (var tmp in vChiJiPlayers)
            {
                var player = GetPlayerByGuid(tmp.Key);
                if (player != null)
                {
                    player.SendMessage(msg);
                }
            }
        }
        /// <summary>
        /// Rebuilds vChiJiPlayers in descending combat power and sends the whole list to everyone
        /// present. StartRankPlayer reads this order.
        /// </summary>
        public void FreshenRank()
        {
            vChiJiPlayers = vChiJiPlayers.OrderByDescending(o => o.Value.CombatPower).ToDictionary(p => p.Key, o => o.Value);
            GC_InitChiJiPlayerList gcsg = new GC_InitChiJiPlayerList();
            foreach (var tmp in vChiJiPlayers)
            {
                gcsg.PlayerGuid.Add(tmp.Key);
                gcsg.PlayerName.Add(tmp.Value.PlayerName);
                gcsg.PlayerCombatPower.Add(tmp.Value.CombatPower);
                gcsg.PlayerWorldName.Add(tmp.Value.ServerName);
                gcsg.PlayerKillNum.Add(tmp.Value.KillNum);
                gcsg.PlayerIsDie.Add(tmp.Value.IsDie);
                gcsg.PlayerIsRuMo.Add(tmp.Value.IsRuMo);
            }
            InitPlayerListToOtherPlayer(gcsg);
        }

        void InitPlayerListToOtherPlayer(GC_InitChiJiPlayerList vMsg)
        {
            foreach (var tmp in vChiJiPlayers)
            {
                var player = GetPlayerByGuid(tmp.Key);
                if (player != null)
                {
                    player.SendMessage(vMsg);
                }
            }
        }
        /// <summary>
        /// Puts players into groups of five in dictionary order and broadcasts each group number
        /// (one-based) to the player's zone: positions 0 to 4 show 1, positions 5 to 9 show 2.
        /// </summary>
        public void StartRankPlayer()
        {
            int nIndex = 0;
            foreach (var tmp in vChiJiPlayers)
            {
                // Rank is set before the presence check, but the counter only advances for present
                // players, so an absent player shares the group number of the next present one.
                tmp.Value.Rank = nIndex / 5;
                if (GetPlayerByGuid(tmp.Key) == null)
                {
                    continue;
                }
                GC_BroadCastAttr gc = new GC_BroadCastAttr();
                gc.ChiJiRankId = nIndex / 5 + 1;
                gc.ObjId = GetPlayerByGuid(tmp.Key).GetObjUser().ObjId;
                BroadCast(gc, GetPlayerByGuid(tmp.Key).GetObjUser().ZoneID);
                nIndex++;
            }
            UpdateChiJiPlayerInfo();
        }
        public void TellPlayerChiJiGameStage(int nStage, int nTime)
        {
            foreach (var tmp in vChiJiPlayers)
            {
                var player = GetPlayerByGuid(tmp.Key);
                if (player != null)
                {
                    player.GetObjUser().UpdateChiJiGameStage(nStage, nTime);
                }
            }
        }
        /// <summary>
        /// Marks one player dead, credits the killer and reports the result. The game ends once
        /// only one player is left alive. DieGuid must be tracked, since the indexer lookups after
        /// the loop require it.
        /// </summary>
        public void DelChiJiPlayerByGuid(long DieGuid, long KillPlayerGuid, bool bFalg = true)
        {
            if (DieGuid == KillPlayerGuid)
            {
                KillPlayerGuid = -1;
            }
            if (FirstKillGuid == -1)
            {
                FirstKillGuid = KillPlayerGuid;
            }
            int nIndex = 0;
            int GetOut = 0;
            bool bFirstFlag = false;
            foreach (var tmp in vChiJiPlayers)
            {
                if (tmp.Key == DieGuid)
                {
                    // Remembers whether the player was already dead, so a repeated call still
                    // sends tips but skips the ladder report and end panel.
                    bFirstFlag = tmp.Value.IsDie;
                    tmp.Value.IsDie = true;
                }
                // Counted after marking the victim, so nIndex is the number of players still alive
                // and GetOut the number dead.
                if (!tmp.Value.IsDie)
                {
                    nIndex++;
                }
                else
                {
                    GetOut++;
                }
                if (tmp.Key == KillPlayerGuid)
                {
                    tmp.Value.KillNum++;
                    // A killer in RuMo whose RuMo time has not run out gets two impacts and has
                    // the time moved to now plus 90000.
                    if (tmp.Value.IsRuMo && tmp.Value.RuMoTime > ServerHelper.GetServerTime())
                    {
                        if (null != GetPlayerByGuid(tmp.Key))
                        {
                            Impact_Core.Instance.SendImpactToUnit(GetPlayerByGuid(tmp.Key).GetObjUser(), 5102053, GetPlayerByGuid(tmp.Key).GetObjUser().ObjId, -1, -1, 0);
                            Impact_Core.Instance.SendImpactToUnit(GetPlayerByGuid(tmp.Key).GetObjUser(), 5102050, GetMonsterObjIdByRoleBase(50101), -1, -1, 0);
                            tmp.Value.RuMoTime = ServerHelper.GetServerTime() + 90000;
                            GC_UpdateRuMoInfo Update = new GC_UpdateRuMoInfo();
                            GetPlayerByGuid(tmp.Key).SendMessage(Update);
                        }
                    }
                }
                // m_vecCSDataParam[0] gates both the death broadcast and the last-survivor end
                // check.
                if (m_vecCSDataParam[0] != 0)
                {
                    GC_ChiJiPlayerDie msg = new GC_ChiJiPlayerDie();
                    msg.DiePlayerGuild = DieGuid;
                    msg.KillPlayerGuid = KillPlayerGuid;
                    msg.StartTime = StartTime;
                    msg.FirstKillGuid = FirstKillGuid;
                    if (null != GetPlayerByGuid(tmp.Key))
                    {
                        GetPlayerByGuid(tmp.Key).SendMessage(msg);
                    }
                }
            }
            if (vChiJiPlayers[DieGuid].IsRuMo)
            {
                SendChiJiTipsToAllPlayer("#{1663207}", vChiJiPlayers[DieGuid].PlayerName);
            }
            else
            {
                SendChiJiTipsToAllPlayer("#{1663206}", vChiJiPlayers[DieGuid].PlayerName);
            }
            if (!bFirstFlag)
            {
                GLG_ChiJiEnd gcige = new GLG_ChiJiEnd();
                gcige.KillCount = vChiJiPlayers[DieGuid].KillNum;
                gcige.PlayerGuid = DieGuid;
                gcige.PlayerInternalIp = PlayerIpDic.GetValueOrDefault(DieGuid, string.Empty);
                // Rank is living players plus one: if 7 players are still alive, the victim places
                // 8th. A bFalg of false sends -1 to the ladder, while the end panel still shows
                // the placement.
                gcige.Rank = nIndex + 1;
                gcige.Time = ServerHelper.GetServerTime() - StartTime;
                if (!bFalg)
                {
                    gcige.Rank = -1;
                }
                MyExtension.RunAsync(new SendLadderMsgTask { Msg = gcige });
                var player = GetPlayerByGuid(DieGuid);
                if (null != player)
                {
                    LogSystem.PlayerDevelopment.Info("ChijiDebug: PlayerId: {0},PlayerName: {1}, PlayerIp: {2}, DebugStage: Die, MD_1: {3}, MD_2: {4}", player.GetObjUser().GetGuid().m_lGuid, player.GetObjUser().GetName(), PlayerIpDic.GetValueOrDefault(player.GetObjUser().GetGuid().m_lGuid), player.GetObjUser().GetMissionMD(EMissionDataId.MDI_ChijiYunBei), player.GetObjUser().GetMissionMD(EMissionDataId.MDI_ChiJiSkipId));
                }
                else
                {
                    if (PlayerIpDic.ContainsKey(DieGuid))
                    {
                        LogSystem.PlayerDevelopment.Info("ChijiError Is NullPlayer: PlayerId: {0},PlayerName: {1}, PlayerIp: {2}", DieGuid, vChiJiPlayers[DieGuid].PlayerName, PlayerIpDic[DieGuid]);
                    }
                    else
                    {
                        LogSystem.PlayerDevelopment.Info("ChijiError Is NullPlayer and NoIP: PlayerId: {0},PlayerName: {1}", DieGuid, vChiJiPlayers[DieGuid].PlayerName);
                    }
                }
                GC_ShowChiJiEndPanel gcal = new GC_ShowChiJiEndPanel();
                gcal.Rank = nIndex + 1;
                gcal.StartTime = StartTime;
                gcal.KillNum = vChiJiPlayers[DieGuid].KillNum;
                gcal.Stage = GetChiJiStageByGuid(DieGuid, nIndex + 1, vChiJiPlayers[DieGuid].KillNum, GetOut);
                gcal.bFlag = true;
                if (null != GetPlayerByGuid(DieGuid))
                {
                    GetPlayerByGuid(DieGuid).SendMessage(gcal);
                }
            }
            if (m_vecCSDataParam[0] != 0)
            {
                // Only one player is alive, so the game ends.
                if (nIndex == 1)
                {
                    ChiJiGameEnd(false);
                }
            }

        }        
    }
}
