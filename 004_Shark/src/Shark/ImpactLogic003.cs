/*
 * Repeats an AOE sub-effect at a fixed interval while the effect lasts. Activate stores the start
 * time, owner position and facing before base activation and may fire once immediately. HeartBeat
 * fires again each time elapsed time passes the next multiple of m_Interval. TakeEffect runs the
 * AOE search from the stored position and direction and sends the sub-effect to each target found.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    /// <summary>
    /// 定时挂载AOEid
    /// </summary>
    class ImpactLogic003 : ImpactLogic
    {
        public static Int32 ID = 3;

        int m_subImpactId;
        int m_targetMask;
        int m_AOEType;//null or target or sender
        int m_param1;
        int m_param2;
        int m_param3;
        int m_targetNumMax;
        int m_FollowSender;
        int m_Interval;
        int m_FirstSend;

        long m_HappenTime;
        int m_Count;
        Vector3 m_Pos;
        int m_TabDir;
        float m_Dir;
        public override bool OnInit()
        {
            //pos1 impactId   pos2 目标    pos3 AOE类型
            //pos4 AOE参数    pos5 AOE参数 pos6 AOE参数 pos7 最大施加数量
            //pos8 是否跟随施法者 pos9 自身身造成	pos10 间隔毫秒数 pos11 立即生效
            //pos12自定义朝向
            m_subImpactId = ImpactData.ParamValue_List[0];
            m_targetMask = ImpactData.ParamValue_List[1];
            m_AOEType = ImpactData.ParamValue_List[2];
            m_param1 = ImpactData.ParamValue_List[3];
            m_param2 = ImpactData.ParamValue_List[4];
            m_param3 = ImpactData.ParamValue_List[5];
            m_targetNumMax = ImpactData.ParamValue_List[6];
            m_FollowSender = ImpactData.ParamValue_List[7];
            // Slot 8 is not read; slots 9 to 11 hold the interval, the immediate-fire flag and a
            // fixed direction.
            m_Interval = ImpactData.ParamValue_List[9];
            m_FirstSend = ImpactData.ParamValue_List[10];
            m_TabDir = ImpactData.ParamValue_List[11];
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            // The position and direction are stored before base.Activate. If that call ends the
            // effect or merges it into another, FadeOut blocks the immediate fire.
            m_HappenTime = me.NowTime;
            m_Count = 1;
            m_Pos = me.GetScenePos();
            m_Dir = me.FaceDir;
            base.Activate(me);
            if (FadeOut == false)
            {
                //加在自身
                if (m_FirstSend == 1)
                {
                    TakeEffect(me);
                }
            }
        }

        private void TakeEffect(Obj_Character me)
        {
            Scene scene = me.GetScene();
            if (scene == null)
                return;

            Obj_Character sender = scene.GetObjById(m_senderId, true) as Obj_Character;
            if (sender == null)
                return;

            // A fixed direction packs a whole part and a hundredths part: 1850 becomes 18 + 0.5 =
            // 18.5. A value of -1 keeps the stored facing.
            if (m_TabDir != -1)
                m_Dir = ((m_TabDir / 100) + (m_TabDir % 100) / 100.0f);
           
            //获得目标
            int extraTargetNum = me.GetTargetNum(ImpactData.ImpactID, OriginSkillId);
            List<Obj_Character> targets = Impact_Core.Instance.CalcAOETarget(sender, m_AOEType,
                m_param1, m_param2, m_param3, m_targetMask,
                m_targetNumMax + extraTargetNum, m_Pos, m_Dir, me);

            foreach (Obj_Character target in targets)
            {
                Impact_Core.Instance.SendImpactToUnit(target, m_subImpactId, m_senderId,
                    OriginSkillId, SkillOriginTargetId, StackCount);
            }
        }

        public override void HeartBeat(Obj_Character me)
        {
            base.HeartBeat(me);
            if (FadeOut)
            {
                return;
            }

            // The comparison is strict and the count starts at 1. Interval 1000 fires once elapsed
            // time exceeds 1000, then after 2000, and so on, at most once per heartbeat. Interval
            // 0 fires on every heartbeat once any time has passed.
            if (m_Interval * m_Count < me.NowTime - m_HappenTime)
            {
                //判断是否跟随
                if (m_FollowSender == 1)
                {
                    // With follow enabled, the AOE moves with the owner; otherwise it stays at the
                    // position and facing stored at activation.
                    m_Pos = me.GetScenePos();
                    m_Dir = me.FaceDir;

                }
                TakeEffect(me);
                m_Count++;
            }
        }
    }
}
