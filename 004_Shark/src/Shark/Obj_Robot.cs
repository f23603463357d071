/*
 * A robot player object. SetAiType picks its AI subclass and records the scene, position and
 * lifetime that the AI later uses. GetOneSkill picks the skill the AI casts. Per-second and
 * per-minute ticks drive delayed drop-box pickup and a minute counter that NeedKick compares
 * against the lifetime limit.
 */
using System.Linq;
using System.Timers;
using UnityEngine;

namespace Shark
{
    /// <summary>
    /// 机器人
    /// </summary>
    public class Obj_Robot : Obj_User
    {
        public Obj_Robot(Player vPlayer)
        {
            m_eObjType = ObjType.Type_Robot;
            m_Player = vPlayer;
            CleanUp();
        }

        /// <summary>
        /// robotType 1 selects the world-boss AI, 2 selects the ShenYu AI, and any other value
        /// selects the base AI. The AI is installed with InitAI before SetAITypeId configures it.
        /// </summary>
        public void SetAiType(int robotType, int Scene, float X, float Z, int ExistMinutue, int PvpRobotAiID)
        {
            AI_Robot_Base ai;
            if (robotType == 1)
            {
                ai = new AI_Robot_WorldBoss();
            }
            else if (robotType == 2)
            {
                ai = new AI_Robot_ShenYu();
            }
            else
            {
                ai = new AI_Robot_Base();
            }

            InitAI(ai);

            ai.SetAITypeId(PvpRobotAiID);

            // These values are the fly-shoe destination that AI_Robot_WorldBoss reads.
            SceneID = Scene;
            PosX = X;
            PosZ = Z;
            MaxExistMinutue = ExistMinutue;
        }

        public override ObjType GetObjType()
        {
            return ObjType.Type_Robot;
        }

        public override bool IsRobot() { return true; }

        public Vector3 GetRespawnPos()
        {
            return m_vecRespawPos;
        }

        public void SetRespawnPos(float PosX, float PosZ)
        {
            m_vecRespawPos.x = PosX;
            m_vecRespawPos.z = PosZ;
        }

        public float PosX = 0;
        public float PosZ = 0;
        Vector3 m_vecRespawPos = Vector3.zero;

        /// <summary>
        /// Radius used by SurroundEnemy for sidestep distance.
        /// </summary>
        public float m_PugongRadius = 5f;
        int m_ExistMinutue = 0;
        public int MaxExistMinutue = 0;
        public int SceneID = 0;

        /// <summary>
        /// Scans owned skills from the highest key down and returns the first whose SkillEx row is
        /// IsUsePassive, has a first DelType below zero and is cooled down after refreshing its
        /// cooldown; -1 when none qualifies. For example, keys 3, 2, 1 with 3 still cooling return
        /// 2.
        /// </summary>
        public int GetOneSkill()
        {
            int skillid = -1;
            foreach (var item in m_OwnSkills.OrderByDescending(x => x.Key))
            {
                var skillEx = DataInstance<Tab_SkillEx>.Instance.GetDataById(item.Value.SkillExId);
                if (skillEx != null)
                {
                    if (skillEx.IsUsePassive)
                    {
                        if (skillEx.DelType_List[0] < 0)
                        {
                            item.Value.UpdateCDTime(NowTime);
                            if (item.Value.IsCoolDowned)
                            {
                                skillid = item.Key;
                                break;
                            }
                        }
                    }
                }
            }
            return skillid;
        }

        MyTimer m_DropBoxWaitTimer = new MyTimer();

        protected override void TickSecond()
        {
            base.TickSecond();

            // Checked once per second; when the drop-box timer is due, the robot picks up its own
            // drop boxes and the timer is cleared, so it fires once per AddDropBoxTimer.
            if (m_DropBoxWaitTimer.CountingTimer(NowTime))
            {
                var scene = GetScene();
                if (scene != null)
                    scene.PickAllOwnDropbox(this);
                m_DropBoxWaitTimer.CleanUp();
            }

        }

        protected override void TickMinutue()
        {
            base.TickMinutue();
            ++m_ExistMinutue;
        }

        public bool NeedKick()
        {
            // Kicks once the minute count reaches MaxExistMinutue or 30, whichever comes first;
            // with MaxExistMinutue 0, NeedKick is true from the start.
            return m_ExistMinutue >= MaxExistMinutue || m_ExistMinutue >= 30;
        }

        public void AddDropBoxTimer()
        {
            // A pending pickup is not postponed by further calls; only an unset timer starts the
            // 10 s delay.
            if (!m_DropBoxWaitTimer.IsSetTimer())
            {
                m_DropBoxWaitTimer.BeginTimer((long)10000, NowTime);
            }
        }

    }
}
