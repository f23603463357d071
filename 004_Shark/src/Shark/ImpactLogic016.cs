/*
 * Repeatedly sends a sub-impact to the targets of an area around a point fixed at activation.
 * Activate handles mutual exclusion, captures the position of the selected target (or the skill
 * origin target) and the caster's facing, and may send at once. HeartBeat performs the delayed
 * first send and then one send per interval. TakeEffect finds targets through
 * Impact_Core.CalcAOETarget and sends the sub-impact to each, up to m_TakeEffectCount sends.
 */
using UnityEngine;
using System.Collections.Concurrent;

namespace Shark
{
    class ImpactLogic016 : ImpactLogic
    {
        public static int ID = 16;
        private int m_subImpactId;
        private int m_targetMask;
        private int m_AOEType;
        private int m_param1;
        private int m_param2;
        private int m_param3;
        private int m_targetNumMax;
        private int m_Interval;
        private int m_FirstSend;
        private int m_TakeEffectCount;
        private int m_DelayTime;
        /// <summary>
        /// Time from which intervals are counted: activation time plus m_DelayTime.
        /// </summary>
        private long m_HappenTime;
        private Vector3 m_Pos;
        private float m_Dir;
        /// <summary>
        /// Marks the initial delay as handled, so HeartBeat stops checking it.
        /// </summary>
        private bool m_ShowEffect;
        private int m_Count;
        private int m_Type;  //多个子效果

        public override bool OnInit()
        {
            m_subImpactId = ImpactData.ParamValue_List[0];
            m_targetMask = ImpactData.ParamValue_List[1];
            m_AOEType = ImpactData.ParamValue_List[2];
            m_param1 = ImpactData.ParamValue_List[3];
            m_param2 = ImpactData.ParamValue_List[4];
            m_param3 = ImpactData.ParamValue_List[5];
            m_targetNumMax = ImpactData.ParamValue_List[6];
            m_DelayTime = ImpactData.ParamValue_List[7];
            m_Interval = ImpactData.ParamValue_List[9];
            // Index 8 is not read; a positive value at index 10 becomes 1 so it can act as an
            // offset in HeartBeat's interval formula.
            m_FirstSend = ImpactData.ParamValue_List[10] > 0 ? 1 : 0;
            m_TakeEffectCount = ImpactData.ParamValue_List[11];

            m_Type = ImpactData.ParamValue_List[12];
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            m_EffectId = me.GetImpactEffect(this.ImpactData.ImpactID);
            m_StartTime = me.NowTime;
            m_PassedTime = 0;
            m_HappenTime = me.NowTime + m_DelayTime;
            m_Count = 0;
            if (m_Duration == 0) DestoryImpact(me);   //0生效一次 则直接删掉

			//互斥
			if (ImpactData.MutexcollectionId > 0)
			{
				var id = me.MutexImpact(this);
                // The impact is kept if MutexImpact returns a negative value or a value not above
                // this impact's own priority.
                if (id >= 0 && ImpactData.Mutexpriority < id)
                {
                    DestoryImpact(me);
                    return;
                }
			}

			var scene = me.GetScene();
            if (scene == null) return;
            var target = scene.GetObjById(me.SelTargetId) as Obj_Character;
            if (target == null) target = scene.GetObjById(SkillOriginTargetId) as Obj_Character;
            if (target == null)
            {
                FadeOut = true;
                return;
            }
            // Position and facing are captured once; later sends use this point even if the target
            // moves.
            m_Pos = target.GetScenePos();
            m_Dir = me.FaceDir;
            me.ShowBuffEffect(m_EffectId, me.ObjId, m_Pos.x, m_Pos.z);
            
            m_ShowEffect = false;
            if (m_DelayTime <= 0)   //如果算马上生效第一次
            {
                if (m_FirstSend == 1) TakeEffect(me);
                m_ShowEffect = true;
            }
        }

        private void TakeEffect(Obj_Character me)
        {
            // A negative m_TakeEffectCount means no limit.
            if (m_TakeEffectCount >= 0 && m_Count >= m_TakeEffectCount) return;
            Obj_Character originTarget = me.GetScene().GetObjById(SkillOriginTargetId) as Obj_Character;
            int extraTargetNum = me.GetTargetNum(this.ImpactData.ImpactID, OriginSkillId) + me.GetPassiveTargeNum(this.ImpactData.ImpactID);
             var objs = Impact_Core.Instance.CalcAOETarget(me, m_AOEType, m_param1, m_param2, m_param3, m_targetMask, m_targetNumMax + extraTargetNum, m_Pos, m_Dir, originTarget);
            for (int i = 0; i < objs.Count; i++)
            {
                // With m_Type > 0, each send uses the next id: a base of 5000 sends 5000, 5001 and
                // 5002 on successive sends.
                int impactId = m_Type > 0 ? (m_subImpactId + m_Count) : m_subImpactId;
                Impact_Core.Instance.SendImpactToUnit(objs[i], impactId, m_senderId, OriginSkillId, SkillOriginTargetId, StackCount);
            }
            m_Count++;
        }

        public override void HeartBeat(Obj_Character me)
        {
            base.HeartBeat(me);

            if (!m_ShowEffect)  //延迟类型 没有延迟直接生效（延迟小于服务器单位时间）所以需要延迟生效 以及马上生效第一次的话 则在开始时候生效
            {
                if (m_DelayTime > 0)
                {
                    if (m_StartTime + m_DelayTime < me.NowTime)   //延迟后 第一次生效
                    {
                        if (m_FirstSend == 1) TakeEffect(me);
                        m_ShowEffect = true;
                    }
                }
            }

            // Send n (counting from 0) fires once more than interval × (n + 1 − FirstSend) has
            // passed since m_HappenTime. With interval 1000 and FirstSend 1, the send after the
            // first needs over 1000; with FirstSend 0, the first send itself waits over 1000.
            if (m_Interval * (m_Count+1 - m_FirstSend) < me.NowTime - m_HappenTime)  //符合时间间隔则生效 
            {
                TakeEffect(me);
            }
        }
    }
}
