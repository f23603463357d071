using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using UnityEngine;
using NLog;
using CoreLib;
using Shark;

namespace Shark
{
    //公会副本实现
    class GuildScene : Scene
    {
        public long CreateGuildId = 0;
        public int GuildRobberStage = 1;//公会资源战副本 场景阶段
        public int GuildLevel = 1;
        public int GuildAdaptMemberLevel = 1;//公会资源战副本 采用公会平均等级值
        List<GuildActivityInfo> m_lstActivityInfo = null;
        Dictionary<long, int> m_DonateList = new Dictionary<long, int>();//捐赠列表
        int m_DinnerStage = 0;
        int[] GuildDinnerMissionSubId = new int[] { 60050, 60055, 60060, 60090, 60096, 60097, 60098 };
        Dictionary<long, int> m_ExtraDinner = new Dictionary<long, int>();
        int[] m_ExtraDinnerSceneGroupPointId = new int[] { 407, 408, 409, 404, 405, 406, 401, 402, 403 };
        int[] m_ExtraDinnerGroupPointId = new int[] { 253, 252, 251 };
        bool m_IsNpcExist = true;//派发酒菜npc是否存在
        bool m_IsFoodEnough = false;//是否捐赠足够数量
        int m_DonateNum = 0;
        //报名列表
        List<long> m_DinnerEnroll = new List<long>();
        //迷迷糊糊列表
        Dictionary<long, int> m_DinnerDrunk = new Dictionary<long, int>();
        //味觉灵敏列表
        Dictionary<long, int> m_DinnerGourmet = new Dictionary<long, int>();
        //迷迷糊糊玩家已点击列表
        Dictionary<long, List<long>> m_ClickDinnerDrunk = new Dictionary<long, List<long>>();
        //味觉灵敏玩家已点击列表
        Dictionary<long, List<long>> m_ClickDinnerGourmet = new Dictionary<long, List<long>>();
        // 玩家id->玩家名
        Dictionary<long, string> m_Name = new Dictionary<long, string>();
        DateTime m_DinnerStart = new DateTime();//开宴时间
        DateTime m_DinnerEnd = new DateTime();//结束时间
        private const int ACTIVITY_CHECK_TIME = 1000;//毫秒
        int m_GuildFormationEnergy = 0;
        int[] m_GuildFormationMissionId = new int[] {110001,
                                                   110101, 110102, 110103, 110104, 110105, 110106,
                                                   110201, 110202, 110203, 110204, 110205, 110206,
                                                   110301, 110302, 110303, 110304, 110305, 110306, 110307, 110308};
        int[] m_GuildFormationStartMissionId = new int[] { 110101, 110201, 110301 };
        int[] m_GuildFormationEndMissionId = new int[] { 110106, 110206, 110308 };
        //三个位置对应任务环数
        int[] m_GuildFormationRoundMissionId = new int[] { 6, 7, 8, 9 };

        //{userId,{{missionId,state}}}
        Dictionary<long, Dictionary<int, bool>> m_FormationMission = new Dictionary<long, Dictionary<int, bool>>();

        int m_GuildFormationExp = 0;
        int GuildBossRoleBaseId = 0;
        MyTimer m_ActivityCheckTimer = new MyTimer();
        Dictionary<long, long> m_DamageDic = new Dictionary<long, long>();
        Dictionary<long, long> m_AddExpDic = new Dictionary<long, long>();
        bool m_bRankChanged = false;

        public GuildScene(SceneConfigInfo vInfo) : base(vInfo)
        {
            m_lstActivityInfo = new List<GuildActivityInfo>();
            // One slot per activity, indexed by (int)EGuildActivityType, so every activity type
            // value must stay below 6 or the lookups go out of range.
            for (int i = 0; i < 6; i++)
            {
                m_lstActivityInfo.Add(new GuildActivityInfo());
                m_lstActivityInfo[i].m_nTickCount = 0;
                m_lstActivityInfo[i].m_bIsInProgress = false;
                m_lstActivityInfo[i].m_nScriptId = -1;
            }
        }

        #region 继承CoreLib.AbstractService的方法
        public override void Initialize()
        {
            base.Initialize();

            m_SceneRank = new RankContainer((int)RankType.GuildAssembleActivity);
        }

        public override Invoker InitMyself()
        {
            Invoker iker = new Invoker(this, 100, 30000);
            return iker;
        }

        public override ServiceRunStatus GetRunStatus()
        {
            switch (ServiceManager.Instance.GetStatus())
            {
                case ServiceManagerStatus.Stop:
                case ServiceManagerStatus.Stopping:
                case ServiceManagerStatus.Idle:
                    return ServiceRunStatus.Stopped;
                case ServiceManagerStatus.Running:
                case ServiceManagerStatus.Starting:
                    return GetActive() ? ServiceRunStatus.Running : ServiceRunStatus.Inactive;
            }
            return ServiceRunStatus.Stopped;
        }
        #endregion

        #region 公会活动相关接口
        /// <summary>
        /// 设置公会大宴美味指数检查范围
        /// </summary>
        public void SetGuildDinnerExpArea(float posX, float posY, float posZ)
        {
            Vector3 pos = new Vector3(posX, posY, posZ);
            m_GuildDinnerExpArea.Add(pos);
        }

        /// <summary>
        /// 检查是否在公会大宴美味指数检查范围内
        /// </summary>
        public bool InGuildDinnerExpArea(Vector3 pos)
        {
            // Until four corner points have been registered nothing counts as inside; points added
            // after the fourth are never used.
            if (m_GuildDinnerExpArea.Count < 4)
            {
                return false;
            }
            return InRect(m_GuildDinnerExpArea[0], m_GuildDinnerExpArea[1], m_GuildDinnerExpArea[2], m_GuildDinnerExpArea[3], pos);
        }

        //判断p点是否在一个矩形内 矩形顶点 顺时针p1,p2,p3,p4
        bool InRect(Vector3 p1, Vector3 p2, Vector3 p3, Vector3 p4, Vector3 p)
        {
            // The point is inside when it lies on the same side of both pairs of opposite edges.
            // Using >= 0 counts points lying exactly on an edge as inside. The corners must be
            // given in order around the rectangle.
            return (Cross(p1, p2, p) * Cross(p3, p4, p) >= 0) && (Cross(p4, p1, p) * Cross(p2, p3, p) >= 0);
        }

        //判断p点在向量p1p2的哪边
        float Cross(Vector3 p1, Vector3 p2, Vector3 p)
        {
            // Only x and z are used, so height is ignored when testing the area.
            return ((p2.x - p1.x) * (p.z - p1.z)) - ((p.x - p1.x) * (p2.z - p1.z));
        }
        #endregion



        #region 公会BOSS副本 接口
        //删除召唤出的boss
        public void DeleGuildBoss()
        {
            // Zero means no boss is alive. OnObjDie resets it on a kill, so this only acts on a
            // boss that was created and is still alive.
            if (GuildBossRoleBaseId > 0)
            {
                DeleMonsterByRoleId(GuildBossRoleBaseId);
                CancleCurActivity(EGuildActivityType.GuildBoss);
                //发送公会message 提示关卡已经过期
                ChatOperator.SendChatChannalMsgTask("#{57008}", EChannalType.Guild,-1, -1 , null, CreateGuildId, new SceneID(), 0);
                ModifyGuildBossStateTask vTask = new ModifyGuildBossStateTask();
                vTask.GuildId = CreateGuildId;
                vTask.State = (int)GuildBossState.Failed;
                vTask.Commit();

                //公会BOSS已开启/GuildBossStart 退出场景的时候下发数据
                GC_GuildBossStart vMessage = new GC_GuildBossStart();
                vMessage.IsStartGuildBoss = false;
                BroadCastToAllUser(vMessage);

                // The boss ranking data is dropped once the boss is removed.
                m_DamageDic.Clear();
            }
        }
        #endregion

        //定时检查活动完成情况
        public override void Tick(long nTime)
        {
            base.Tick(nTime);

            // The first tick only arms the timer. CheckActivity then runs on later ticks, about
            // once per ACTIVITY_CHECK_TIME milliseconds.
            if (!m_ActivityCheckTimer.IsSetTimer())
            {
                m_ActivityCheckTimer.BeginTimer(ACTIVITY_CHECK_TIME, nTime);
            }
            else
            {
                if (m_ActivityCheckTimer.CountingTimer(nTime))
                {
                    CheckActivity();
                }
            }
        }
        /// <summary>
        /// 设置公会当前开启的活动与活动脚本
        /// </summary>
        public void SetGuildActivity(int nActivity, int nScriptId)
        {
            SetCurActivity((EGuildActivityType)nActivity, nScriptId);

            if (nActivity == (int)EGuildActivityType.GuildFormation)
            {
                for (int i = 0; i < m_ScenePlayerManager.GetPlayerCount(); i++)
                {
                    Player pPlayer = m_ScenePlayerManager.GetPlayerByIdx(i);
                    if (pPlayer != null && pPlayer.GetObjUser() != null)
                    {
                        Obj_User pObj = pPlayer.GetObjUser();
                        if(pObj != null)
                        {
                            pObj.AddActiveTime(31);
                        }
                    }
                }
            }
            //公会防御活动 开启初始化数据
            if (nActivity == (int)EGuildActivityType.GuildDefence)
            {
                // Starting a defence wipes every parameter, flag HP and per-player total from the
                // previous run.
                for (int i = 0; i < m_Param.Length; ++i)
                {
                    m_Param[i] = 0;
                }
                for (int i = 0; i < m_FlagHp.Length; ++i)
                {
                    m_FlagHp[i] = 0;
                }
                m_SceneRank.Clear();
                m_DamageDic.Clear();
                m_AddExpDic.Clear();
                m_AddYuanShenExpDic.Clear();

                for (int i = 0; i < m_ScenePlayerManager.GetPlayerCount(); i++)
                {
                    Player pPlayer = m_ScenePlayerManager.GetPlayerByIdx(i);
                    if (pPlayer != null && pPlayer.GetObjUser() != null)
                    {
                        Obj_User pObj = pPlayer.GetObjUser();
                        if (pObj != null)
                        {
                            // Add throws on a duplicate guid. This relies on the Clear calls above
                            // and on each player appearing once in the manager.
                            m_DamageDic.Add(pObj.GetGuid().m_lGuid, 0);
                            m_AddExpDic.Add(pObj.GetGuid().m_lGuid, 0);
                            m_AddYuanShenExpDic.Add(pObj.GetGuid().m_lGuid, 0);
                            pObj.AddActiveTime(24);
                        }
                    }
                }
            }
        }

        public void GetGuildLevel(int scriptsId, int parm)
        {
            GetAllGuildMembersDataTask vTask = new GetAllGuildMembersDataTask();
            vTask.GuildId = CreateGuildId;
            vTask.Commit(this, delegate ()
            {
                //通知lua
                GetLuaInterface().ExeScript(scriptsId, "OnGetGuildLevel", this, vTask.GuildData.Level, parm);
            });
        }

        /// <summary>
        /// 重新计算并更新公会采用公会平均等级值
        /// </summary>
        /// <param name="Scripts"></param>
        public void UpdateAdaptAverageMemberLevel(int Scripts  = -1)
        {
            GetAllGuildMembersDataTask vTask = new GetAllGuildMembersDataTask();
            vTask.GuildId = CreateGuildId;
            vTask.Commit(this, delegate ()
            {
                if (vTask.Result == OperateResult.OperateResult_Success)
                {
                    List<SMDGuildMember> list = new List<SMDGuildMember>(vTask.GuildData.Members);
                    
                    list.Sort(delegate (SMDGuildMember left, SMDGuildMember right)
                    {
                        // Sorts by level, highest first.
                        return right.CharLevel - left.CharLevel;
                    });
                    // Only the top 80% of members, rounded up, are averaged. With 10 members that
                    // is ceil(8.0) = 8, and with 3 members it is ceil(2.4) = 3.
                    int total = (int)Math.Ceiling(list.Count * (0.8));
                    int i = 0;
                    int AllLevel = 0;
                    foreach (var member in list)
                    {
                        AllLevel += member.CharLevel;
                        ++i;
                        if (i >= total) break;
                    }
                    // Example: levels summing to 403 over 8 members give ceil(50.375) = 51. With
                    // no members, total is 0 and the previous value is kept.
                    if(total != 0)GuildAdaptMemberLevel = (int)Math.Ceiling((double)AllLevel / total);
                }
                
                // The Lua callback runs even when the query failed, in which case the level is
                // unchanged.
                if(Scripts != -1)GetLuaInterface().ExeScript(Scripts, "OnUpdateAdaptLvl", this);
            });
        }


        /// <summary>
        /// 创建公会场景时初始化公会场景数据
        /// 如果场景正在开启的公会活动  填充活动参数  同时开始活动
        /// </summary>
        public override void HandleTask(CreateGuildSceneTask vTask)
        {
            CreateGuildId = vTask.GuildId;
            // Guild id 0 or less means no guild, so the scene gets no reply, no registration and
            // no activity.
            if (CreateGuildId > 0)
            {
                #region 创建场景成功后回复创建请求方
                if(vTask.PlayerId > 0)
                {
                    RetCreateGuildSceneTask vRetTask = new RetCreateGuildSceneTask();
                    vRetTask.PlayerId = vTask.PlayerId;
                    vRetTask.GuildId = vTask.GuildId;
                    vRetTask.GuildSceneClassId = vTask.GuildSceneClassId;
                    vRetTask.GuildSceneInstId = vTask.GuildSceneInstId;
                    TransportToUserTask vRetPlayerTask = new TransportToUserTask();
                    vRetPlayerTask.m_Guid.m_lGuid = vRetTask.PlayerId;
                    vRetPlayerTask.m_Task = vRetTask;
                    ServiceManager.Instance.ReceiveTask(ServiceType.SCENE_MGR, vRetPlayerTask);
                }
                #endregion
                #region 
                UpdateGuildSceneTask vUpdateGuildTask = new UpdateGuildSceneTask();
                vUpdateGuildTask.GuildId = vTask.GuildId;
                vUpdateGuildTask.GuildSceneInstId = vTask.GuildSceneInstId;
                vUpdateGuildTask.Commit();
                #endregion

                Tab_ActivityBase actBase = DataInstance<Tab_ActivityBase>.Instance.GetDataById((int)ActivityId.GuildDinner);
                if (actBase != null)
                {
                    for (int i = 0; i < actBase.EndTimeList.Count; ++i)
                    {
                        // If the scene is created inside one of the configured open/end windows,
                        // the raid starts at once rather than waiting for the next trigger.
                        if (TimeCheck.IsTrigger_EndTime((ETriggerType)(actBase.OpenTimeType), actBase.EndTimeList[i]) &&
                            TimeCheck.IsTrigger_BeginTime((ETriggerType)(actBase.OpenTimeType), actBase.OpenTimeList[i]))
                        {
                            //触发开始公会资源战
                            if (!IsCurActivity(EGuildActivityType.GuildRobber))
                            {
                                // The raid is started only once, so a scene recreated during the
                                // window does not restart it or broadcast again.
                                SetGuildActivity((int)EGuildActivityType.GuildRobber, 3042);
                                BroadcastDuoMaoMaoTask vTask1 = new BroadcastDuoMaoMaoTask();
                                vTask1.GuildId = vTask.GuildId;
                                vTask1.Commit();
                            }
                            break;
                        }
                    }
                }
            }
        }
        public void GuildDinnerControl(bool OnOff)
        {
        }
        /// <summary>
        /// 接收玩家申请列表
        /// </summary>
        public override void HandleTask(GuildDinnerEnrollTask vTask)
        {
          
        }


        /// <summary>
        /// 增加家宴任务
        /// </summary>
        public bool ModifyDinnerMission(Obj_User vUser)
        {
            return true;
        }

        /// <summary>
        /// 接收公会活动url地址创建
        /// </summary>
        /// <param name="vTask"></param>
        public override void HandleTask(CreateGuildDinnerUrlTask vTask)
        {
        }
        /// <summary>
        /// 创建url
        /// </summary>
        /// <param name="vPlayer"></param>
        /// <param name="type"></param>
        /// <param name="creatorId"></param>
        /// <param name="creatorName"></param>
        /// <param name="endTime"></param>
        /// <param name="isNew"></param>
        public void CreateCreateGuildDinnerUrl(Player vPlayer, int type, long creatorId, string creatorName, long endTime, bool isNew)
        {

        }

        /// <summary>
        /// 接收公会活动地址点击
        /// </summary>
        /// <param name="vTask"></param>
        public override void HandleTask(ClickGuildDinnerUrlTask vTask)
        {
        }

        public override void HandleTask(RetClearGuildFoodTask vTask)
        {
        }



        /// <summary>
        /// 创建家宴宝箱
        /// </summary>
        public override void HandleTask(CreateDinnerBoxTask vTask)
        {
            int nBoxCnt = 20;
            // Each rank selects its own box group point, numbered upward from 371.
            int nBoxGroupPointId = 371 + vTask.rank;//GroupPoint表

            List<Tab_PostionRandom> randomBoxPos = new List<Tab_PostionRandom>();
            // Candidate positions come only from the position rows with ID 3001 and 3002.
            var enumerator = DataInstance<Tab_PostionRandom>.Instance.GetData().Where(x => x.Value.ID == 3001 || x.Value.ID == 3002).GetEnumerator();
            while (enumerator.MoveNext())
            {
                randomBoxPos.Add(enumerator.Current.Value);
            }
            enumerator.Dispose();

            int nBoxCount = 0;
            // Each pass picks a random remaining row, places boxes at its positions, then removes
            // that row so it cannot be picked twice. Placement stops once 20 boxes exist in total.
            for (int i = randomBoxPos.Count - 1; i >= 0; i--)
            {
                int nRandomIndex = RandomHelper.Instance.Range(0, randomBoxPos.Count);
                if (nRandomIndex < 0 || nRandomIndex >= randomBoxPos.Count)
                    return;
                Tab_PostionRandom randomBoxTab = randomBoxPos[nRandomIndex];
                if (randomBoxTab == null)
                    continue;

                for (int j = 0; j < randomBoxTab.PosXList.Count; ++j)
                {
                    if (nBoxCount >= nBoxCnt)
                        break;
                    // Only positions that have both an X and a Z value are used.
                    if (j >= randomBoxTab.PosZList.Count)
                        break;
                    CreateGroupPoint(nBoxGroupPointId, -1, (float)randomBoxTab.PosXList[j], (float)randomBoxTab.PosZList[j], RandomHelper.Instance.Range(0, 360));
                    nBoxCount++;
                }
                if (nBoxCount >= nBoxCnt)
                     return;
                randomBoxPos.RemoveAt(nRandomIndex);
            }
        }

        /// <summary>
        /// 检查群怪点的位置信息，没有则重新生成一个
        /// </summary>
        /// <param name="vTask"></param>
        public override void HandleTask(CheckGuildDuoMaoMaoGroupPointTask vTask)
        {
            List<int> GroupPointId = new List<int>();
            List<int> IndexId = new List<int>();
            List<int> ObjId = new List<int>();
            for (int i = 0; i < vTask.GroupPointList.Count; ++i)
            {
                Tab_GroupPoint groupPoint = DataInstance<Tab_GroupPoint>.Instance.GetDataById(vTask.GroupPointList[i].GroupPointId);
                if (groupPoint == null)
                    continue;
                // IndexId packs a position row id and a slot within that row: 300105 means row
                // 3001, slot 5.
                Tab_PostionRandom Pos = DataInstance<Tab_PostionRandom>.Instance.GetDataById(vTask.GroupPointList[i].IndexId / 100);
                if (Pos == null)
                    continue;

                int groupPointIndex = CreateGroupPoint(vTask.GroupPointList[i].GroupPointId, -1, (float)Pos.PosXList[vTask.GroupPointList[i].IndexId % 100], (float)Pos.PosZList[vTask.GroupPointList[i].IndexId % 100], RandomHelper.Instance.Range(0, 360));
                ObjId.Add(groupPointIndex);
                GroupPointId.Add(vTask.GroupPointList[i].GroupPointId);
                IndexId.Add(vTask.GroupPointList[i].IndexId);
            }
            AddGuildDuoMaoMaoGroupPoint vAddTask = new AddGuildDuoMaoMaoGroupPoint();
            vAddTask.GroupPointId = GroupPointId;
            vAddTask.IndexId = IndexId;
            vAddTask.ObjId = ObjId;
            vAddTask.GuildId = CreateGuildId;
            vAddTask.Commit();
        }
        /// <summary>
        /// 创建公会BOSS
        /// </summary>
        public override void HandleTask(CreateGuildBossTask vTask)
        {
            // Boss levels 1–10 use row 1, 11–20 use row 2, and so on.
            Tab_GuildBoss guildBoss = DataInstance<Tab_GuildBoss>.Instance.GetDataById((vTask.GuildBossLevel - 1) / 10 + 1);
            if (guildBoss != null)
            {
                Tab_RoleBaseAttr roleBaseAttr = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(guildBoss.RoleBaseIDList[vTask.GuildBossIndex]);
                if (roleBaseAttr != null)
                {
                    GuildBossRoleBaseId = guildBoss.RoleBaseIDList[vTask.GuildBossIndex];
                    Obj_Monster obj = CreateMonster(roleBaseAttr, guildBoss.FaceDirection, guildBoss.PosX,
                                        guildBoss.PosZ, 0, null, vTask.GuildBossLevel);
                    // HP scales by 10% per factor point above 10, with a floor of 0.2x. Factor 10
                    // gives 1.0x, 15 gives 1.5x, and 0 or 2 gives 0.2x.
                    obj.SetHp((long)(obj.Hp *
                                        Mathf.Max((1 + (vTask.GuildBossHpFactor - 10) * 0.1f), 0.2f)));
                    // Max HP is set to the scaled HP so the boss starts at full health.
                    obj.BaseProperty.SetHpMax(Operate_Type.OT_Set, obj.Hp);
                    obj.ResetBaseProperty();

                    SetCurActivity(EGuildActivityType.GuildBoss, -1);
                    m_SceneRank.Clear();
                    // Ranking and damage are reset before the players now present are registered
                    // with zero damage.
                    m_DamageDic.Clear();
                    ChatOperator.SendChatChannalMsgTask("#{57000}", EChannalType.Guild, -1, -1, null, CreateGuildId, new SceneID(), 0);
                    for (int i = 0; i < m_ScenePlayerManager.GetPlayerCount(); i++)
                    {
                        Player pPlayer = m_ScenePlayerManager.GetPlayerByIdx(i);
                        if (pPlayer != null && pPlayer.GetObjUser() != null)
                        {
                            Obj_User pObj = pPlayer.GetObjUser();
                            if (pObj != null)
                            {
                                m_DamageDic.Add(pObj.GetGuid().m_lGuid, 0);
                            }
                        }
                    }
                    //公会BOSS已开启/GuildBossStart
                    GC_GuildBossStart vMessage = new GC_GuildBossStart();
                    vMessage.IsStartGuildBoss = true;
                    BroadCastToAllUser(vMessage);
                }
            }
        }

        public override void HandleTask(DonateFoodTask vTask)
        {
            int result = 0;
            // At most 20 donor entries are accepted. A donation is recorded only for a player
            // already listed with 0. A listed player with a positive amount gets result 2.
            if (m_DonateList.Count == 20)
            {
                result = 1;
            }
            else
            {
                if (m_DonateList.ContainsKey(vTask.PlayerId) == true)
                {
                    if (m_DonateList[vTask.PlayerId] > 0)
                    {
                        result = 2;
                    }
                    else
                    {
                        m_DonateList[vTask.PlayerId] = vTask.Num;
                        //记录时间戳
                        m_ExtraDinner.Add(ServerHelper.GetServerTime() * 10000, vTask.Num);
                        // Only the first recorded donation spawns the extra food points.
                        if(m_ExtraDinner.Count == 1)
                        {
                            for(int i = 0; i < 3; ++i)
                            {
                                // The first donation's amount picks which group of three scene
                                // points to use. A donation of 100 picks indexes 0–2, 200 picks
                                // 1–3, and 500 picks 2–4.
                                Tab_SceneGroupPoint tbSceneGroupPoint = DataInstance<Tab_SceneGroupPoint>.Instance.GetDataById(m_ExtraDinnerSceneGroupPointId[i + m_ExtraDinner.ElementAt(0).Value / 200]);
                                if (tbSceneGroupPoint != null)
                                {
                                    CreateGroupPoint(tbSceneGroupPoint.GroupPointID, tbSceneGroupPoint.Id, tbSceneGroupPoint.PosX, tbSceneGroupPoint.PosZ, tbSceneGroupPoint.FaceDirection);
                                }
                            }
                        }
                        if (vTask.Num == 100)
                        {
                            BroadCastTips(ServerHelper.GetServerTipsStr("#{10214}", vTask.PlayerName), false);
                        }
                        else if (vTask.Num == 200)
                        {
                            BroadCastTips(ServerHelper.GetServerTipsStr("#{10247}", vTask.PlayerName), false);
                        }
                        else if (vTask.Num == 500)
                        {
                            BroadCastTips(ServerHelper.GetServerTipsStr("#{10248}", vTask.PlayerName), false);
                        }
                        else
                        {

                        }                      
                        result = 0;
                    }

                }
            }
            RetDonateFoodTask retTask = new RetDonateFoodTask();
            retTask.PlayerId = vTask.PlayerId;
            retTask.result = result;
            retTask.Num = vTask.Num;
            TransportToUserTask playerTask = new TransportToUserTask();
            playerTask.m_Guid.m_lGuid = retTask.PlayerId;
            playerTask.m_Task = retTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.SCENE_MGR, playerTask);
        }

        #region 公会大宴精英怪活动
       
        public int GetFormationRoundMissionId(int MissionId)
        {
            // Takes the hundreds digit of the last three digits. For example, 110203 gives 203 /
            // 100 = 2. The return is -1 when no round config exists for that digit.
            int index = (MissionId % 1000) / 100;
            
            Tab_MissionRoundConfig odata = DataInstance<Tab_MissionRoundConfig>.Instance.GetDataById(index);
            if (odata == null)
            {
                return -1;
            }
            return index;
        }

        /// <summary>
        /// 公会精英怪活动 任务激活
        /// </summary>
        public override void HandleTask(GuildFormationEnrollTask vTask)
        {
            // Type 1 hands out missions, type 2 announces, and type 3 ends the activity and clears
            // all progress.
            if (vTask.Type == 1)
            {
                Player player = GetPlayerByGuid(vTask.PlayerId);
                if (player != null)
                {
                    var user = player.GetObjUser();

                    // The mission data is reset on every enrollment, even when no mission ends up
                    // being accepted.
                    user.SetMissionMD(EMissionDataId.MDI_GUILD_FORMATION_ISCOMMIT, 0);
                    user.SetMissionMD(EMissionDataId.MDI_GUILD_FORMATION_MISSION_TYPE, 1);
                    if (user.IsMissionFull())
                    {
                        user.SendServerTips("任务已满 无法接取守护朱雀任务", ETipsType.TIPS_ALL, -1);
                    }
                    else if (!user.IsHaveMission(m_GuildFormationMissionId[0]) && !m_FormationMission.ContainsKey(user.GetGuid().m_lGuid))
                    {
                        user.Mission_Accept(m_GuildFormationMissionId[0]);
                        //添加记录
                        Dictionary<int, bool> DIC = new Dictionary<int, bool>();
                        // The record tracks the main mission plus the three start missions. Each
                        // is false until submitted.
                        DIC.Add(m_GuildFormationMissionId[0], false);
                        for (int i = 0; i < m_GuildFormationStartMissionId.Count(); ++i)
                        {
                            DIC.Add(m_GuildFormationStartMissionId[i], false);
                        }
                        m_FormationMission.Add(user.GetGuid().m_lGuid, DIC);
                    }
                    else if (m_FormationMission.ContainsKey(user.GetGuid().m_lGuid) && m_FormationMission[user.GetGuid().m_lGuid][m_GuildFormationMissionId[0]])
                    {
                        for (int i = 1; i < m_GuildFormationMissionId.Count(); ++i)
                        {
                            // Nothing new is offered while any formation mission is still held.
                            if (user.IsHaveMission(m_GuildFormationMissionId[i]))
                            {
                                return;
                            }
                        }
                        List<int> l = new List<int>();
                        for (int i = 0; i < m_GuildFormationStartMissionId.Count(); ++i)
                        {
                            if (m_FormationMission[user.GetGuid().m_lGuid][m_GuildFormationStartMissionId[i]] == false)
                            {
                                l.Add(i);
                            }
                        }
                        if (l.Count == 0)
                        {
                            user.SendServerTips("所有守护朱雀任务都做完了", ETipsType.TIPS_ALL, -1);
                            return;
                        }
                        // A random start mission is picked from those not yet completed.
                        user.Mission_Accept(m_GuildFormationStartMissionId[l[RandomHelper.Instance.Range(0, l.Count)]]);
                    }
                }
            }
            else if(vTask.Type == 3)
            {
                ChatOperator.SendChatChannalMsgTask("#{3520}", EChannalType.Guild, -1, -1, null, CreateGuildId, new SceneID(), 0);
                // Every player with a record is told to clear their expired round missions before
                // the records are dropped.
                foreach (var missionState in m_FormationMission)
                {
                    ClearExpireRoundMissionTask task = new ClearExpireRoundMissionTask();
                    task.PlayerId = missionState.Key;
                    TransportToUserTask pTask = new TransportToUserTask();
                    pTask.m_Task = task;
                    pTask.m_Guid = new Guid64()
                    {
                        m_lGuid = missionState.Key
                    };
                    ServiceManager.Instance.ReceiveTask(ServiceType.SCENE_MGR, pTask);
                }
                m_FormationMission.Clear();
                m_GuildFormationExp = 0;
                GetLuaInterface().ExeScript((int)ActivityId.GuildFormationMission, "Clear", this);
            }
            else if (vTask.Type == 2)
            {
                ChatOperator.SendChatChannalMsgTask("#{3519}", EChannalType.Guild, -1, -1, null, CreateGuildId, new SceneID(), 0);
            }
        }

        /// <summary>
        /// 公会精英怪活动 任务提交
        /// </summary>
        public override void HandleTask(GuildFormationBossTask vTask)
        {
            if (m_GuildFormationEndMissionId.Contains(vTask.MissionId))
            {
                //加经验
                if (m_GuildFormationExp >= ServerConfig.Instance.GuildFormationMissionExpLimit)
                {
                    ChatOperator.SendChatChannalMsgTask(ServerHelper.GetServerTipsStr("#{3529}", vTask.PlayerName, ServerConfig.Instance.GuildFormationMissionExpLimit.ToString()),
                        EChannalType.Guild, -1, -1, null, CreateGuildId, new SceneID(), 0);
                }
                else
                {
                    AddGuildFormationExpTask vAddGuildFormationExpTask = new AddGuildFormationExpTask();
                    vAddGuildFormationExpTask.GuildId = CreateGuildId;
                    vAddGuildFormationExpTask.PlayerId = vTask.PlayerId;
                    vAddGuildFormationExpTask.GuildFormationExp = ServerConfig.Instance.GuildFormationMissionExp;
                    vAddGuildFormationExpTask.Commit(vTask.PlayerId, delegate ()
                    {
                        if (vAddGuildFormationExpTask.Result == OperateResult.OperateResult_Success)
                        {
                            m_GuildFormationExp += ServerConfig.Instance.GuildFormationMissionExp;
                            ChatOperator.SendChatChannalMsgTask(ServerHelper.GetServerTipsStr("#{3528}", vTask.PlayerName, m_GuildFormationExp.ToString(), ServerConfig.Instance.GuildFormationMissionExp.ToString()),
                                EChannalType.Guild, -1, -1, null, CreateGuildId, new SceneID(), 0);
                        }
                    });
                }
            }
            if (m_GuildFormationEndMissionId.Contains(vTask.MissionId))
            {
                GetLuaInterface().ExeScript((int)ActivityId.GuildFormationMission, "OnTriggerEvent", this, GuildLevel, vTask.PlayerName, 1);
            }
            else
            {
                GetLuaInterface().ExeScript((int)ActivityId.GuildFormationMission, "OnTriggerEvent", this, GuildLevel, vTask.PlayerName, 0);
            }
            // Players without a record are ignored from here on. Only missions already present in
            // their record are marked done.
            if (m_FormationMission.ContainsKey(vTask.PlayerId))
            {
                int[] keys = m_FormationMission[vTask.PlayerId].Keys.ToArray();
                for (int i = 0; i < keys.Count(); ++i)
                {
                    if (keys[i] == vTask.MissionId)
                    {
                        m_FormationMission[vTask.PlayerId][keys[i]] = true;
                    }
                }
            }
            else
            {
                return;
            }
            //主任务检查子任务是否完成，出现下一个坑位
            if (vTask.MissionId == m_GuildFormationMissionId[0])
            {
                Player player = GetPlayerByGuid(vTask.PlayerId);
                if (player != null)
                {
                    var user = player.GetObjUser();
                    if (m_FormationMission.ContainsKey(user.GetGuid().m_lGuid) && m_FormationMission[user.GetGuid().m_lGuid][m_GuildFormationMissionId[0]])
                    {
                        for (int i = 1; i < m_GuildFormationMissionId.Count(); ++i)
                        {
                            if (user.IsHaveMission(m_GuildFormationMissionId[i]))
                                return;
                        }
                        List<int> l = new List<int>();
                        for (int i = 0; i < m_GuildFormationStartMissionId.Count(); ++i)
                        {
                            if (m_FormationMission[user.GetGuid().m_lGuid][m_GuildFormationStartMissionId[i]] == false)
                            {
                                l.Add(i);
                            }
                        }
                        if (l.Count == 0)
                        {
                            user.SendServerTips("所有守护朱雀任务都做完了", ETipsType.TIPS_ALL, -1);
                            return;
                        }
                        user.Mission_Accept(m_GuildFormationStartMissionId[l[RandomHelper.Instance.Range(0, l.Count)]]);
                    }
                }
            }
        }

        #endregion
        #region 场景活动
        /// <summary>
        /// 定时检查活动完成情况
        /// </summary>
        public void CheckActivity()
        {
            if (IsCurActivity(EGuildActivityType.GuildDinner))
            {
                
                // The Lua script receives the tick count before it is incremented, so the first
                // call sees 0.
                GetLuaInterface().ExeScript(m_lstActivityInfo[(int)EGuildActivityType.GuildDinner].m_nScriptId, "OnActivityTick", this, m_lstActivityInfo[(int)EGuildActivityType.GuildDinner].m_nTickCount++);
            }

            if (IsCurActivity(EGuildActivityType.GuildDefence))
            {
                //公会防御 定时脚本逻辑
                GetLuaInterface().ExeScript(m_lstActivityInfo[(int)EGuildActivityType.GuildDefence].m_nScriptId, "OnActivityTick", this, m_lstActivityInfo[(int)EGuildActivityType.GuildDefence].m_nTickCount++);
                TickRank();
            }

            if (IsCurActivity(EGuildActivityType.GuildBoss))
            {
                //计算排名
                TickRank();
                m_lstActivityInfo[(int)EGuildActivityType.GuildBoss].m_nTickCount++;
            }
            if(IsCurActivity(EGuildActivityType.GuildRobber))
            {
                GetLuaInterface().ExeScript(m_lstActivityInfo[(int)EGuildActivityType.GuildRobber].m_nScriptId, "OnActivityTick", this, m_lstActivityInfo[(int)EGuildActivityType.GuildRobber].m_nTickCount++);
            }
            if(IsCurActivity(EGuildActivityType.GuildFormation))
            {
                GetLuaInterface().ExeScript(m_lstActivityInfo[(int)EGuildActivityType.GuildFormation].m_nScriptId, "OnActivityTick", this, m_lstActivityInfo[(int)EGuildActivityType.GuildFormation].m_nTickCount++);
            }
        }
        public override void OnSceneDamage(int nObjId, long nDamage)
        {
            Obj_Character vChar = GetObjById(nObjId, true) as Obj_Character;
            if (vChar == null)
                return;
            Obj_User vUser = vChar as Obj_User;
            if (vUser == null)
                return;

            long guid = vUser.GetGuid().m_lGuid;

            // Only players registered when the activity started or when they entered the scene
            // accumulate damage.
            if (!m_DamageDic.ContainsKey(guid))
                return;
            
            m_DamageDic[guid] += nDamage;

            if (m_SceneRank == null) return;
            SMDRankUnit unit = RankTool.CreateGDBRank(vUser, m_DamageDic[guid], 0);
            if (unit != null)
            {
                m_SceneRank.TryAddRank(unit);
            }
            // The ranking is broadcast on the next activity check, not on every hit. Sending the
            // ranking clears this flag.
            m_bRankChanged = true;
        }

        /// <summary>
        /// 周期排名
        /// </summary>
        private void TickRank()
        {
            if (m_SceneRank == null) return;

            if (!m_bRankChanged)
                return;
            SendRankToAllUser();
        }

        protected override void SendRankToAllUser()
        {
            if (m_SceneRank == null) return;
            List<SMDRankUnit> vRankList = m_SceneRank.GetRankList(0);
            // The changed flag is cleared even when the ranking is empty and nothing is sent.
            if (null != vRankList && vRankList.Count > 0)
            {
                GC_GetCSRank vCS = new GC_GetCSRank();
                vCS.RankData.AddRange(vRankList);
                BroadCastToAllUser(vCS);
            }
            m_bRankChanged = false;
        }

        public void OnGuildRobberEnd(bool bWin)
        {
            GuildRobberResultsTask vTask = new GuildRobberResultsTask();
            vTask.GuildId = CreateGuildId;
            vTask.isSuccess = bWin;
            vTask.Commit();
        }


        /// <summary>
        /// 场景上的经验加成
        /// </summary>
        /// <returns></returns>
        public override float GetSceneExpAddRate()
        {
            if(IsCurActivity(EGuildActivityType.GuildDefence))
            {
                // The rate is stored as an integer percent: 150 gives 1.5.
                return m_Param[(int)ActivityDefenceData.EXPRate] / 100f;
            }
            return 0;
        }

        public long GetAddExp(long lGuid)
        {
            long lAddExrp= 0;
            m_AddExpDic.TryGetValue(lGuid,out lAddExrp);
            return lAddExrp;
        }

        public bool CanOpenGuildDefence()
        {
            // Compares local time with the server's open time.
            TimeSpan ts = DateTime.Now - DBConfig.ServerOpenTime;
            // True only during the first two days after the server opened.
            return ts.TotalDays < 2;
        }

        public void BroadCastGuildDefenceKillCount(int nCount)
        {
            int nPlayerCount = m_ScenePlayerManager.GetPlayerCount();
            Player player = null;
            for (int i = 0; i < nPlayerCount; i++)
            {
                player = m_ScenePlayerManager.GetPlayerByIdx(i);
                if (player != null)
                {
                    GC_GuildDefenceState Msg = new GC_GuildDefenceState();
                    Msg.KillCount = nCount;
                    long lAddExp=0;
                    m_AddExpDic.TryGetValue(player.GetObjUser().GetGuid().m_lGuid,out lAddExp);
                    Msg.AddExp = lAddExp;
                    long lAddYuanShenExp=0;
                    m_AddYuanShenExpDic.TryGetValue(player.GetObjUser().GetGuid().m_lGuid,out lAddYuanShenExp);
                    Msg.YuanShenExp = lAddYuanShenExp;
                    player.SendMessage(Msg);
                }
            }
        }

        /// <summary>
        /// 场景上玩家一分钟获得经验
        /// </summary>
        public void GainDefenceExp(int nType)
        {
            int nPlayerCount = m_ScenePlayerManager.GetPlayerCount();
            Player player = null;
            for(int i = 0;i< nPlayerCount;i++)
            {
                player = m_ScenePlayerManager.GetPlayerByIdx(i);
                if(player != null)
                {
                    Obj_User pPlayer = player.GetObjUser();
                    if(pPlayer != null)
                    {
                        Tab_ActivityBonus canshu = DataInstance<Tab_ActivityBonus>.Instance.GetDataById(pPlayer.Level);
                        // The player level selects the bonus row, and nType selects the column.
                        // Out-of-range types grant nothing.
                        if(canshu != null && nType >= 0 && nType < canshu.ParamList.Count)
                        {
                            long lAddExp = canshu.ParamList[nType];
                            pPlayer.GainExp(lAddExp, EExpType.EET_GuildDefence);
                            pPlayer.AddExpGlobeType(2, lAddExp);
                            // The amount shown to the player includes their personal rate, while
                            // GainExp is passed the base value.
                            lAddExp = (long)((float)(lAddExp) * (1f + pPlayer.GetExpAddRate()));
                            // Players not registered at the start or on entry receive experience,
                            // but no total is tracked for them.
                            if(m_AddExpDic.ContainsKey(pPlayer.GetGuid().m_lGuid))
                            {
                                m_AddExpDic[pPlayer.GetGuid().m_lGuid] += lAddExp;
                            }
                            
                        }
                    }
                }
            }
        }

        public void GetGuildDefenceLevel(int Scripts = -1)
        {
            GetAllGuildMembersDataTask vTask = new GetAllGuildMembersDataTask();
            vTask.GuildId = CreateGuildId;
            vTask.Commit(this, delegate ()
            {
                if (vTask.Result == OperateResult.OperateResult_Success)
                {
                    int Level = 0;
                    int activeCount = 0;
                    int total = 0;
                    for (int i = 0; i < vTask.GuildData.Members.Count; i++)
                    {
                        SMDGuildMember member = vTask.GuildData.Members[i];
                        if(member.GuildPosition == (int)GuildPosition.chairman)
                        {
                            Level = member.CharLevel;
                        }
                        // CurTime × 10000 converts milliseconds to ticks, matching
                        // LastGetContributionTime. Members inactive for more than 7 days are left
                        // out of the average.
                        TimeSpan ts = new TimeSpan(CurTime * 10000 - member.LastGetContributionTime);
                        if (ts.TotalDays > 7)
                            continue;
                        total += member.CharLevel;
                        ++activeCount;
                    }
                    // With no active members the chairman's level is used, and the server level if
                    // that is 0 or less.
                    if (activeCount > 0)
                    {
                        Level = total / activeCount;
                    }
                    else if(Level <= 0)
                    {
                        Level = DBConfig.ServerLevel;
                    }
                    GetLuaInterface().ExeScript(Scripts, "OnGetGuildDefenceLevel", this, Level);
                }

            });
        }

        public void OnGuildDefenceBattleEnd(bool bWin,int nPoint, int nRate,int nMoney, int nRewardId, int nMailId,int nMoneyItemId)
        {
            // Only the first call ends the defence; repeat calls return here.
            if (!IsCurActivity(EGuildActivityType.GuildDefence)) return;
            CancleCurActivity(EGuildActivityType.GuildDefence);
            m_DamageDic.Clear();
            m_SceneRank.Clear();


            AddGuildCapitalTask addGuildCapital = new AddGuildCapitalTask();
            addGuildCapital.GuildId = CreateGuildId;
            addGuildCapital.Type = bWin ? (int)addGuildCapitalType.ADD_GUILD_DEFENCE_WIN : (int)addGuildCapitalType.ADD_GUILD_DEFENCE_FAIL;
            addGuildCapital.Commit();

            for (int i = 0; i < m_ScenePlayerManager.GetPlayerCount(); i++)
            {
                Player pPlayer = m_ScenePlayerManager.GetPlayerByIdx(i);

                if (pPlayer != null)
                {
                    Obj_User pObj = pPlayer.GetObjUser();

                    if (pObj != null)
                    {
                        if(nMoneyItemId > 0)
                            ItemOperator.CreateItemToBag(pObj, nMoneyItemId, 1, true, EItemSource.IS_GUILD_DEFENCE);
                        // Example: nMoney 100 with nRate 50 gives 150.
                        long lAddMoney = (long)(nMoney * (1 + nRate / 100.0));
                        if (pObj.CanAddMoney(MONEYTYPE.MT_DOU_HUN, lAddMoney))
                        {
                            pObj.AddMoney(MONEYTYPE.MT_DOU_HUN, lAddMoney, EMoneySource.MS_GuildDefenceEndAwardDouHun);
                        }

                        long lAddExp = 0;
                        GC_GuildDefenceBattleEnd msg = new GC_GuildDefenceBattleEnd();

                        if (bWin)
                        {
                            //add exp
                            Tab_ActivityBonus canshu = DataInstance<Tab_ActivityBonus>.Instance.GetDataById(pObj.Level);
                            if (canshu != null &&
                                canshu.ParamList.Count > (int)ActivityDefenceParam.BonusAdd)
                            {
                                // Same percent bonus as money: a base of 1000 with nRate 20 gives
                                // 1200.
                                lAddExp = (long)(canshu.ParamList[(int)ActivityDefenceParam.BonusAdd] * (100.0 + nRate) / 100.0);
                                pObj.GainExp(lAddExp, EExpType.EET_Auction);
                            }

                            //add ItemList
                            List<SimpleItem> ItemList = DropBoxOperator.GetSimpleItemLstFromDropBox(pObj, nRewardId);
                            for (int j = 0; j < ItemList.Count; j++)
                            {

                                msg.ItemId.Add(ItemList[j].ItemId);
                                msg.ItemCount.Add(ItemList[j].Count);
                                // Stops at the first item that does not fit in the bag. One mail
                                // is sent, and later items are neither granted nor listed in the
                                // message.
                                if (!ItemOperator.CreateItemToBag(pObj, ItemList[j].ItemId, ItemList[j].Count, true,
                                                                EItemSource.IS_GUILD_DEFENCE, false, ItemList[j].IsBind))
                                {
                                    //我们公会活动的邮件 不应该被场景类型给卡死 再补一个字段过去 卡功能的话需要拿这个字段判断 暂时没见到必要
                                    SendMailTask vTask = new SendMailTask();
                                    vTask.ReceiverId = pObj.GetGuid().m_lGuid;
                                    vTask.MailTabId = nMailId;
                                    vTask.Commit();
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // A loss always reports zero points.
                            nPoint = 0;
                        }
                        long lAddBattleExp = 0;
                        m_AddExpDic.TryGetValue(pObj.GetGuid().m_lGuid, out lAddBattleExp);

                        long lAddYuanShenExp = 0;
                        m_AddYuanShenExpDic.TryGetValue(pObj.GetGuid().m_lGuid, out lAddYuanShenExp);

                        msg.AddYuanShenExp = lAddYuanShenExp;
                        msg.AddExp = lAddBattleExp;
                        msg.Point = nPoint;
                        msg.RewardExp = lAddExp;
                        // The kill count is read from the same m_Param slot numbering used by
                        // SetParam.
                        msg.KillCount = m_Param[(int)ActivityDefenceParam.KillCount];
                        pPlayer.SendMessage(msg);
                    }
                }
            }
            // The totals are cleared only after every player's end message has read them.
            m_AddYuanShenExpDic.Clear();
            m_AddExpDic.Clear();
        }
        public void SetParam(int nIndex, int nValue)
        {
            if (nIndex < 0
             || nIndex >= m_Param.Length)
                return;
            m_Param[nIndex] = nValue;
            // A rate change must push recalculation to everyone present, because
            // GetSceneExpAddRate reads it.
            if (nIndex == (int)ActivityDefenceData.EXPRate)
            {
                OnAddExpRateChange();
            }
        }

        private void OnAddExpRateChange()
        {
            for (int i = 0; i < m_ScenePlayerManager.GetPlayerCount(); i++)
            {
                Player pPlayer = m_ScenePlayerManager.GetPlayerByIdx(i);
                if (pPlayer != null && pPlayer.GetObjUser() != null)
                {
                    Obj_User pObj = pPlayer.GetObjUser();
                    if (pObj != null)
                    {
                        pObj.ReCalculateProperty(ERefeshAttrType.EXPADDRate);
                    }
                }
            }
        }

        public int GetParam(int nIndex)
        {
            if (nIndex < 0
             || nIndex >= m_Param.Length)
                return 0;
            return m_Param[nIndex];
        }

        public void SetFlagHp(int nIndex, int nValue)
        {
            if (nIndex < 0 || nIndex >= m_FlagHp.Length)
                return;
            m_FlagHp[nIndex] = nValue;
        }

        public int GetFlagHp(int nIndex)
        {
            if (nIndex < 0 || nIndex >= m_FlagHp.Length)
                return 0;
            return m_FlagHp[nIndex];
        }
        public List<int> GetFlagHpList()
        {
            return m_FlagHp.ToList();
        }
        #endregion
        #region 生命周期
        /// <summary>
        /// 玩家进入场景时按当前活动初始化数据
        /// </summary>
        public override void OnObjEnter(int nObjId)
        {
            Obj_User vUser = GetObjById(nObjId, true) as Obj_User;
            if (vUser != null)
            {
                if (IsCurActivity(EGuildActivityType.GuildDefence))
                {
                    // Players entering mid-activity are registered once. Re-entry keeps the totals
                    // they already have.
                    if (!m_DamageDic.ContainsKey(vUser.GetGuid().m_lGuid))
                    {
                        vUser.AddActiveTime(24);
                        m_DamageDic.Add(vUser.GetGuid().m_lGuid, 0);
                    }
                    if(!m_AddExpDic.ContainsKey(vUser.GetGuid().m_lGuid))
                    {
                        m_AddExpDic.Add(vUser.GetGuid().m_lGuid, 0);
                    }
                    if (!m_AddYuanShenExpDic.ContainsKey(vUser.GetGuid().m_lGuid))
                    {
                        m_AddYuanShenExpDic.Add(vUser.GetGuid().m_lGuid, 0);
                    }
                    vUser.ReCalculateProperty(ERefeshAttrType.EXPADDRate);
                    // A script id of -1 or 0 means no script is attached, so the entry hook is
                    // skipped.
                    if (m_lstActivityInfo[(int)EGuildActivityType.GuildDefence].m_nScriptId > 0)
                    {
                        GetLuaInterface().ExeScript(m_lstActivityInfo[(int)EGuildActivityType.GuildDefence].m_nScriptId, "OnObjEnter", this, m_lstActivityInfo[(int)EGuildActivityType.GuildDefence].m_nTickCount, nObjId);
                    }
                }
                if (IsCurActivity(EGuildActivityType.GuildDinner))
                {
                    ModifyDinnerMission(vUser);
                }
                if (IsCurActivity(EGuildActivityType.GuildBoss))
                {
                    if (!m_DamageDic.ContainsKey(vUser.GetGuid().m_lGuid))
                    {
                        m_DamageDic.Add(vUser.GetGuid().m_lGuid, 0);
                    }

                    GC_GuildBossStart vMessage = new GC_GuildBossStart();
                    vMessage.IsStartGuildBoss = true;
                    vUser.GetPlayer().SendMessage(vMessage);
                }

                if (IsCurActivity(EGuildActivityType.GuildRobber))
                {
                    if (m_lstActivityInfo[(int)EGuildActivityType.GuildRobber].m_nScriptId > 0)
                    {
                        UpdateDuoMaoMaoInfoToPlayerTask vTask = new UpdateDuoMaoMaoInfoToPlayerTask();
                        vTask.GuildId = vUser.GetGuildId();
                        vTask.PlayerId = vUser.GetGuid().m_lGuid;
                        vTask.Commit();
                    }
                }
                if (IsCurActivity(EGuildActivityType.GuildFormation))
                {
                    vUser.AddActiveTime(31);
                }
            }
        }

        /// <summary>
        /// 对象离开场景时暂时不做处理
        /// </summary>
        public override void OnObjLeave(int nObjId)
        {
        }

        /// <summary>
        /// 对象死亡时通知公会防御脚本
        /// 公会BOSS死亡时发放奖励并结束活动
        /// </summary>
        public override void OnObjDie(Obj_Character vObj, int nKillerId)
        {
            base.OnObjDie(vObj, nKillerId);
            //活动怪死亡处理
            if (IsCurActivity(EGuildActivityType.GuildDefence))
            {
                GetLuaInterface().ExeScript(m_lstActivityInfo[(int)EGuildActivityType.GuildDefence].m_nScriptId, "OnObjDie", this, vObj.ObjId, vObj.DataId, nKillerId);
            }
            Obj_Monster vMonster = vObj as Obj_Monster;
            // The boss is matched by data id. The id is cleared first, so a later DeleGuildBoss
            // does nothing.
            if (vMonster != null && vMonster.DataId == GuildBossRoleBaseId)
            {
                GuildBossRoleBaseId = 0;
                List<Obj_User> userlist = m_ScenePlayerManager.GetSceneAllUser();
                for (int i = 0; i < userlist.Count; i++)
                {
                    int level = userlist[i].GetGuildLevel();
                    Tab_GuildBase Data = DataInstance<Tab_GuildBase>.Instance.GetDataById(level);
                    if(Data != null)
                    {
                        // Everyone present gets the money. Only players who dealt non-zero damage
                        // get the kill mark.
                        userlist[i].AddMoney(MONEYTYPE.MT_DOU_HUN, Data.GuildBossContribution, EMoneySource.MS_GuildBossAward);
                        if (m_DamageDic.ContainsKey(userlist[i].GetGuid().m_lGuid))
                        {
                            if (m_DamageDic[userlist[i].GetGuid().m_lGuid] != 0)
                            {
                                userlist[i].SetEternalTreasureMd((int)(EETType.E_GUILD_PHOENIX_KILLBOSS), 1);
                            }
                        }
                    }
                }
                //删除怪物后添加
                CancleCurActivity(EGuildActivityType.GuildBoss);
                //发送公会message 提示boss已经死亡
                ChatOperator.SendChatChannalMsgTask("#{57007}", EChannalType.Guild, -1, -1, null, CreateGuildId, new SceneID(), 0);
                ModifyGuildBossStateTask vTask = new ModifyGuildBossStateTask();
                vTask.GuildId = CreateGuildId;
                vTask.State = (int)GuildBossState.Succeed;
                vTask.Commit();

                //公会BOSS已开启/GuildBossStart 退出场景的时候下发数据
                GC_GuildBossStart vMessage = new GC_GuildBossStart();
                vMessage.IsStartGuildBoss = false;
                BroadCastToAllUser(vMessage);

                m_DamageDic.Clear();
            }
        }

        private void SetCurActivity(EGuildActivityType eGuildActivityType, int nScriptId)
        {
            m_lstActivityInfo[(int)eGuildActivityType].m_nTickCount = 0;
            m_lstActivityInfo[(int)eGuildActivityType].m_bIsInProgress = true;
            m_lstActivityInfo[(int)eGuildActivityType].m_nScriptId = nScriptId;
        }

        public void CancleCurActivity(EGuildActivityType eGuildActivityType)
        {
            m_lstActivityInfo[(int)eGuildActivityType].m_nTickCount = 0;
            m_lstActivityInfo[(int)eGuildActivityType].m_bIsInProgress = false;
        }

        public bool IsCurActivity(EGuildActivityType eGuildActivityType)
        {
            return m_lstActivityInfo[(int)eGuildActivityType].m_bIsInProgress;
        }

        public void OnPickGroupPiont(int ObjId)
        {
            GetLuaInterface().ExeScript(m_lstActivityInfo[(int)EGuildActivityType.GuildRobber].m_nScriptId, "OnPickGroupPiont", this, ObjId);
        }

        public void AddDefenceYuanShenExp(int nType)
        {
            int nPlayerCount = m_ScenePlayerManager.GetPlayerCount();
            Player player = null;
            for (int i = 0; i < nPlayerCount; i++)
            {
                player = m_ScenePlayerManager.GetPlayerByIdx(i);
                if (player != null)
                {
                    Obj_User pPlayer = player.GetObjUser();
                    if (pPlayer != null)
                    {
                        if(pPlayer.YuanShenLevel > 0)
                        {
                            int nId = pPlayer.GetYuanShenShowExpIdByYuanShenLevel();
                            Tab_YuanShenShowExp canshu = DataInstance<Tab_YuanShenShowExp>.Instance.GetDataById(nId);
                            if (canshu != null && nType >= 0 && nType < canshu.ParamList.Count)
                            {
                                long lAddYuanShenExp = canshu.ParamList[nType];
                                pPlayer.AddYuanShenExp(lAddYuanShenExp, EYuanShenExpType.YSET_SonOfGuildDefence);
                                // The personal rate is in ten-thousandths: 2500 gives 1.25x.
                                lAddYuanShenExp = (long)(lAddYuanShenExp * (1 + pPlayer.GetYuanShenExpAddRate()/10000.0f));
                                if (m_AddYuanShenExpDic.ContainsKey(pPlayer.GetGuid().m_lGuid))
                                {
                                    m_AddYuanShenExpDic[pPlayer.GetGuid().m_lGuid] += lAddYuanShenExp;
                                }
                            }
                        }
                    }
                }
            }
        }

        public long GetAddYuanShenExp(long lGuid)
        {
            long lAddYuanShenExp = 0;
            m_AddYuanShenExpDic.TryGetValue(lGuid, out lAddYuanShenExp);
            return lAddYuanShenExp;
        }
        #endregion
        #region 成员
        


        /// <summary>
        /// Indexed by the ActivityDefenceData and ActivityDefenceParam values. SetParam and
        /// GetParam ignore indexes outside 0–13.
        /// </summary>
        int[] m_Param = new int[14];


        private List<UnityEngine.Vector3> m_GuildDinnerExpArea = new List<UnityEngine.Vector3>();
        int[] m_FlagHp = new int[3];


        Dictionary<long, long> m_AddYuanShenExpDic = new Dictionary<long, long>();

        #endregion

        #region 活动数据结构
        /// <summary>
        /// Per-activity state: tick counter, running flag and Lua script id, where -1 means no
        /// script.
        /// </summary>
        private class GuildActivityInfo
        {
            public GuildActivityInfo()
            {
                m_nTickCount = 0;
                m_bIsInProgress = false;
                m_nScriptId = -1;
            }

            public int m_nTickCount = 0;
            public bool m_bIsInProgress = false;
            public int m_nScriptId = -1;
        }
        #endregion
    }

}
