/*
 * Raises the trigger chance of one passive skill by a stackable percentage. Activate resolves the
 * configured percent through CalcRealValueByIndex using the sender. RefreshBuff adds each new
 * copy's resolved percent up to the overlay cap, and DelOverLayCount removes one layer's worth.
 * GetAddTriggerPercent returns the current total only for the configured passive skill.
 */
namespace Shark
{
    class ImpactLogic045 : ImpactLogic
    {
        public static int ID = 45;

        private int m_PassiveSkillId;
        private int m_TriggerPercent;
        private int m_RealTriggerPercent;


        public int PassiveSkillId { get => m_PassiveSkillId; }
        /// <summary>
        /// Exposes the stacked trigger percent, which RefreshBuff reads from the incoming copy.
        /// </summary>
        public int RealDamageIncPercent { get => m_RealTriggerPercent; }

        public override bool OnInit()
        {
            m_PassiveSkillId = ImpactData.ParamValue_List[0];
            m_TriggerPercent = ImpactData.ParamValue_List[1];
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            Scene scene = me.GetScene();
            if (null == scene)
            {
                return;
            }
            Obj_Character Sender = scene.GetObjById(m_senderId) as Obj_Character;

            // The raw percent is replaced by its resolved value, which becomes the per-layer
            // amount that DelOverLayCount subtracts.
            m_TriggerPercent = Impact_Core.Instance.CalcRealValueByIndex(m_TriggerPercent, Sender, null);
            m_RealTriggerPercent = m_TriggerPercent;
            base.Activate(me);
            //每次进入活动状态的时候，需要重算加值。
        }

        public override void RefreshBuff(ImpactLogic logic, Obj_Character me)
        {
            base.RefreshBuff(logic, me);
            ImpactLogic045 bufflogic = logic as ImpactLogic045;
            if (null == bufflogic)
                return;

            int maxOverlayCount = GetOverlayCount(me);
            // A -1 cap makes the new copy replace the total and resets the count to 1. Otherwise a
            // copy beyond the cap keeps the count at the cap and adds nothing.
            if (-1 != maxOverlayCount)
            {
                m_OverLayCount++;
                if (m_OverLayCount > maxOverlayCount)
                {
                    m_OverLayCount = maxOverlayCount;
                }
                else
                {
                    m_RealTriggerPercent += bufflogic.RealDamageIncPercent;
                }

            }
            else
            {

                m_OverLayCount = 1;
                m_RealTriggerPercent = bufflogic.RealDamageIncPercent;
            }
        }

        public override void DelOverLayCount(Obj_Character me)
        {
            base.DelOverLayCount(me);
            m_RealTriggerPercent -= m_TriggerPercent;
        }

        public int GetAddTriggerPercent(int nPassiveSkillId)
        {
            // Any other passive skill id gets no bonus.
            if (m_PassiveSkillId != nPassiveSkillId)
                return 0;
            return m_RealTriggerPercent;
        }

    }
}
