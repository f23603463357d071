/*
 * Models a scene gathering or occupation point with a lifetime, a respawn cycle, owners and camps.
 * Init loads a table row and starts a one-second timer; Tick drives TickSecond, the live timer and
 * camp-ascription expiry, while Tick_DeActive counts the respawn timer while the point is
 * inactive. OnLifeEnd and OnRespawn switch the point between inactive and active. Owners are user
 * object ids; each second, users who have been out of range long enough are removed, and each
 * owner change recomputes the average level and swaps the model. A separate camp state for flag
 * points is set by capture and reverts to no camp at a computed time.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    public class Obj_GroupPoint : Obj, IPoolAllocatedObject<Obj_GroupPoint>//点--客户端
    {
        /// <summary>
        /// Runs only while the point is inactive and RespawnTime is positive; when it fires,
        /// OnRespawn is called.
        /// </summary>
        MyTimer m_RespawnTimer = new MyTimer();
        /// <summary>
        /// Counts m_lLiveTime milliseconds while the point is active; when it fires, OnLifeEnd is
        /// called.
        /// </summary>
        MyTimer m_liveTimer = new MyTimer();
        MyTimer m_SecondTimer = new MyTimer();

        Tab_GroupPoint m_GroupPoint = null;
        int m_nSceneGroupPointId;
        float m_fPosX;
        float m_fPosZ;
        float m_fFaceDir;
        int m_nModelId;

        int m_nLevel = 0;
        List<int> m_lstOwner = new List<int>();

        /// <summary>
        /// Absolute server time at which the point expires, sent to clients. m_lLiveTime holds the
        /// same span as a duration for the timer.
        /// </summary>
        long m_lLifeTime = -1;
        int m_lRespawnTime = -1;
        int m_lLiveTime = -1;
        int m_BattleCamp = -1;
        long m_AscriptionCampTime = -1;//归属到阵营时间

        long m_lCaptureTime = 0;//响起时间--神域
        long m_lChangeCampTime = 0;//自动变回无阵营时间--神域
        ESceneCamp m_eCamp = ESceneCamp.NO_CAMP;//当前阵营--神域










        //初始化----------------------------------------------------------------------
        public void Init(Tab_GroupPoint vGroupPoint, int nSceneGroupPointId, float fPosX, float fPosZ, float fFaceDir, int nBattleCamp = -1)
        {
            // Resets the state held from a previous use; Downcast replaces only the timers.
            m_GroupPoint = vGroupPoint;
            m_lRespawnTime = -1;
            m_lLiveTime = -1;
            m_lLifeTime = -1;
            if (vGroupPoint.RespawnTime > 0)
            {
                // A point that respawns must stay in the scene while inactive so that
                // Tick_DeActive can bring it back.
                m_bDeleteWhenDeactive = false;
                m_lRespawnTime = vGroupPoint.RespawnTime;
            }

            m_nSceneGroupPointId = nSceneGroupPointId;

            m_fPosX = fPosX;
            m_fPosZ = fPosZ;
            m_fFaceDir = fFaceDir;
            m_nModelId = vGroupPoint.CharModelID;
            m_nLevel = 0;
            m_lstOwner.Clear();

            if (vGroupPoint.LiveTime > 0)
            {
                m_lLifeTime = ServerHelper.GetServerTime() + vGroupPoint.LiveTime;
                m_lLiveTime = vGroupPoint.LiveTime;
            }

            m_AscriptionCampTime = -1;
            m_BattleCamp = nBattleCamp;
            // One-second cadence for owner range checks and camp expiry.
            m_SecondTimer.BeginTimer(1000, NowTime);

            if (m_lLiveTime > 0)
            {
                BeginLiveTimer(NowTime);//继续存活时间倒计时
            }


            //神域特有
            m_lCaptureTime = 0;
            m_lChangeCampTime = 0;
            m_eCamp = ESceneCamp.NO_CAMP;
        }

        public float Posx
        {
            get { return m_fPosX; }
        }

        public float Posz
        {
            get { return m_fPosZ; }
        }

        public int BattleCamp
        {
            get { return m_BattleCamp; }
        }

        public long AscriptionCampTime
        {
            get { return m_AscriptionCampTime; }
        }

        public Tab_GroupPoint GroupPoint
        {
            get { return m_GroupPoint; }
        }

        public override ObjType GetObjType()
        {
            return ObjType.Type_GroupPoint;
        }

        public int Level
        {
            get { return m_nLevel; }//平均等级
        }

        public List<int> Owner
        {
            get { return m_lstOwner; }
        }







        //神域特有
        public long CaptureTime
        {
            get { return m_lCaptureTime; }
        }

        public long ChangeCampTime
        {
            get { return m_lChangeCampTime; }
        }

        public ESceneCamp Camp
        {
            get { return m_eCamp; }
        }


        //新对象 消息体
        public override object CreateNewObjectMsg()
        {
            GC_Create_GroupPoint msg = new GC_Create_GroupPoint();
            msg.ObjId = ObjId;
            msg.GroupPointId = m_GroupPoint.Id;
            msg.SceneGroupPointId = m_nSceneGroupPointId;
            msg.PosX = m_fPosX;
            msg.PosZ = m_fPosZ;
            msg.FaceDir = m_fFaceDir;
            msg.ModelId = m_nModelId;
            msg.OwnerList.AddRange(m_lstOwner);
            if (m_lLifeTime > 0)
            {
                msg.LifeTime = m_lLifeTime;
            }

            if (m_BattleCamp > 0)
            {
                msg.BattleCamp = m_BattleCamp;
            }

            return msg;
        }
        //删除 消息体
        public override object CreateDelObjectMsg()
        {
            GC_DELETE_OBJ msg = new GC_DELETE_OBJ();
            msg.serverId = ObjId;
            return msg;
        }
        //换模型
        public void ChangeModel(int nCharModelId)
        {
            m_nModelId = nCharModelId;

            GC_BroadCastAttr m_GC_BroadCastAttr = new GC_BroadCastAttr();
            m_GC_BroadCastAttr.ObjId = ObjId;
            m_GC_BroadCastAttr.GroupPointModelId = nCharModelId;
            GetScene().BroadCast(m_GC_BroadCastAttr, ZoneID);
        }
        //可见
        public override bool CanSeeMe(Obj_User vUser)
        {
            return true;
        }
        //tick
        public override void Tick()
        {
            base.Tick();


            if (m_SecondTimer.CountingTimer(NowTime))
            {
                TickSecond(NowTime);
            }

            if (m_lLiveTime > 0)
            {
                if (m_liveTimer.CountingTimer(NowTime))
                {
                    OnLifeEnd();//存活时间结束
                }
            }

            // Once the ascription time passes, the point returns to no battle camp, -1. A value of
            // -1 means no expiry is pending.
            if (m_AscriptionCampTime > 0)
            {
                if (m_AscriptionCampTime <= NowTime)
                {
                    m_AscriptionCampTime = -1;
                    m_BattleCamp = -1;
                }
            }
        }

        public override void Tick_DeActive(long curTime)
        {
            base.Tick_DeActive(curTime);
            if (m_lRespawnTime > 0)
            {
                if (m_RespawnTimer.CountingTimer(NowTime))
                {
                    OnRespawn();   //时间到，复活
                }
            }
        }

        /// <summary>
        /// Positive arguments override the lifetime and the respawn interval. Otherwise the table
        /// LiveTime is used when it is positive; if it is not, the previous m_lLiveTime remains.
        /// The respawn timer is cleared before the point is activated again.
        /// </summary>
        public void OnRespawn(int nRefreshTime = -1, int nLifeTime = -1)
        {
            UpdateZone();
            long lTime = ServerHelper.GetServerTime();
            if (nLifeTime > 0)
            {
                m_lLifeTime = nLifeTime + lTime;
                m_lLiveTime = nLifeTime;
            }
            else
            {
                if (GroupPoint != null && GroupPoint.LiveTime > 0)
                {
                    m_lLifeTime = ServerHelper.GetServerTime() + GroupPoint.LiveTime;
                    m_lLiveTime = GroupPoint.LiveTime;
                }
            }

            if (nRefreshTime > 0)
            {
                m_lRespawnTime = nRefreshTime;
            }

            m_RespawnTimer.CleanUp();
            if (m_lLiveTime > 0)
            {
                BeginLiveTimer(NowTime);
            }

            SetActiveFlag(true);    //激活对象
        }

        void BeginLiveTimer(long curTime)
        {
            m_liveTimer.CleanUp();
            m_liveTimer.BeginTimer(m_lLiveTime, curTime);
        }

        void BeginRespawnTimer(long curTime)
        {
            m_RespawnTimer.CleanUp();
            m_RespawnTimer.BeginTimer(m_lRespawnTime, curTime);
        }

        /// <summary>
        /// Deactivates the point and starts the respawn countdown if it respawns; otherwise the
        /// point stays inactive.
        /// </summary>
        void OnLifeEnd()
        {
            SetActiveFlag(false);     //不激活对象
            m_liveTimer.CleanUp();
            if (m_lRespawnTime > 0)
            {
                BeginRespawnTimer(NowTime);
            }
        }

        void TickSecond(long lTime)
        {
            TickOwner();
            TickShenYu();
        }

        public void InitPool(ObjectPool<Obj_GroupPoint> objPool)
        {
            m_Pool = objPool;
        }

        public Obj_GroupPoint Downcast()
        {
            m_RespawnTimer = new MyTimer();
            m_liveTimer = new MyTimer();
            return this;
        }

        public override void Recycle()
        {
            m_Pool.Recycle(this);
        }

        ObjectPool<Obj_GroupPoint> m_Pool;

        /// <summary>
        /// 采集
        /// </summary>
        public void PickupGroupPoint()
        {
            //不再重生则删除
            if (m_GroupPoint.IsDelete)
            {
                CopyScene copyScene = GetScene() as CopyScene;
                if (copyScene != null)
                {
                    global::LogSystem.Default.Debug("采集点拾取了");
                    copyScene.OnPickGroupPiont(m_nSceneGroupPointId);
                }

                GuildScene gsc = GetScene() as GuildScene;
                if (gsc != null)
                {
                    gsc.OnPickGroupPiont(ObjId);
                }

                OnLifeEnd();
            }
        }

        public void TickOwner()
        {
            Scene vScene = GetScene();
            if (vScene == null)
            {
                return;
            }


            if (Owner.Count > 0)
            {
                bool bChange = false;

                // Iterates backward so that RemoveAt does not skip the next owner.
                for (int i = Owner.Count - 1; i >= 0; i--)
                {
                    if (!InRange(Owner[i]))//判断距离范围
                    {
                        Obj_User obj = vScene.GetObjById(Owner[i]) as Obj_User;
                        if (obj != null)
                        {
                            // Clears the removed user's link to this point and their grace
                            // deadline.
                            obj.TuTengGroupPointId = -1;
                            obj.TuTengDelTime = -1;
                        }
                        Owner.RemoveAt(i);
                        bChange = true;
                    }
                }

                if (bChange)
                {
                    OnOwnerChange();//如果状态改变 发包刷新路障状态
                }
            }
        }

        /// <summary>
        /// Averages the levels of owners still found in the scene with integer division. Example:
        /// levels 50 and 61 give 111 / 2 = 55. With no owners found, the level is 0.
        /// </summary>
        public void ResetLevel()
        {

            Scene vScene = GetScene();
            if (vScene == null)
            {
                return;
            }

            m_nLevel = 0;
            int count = 0;
            for (int i = 0; i < Owner.Count; i++)
            {
                Obj_User obj = vScene.GetObjById(Owner[i]) as Obj_User;
                if (obj != null)
                {
                    m_nLevel += obj.Level;
                    count++;
                }
            }

            if (count > 0)
            {
                m_nLevel = m_nLevel / count;
            }
        }

        /// <summary>
        /// Users in a copy scene are always in range. Elsewhere, leaving the radius in ParamList[3]
        /// starts a 10000 ms grace period stored on the user, and the user is reported out of range
        /// only after it expires; coming back inside clears the grace period. Example: a user who
        /// leaves at time t is dropped on the first one-second tick at or after t + 10000.
        /// </summary>
        bool InRange(int nObjId)
        {
            if (GroupPoint == null)
            {
                return false;
            }

            Obj_User obj = GetScene().GetObjById(nObjId) as Obj_User;
            if (obj == null)
            {
                return false;
            }

            if (GetScene().IsCopyScene())
            {
                return true;
            }

            if (MyUtility.GetDistance2D(obj.GetScenePos(), GetScenePos()) > GroupPoint.ParamList[3])
            {
                if (obj.TuTengDelTime <= 0)
                {
                    obj.TuTengDelTime = ServerHelper.GetServerTime() + 10000;
                }

                if (obj.TuTengDelTime > 0 && obj.TuTengDelTime <= ServerHelper.GetServerTime())
                {
                    return false;
                }
            }
            else
            {
                if (obj.TuTengDelTime > 0)
                {
                    obj.TuTengDelTime = -1;
                }
            }

            return true;
        }

        public void OnOwnerDie(int nObjId)
        {
            if (m_lstOwner.Contains(nObjId))
            {
                m_lstOwner.Remove(nObjId);
                OnOwnerChange();
            }
        }

        /// <summary>
        /// The model follows the owner count: none uses CharModelID, one uses ParamList[0], and two
        /// or more use ParamList[4]. The new owner list is then sent to all users in the scene.
        /// </summary>
        public void OnOwnerChange()
        {
            ResetLevel();
            if (GroupPoint == null)
            {
                return;
            }

            if (Owner.Count <= 0)
            {
                ChangeModel(GroupPoint.CharModelID);
            }
            else if (Owner.Count == 1)
            {
                ChangeModel(GroupPoint.ParamList[0]);
            }
            else
            {
                ChangeModel(GroupPoint.ParamList[4]);
            }

            if (GetScene() == null)
                return;

            GC_GroupPointOwnerChange msg = new GC_GroupPointOwnerChange();
            msg.ObjId = ObjId;
            msg.OwnerList.AddRange(m_lstOwner);

            GetScene().BroadCastToAllUser(msg);
        }

        public void SetAscriptionCampTime(int time)
        {
            // The time is relative to the current tick, and Tick clears the battle camp after it.
            m_AscriptionCampTime = NowTime + time;
        }


        //神域-火焰路障
        //响灯、阵营变、无阵营
        public void InitShenYuCamp(ESceneCamp camp, long lCaptureTime, long lChangeTime)
        {
            ChangeCamp(camp);

            m_lCaptureTime = lCaptureTime;
            m_lChangeCampTime = lChangeTime;

            ResetShenYuFlagModel();
        }

        //响灯 采集
        public void SetShenYuCamp(ESceneCamp camp, Obj_User vUser)
        {
            OtherWorldScene otherWorldScene = GetScene() as OtherWorldScene;
            if (otherWorldScene == null)
            {
                return;
            }

            ChangeCamp(camp);

            if (camp == ESceneCamp.NO_CAMP)
            {
                m_lCaptureTime = 0;
                m_lChangeCampTime = 0;
            }
            else
            {
                m_lCaptureTime = NowTime;

                //判断是不是凌晨第二天00点cd是否包含
                DateTime dateTime = new DateTime(m_lCaptureTime * TimeSpan.TicksPerMillisecond);
                // Encodes the capture time of day as HHMM; for example 23:15 becomes 2315, to
                // compare with the configured HHMM threshold.
                int moment = dateTime.Hour * 100 + dateTime.Minute;
                if (moment >= ServerConfig.Instance.ShenYuFlagNextDayTime)
                {
                    // Reverts at ShenYuFlagStartTime on the next calendar day, which is also read
                    // as HHMM; for example 830 means 8 hours and 30 minutes added to midnight. The
                    // day is taken from DateTime.Now, not from the capture time.
                    m_lChangeCampTime = ((new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day)).AddDays(1)
                        .AddHours(ServerConfig.Instance.ShenYuFlagStartTime/100)
                        .AddMinutes(ServerConfig.Instance.ShenYuFlagStartTime%100)).Ticks/TimeSpan.TicksPerMillisecond;
                }
                else
                {
                    m_lChangeCampTime = m_lCaptureTime + ServerConfig.Instance.ShenYuFlagAutoChangeTime;
                }

                //全服公告
                ChatOperator.SendShenYuSystemBroadCast(2902,ESystemMessageType.UP_TOP_RIGHT,true, null, -1, null,
                    (m_GroupPoint.ParamList[0] + 1).ToString(), vUser.UserName, ((int) vUser.Camp).ToString());
            }

            ResetShenYuFlagModel();

            otherWorldScene.OnShenYuFlagCampChange(vUser, this);
        }

        public void ChangeCamp(ESceneCamp nCamp)
        {
            m_eCamp = nCamp;

            GC_BroadCastAttr msg = new GC_BroadCastAttr();
            msg.ObjId = ObjId;
            msg.GroupPointCamp = (int)m_eCamp;
            GetScene().BroadCast(msg, ZoneID);
        }

        /// <summary>
        /// Camp flag models come from ParamList[1] to ParamList[3]; with no camp the base
        /// CharModelID is used.
        /// </summary>
        void ResetShenYuFlagModel()
        {
            if (m_eCamp == ESceneCamp.WEi)
            {
                ChangeModel(GroupPoint.ParamList[1]);
            }
            else if (m_eCamp == ESceneCamp.SHU)
            {
                ChangeModel(GroupPoint.ParamList[2]);
            }
            else if (m_eCamp == ESceneCamp.WU)
            {
                ChangeModel(GroupPoint.ParamList[3]);
            }
            else
            {
                ChangeModel(GroupPoint.CharModelID);
            }
        }

        /// <summary>
        /// When a camp's revert time passes, the point drops back to no camp, passing a null user,
        /// and the scene is notified.
        /// </summary>
        void TickShenYu()
        {
            if (m_eCamp != ESceneCamp.NO_CAMP)
            {
                if (m_lChangeCampTime > 0 && NowTime >= m_lChangeCampTime)
                {
                    SetShenYuCamp(ESceneCamp.NO_CAMP, null);

                    if (m_GroupPoint != null)
                    {
                        ChatOperator.SendShenYuSystemBroadCast(2901, ESystemMessageType.TOP_CENTER, true, null, -1, null,
                            (m_GroupPoint.ParamList[0] + 1).ToString());
                    }
                }
            }
        }

    }
}
