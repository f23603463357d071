/*
 * Sets an abnormal-state flag on the bearer while active and, when it ends, passes m_nState to the
 * ET_BeHit_IsSilence passive trigger if that bit is clear.
 */
namespace Shark
{
    // 异常状态
    class ImpactLogic025 : ImpactLogic
    {
        public new static int ID = 25;

        int m_nState;


        public override bool OnInit()
        {
            m_nState = ImpactData.ParamValue_List[0];
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            base.Activate(me);

            // 设置状态
            SetState(me);
        }

        public void SetState(Obj_Character me)
        {
            me.SetAbnormalState(m_nState);
        }

        public override void DestoryImpact(Obj_Character me)
        {
            base.DestoryImpact(me);

            // 重置状态
            me.ResetAbnormalState();

            // 状态已清除时触发被动技能
            if (!BitOperator.GetBitFlag(me.AbnormalState, m_nState))
            {
                // Reached only after ResetAbnormalState, so the bit check reads the state as
                // reset.
                me.TriggerPassiveSkill(EPassiveSkillTriggerType.ET_BeHit_IsSilence, me.ObjId, m_nState);
            }
        }
    }
}
