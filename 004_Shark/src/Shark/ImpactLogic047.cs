/*
 * Gives the owner a stackable rebound percentage that applies only to attackers matching a target
 * mask. Activate resolves the configured percent using the sender. RefreshBuff adds each new
 * copy's resolved percent up to the overlay cap, and DelOverLayCount removes one layer's worth.
 * GetReboundPercent filters the attacker through the area-skill scan check before returning the
 * total.
 */
namespace Shark
{
    class ImpactLogic047 : ImpactLogic
    {
        public static int ID = 47;
        /// <summary>
        /// Mask passed to ScanOperator_AESkill.CanAddObj to decide which attackers the rebound
        /// covers.
        /// </summary>
        private int m_TargetMask;
        private int m_ReboundPercent;
        private int m_RealReboundPercent;
        
        public int RealReboundPercent { get => m_RealReboundPercent; }

        public override bool OnInit()
        {

            m_TargetMask = ImpactData.ParamValue_List[0];
            m_ReboundPercent = ImpactData.ParamValue_List[1];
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
            m_ReboundPercent = Impact_Core.Instance.CalcRealValueByIndex(m_ReboundPercent, Sender, null);
            m_RealReboundPercent = m_ReboundPercent;
            base.Activate(me);
            //每次进入活动状态的时候，需要重算加值。
        }

        public override void RefreshBuff(ImpactLogic logic, Obj_Character me)
        {
            base.RefreshBuff(logic, me);
            ImpactLogic047 bufflogic = logic as ImpactLogic047;
            if (null == bufflogic)
                return;

            int maxOverlayCount = GetOverlayCount(me);
            // A -1 cap replaces the total with the incoming copy's value and resets the count to
            // 1. Otherwise values add until the count reaches the cap.
            if (-1 != maxOverlayCount)
            {
                m_OverLayCount++;
                if (m_OverLayCount > maxOverlayCount)
                {
                    m_OverLayCount = maxOverlayCount;
                }
                else
                {
                    m_RealReboundPercent += bufflogic.RealReboundPercent;
                }

            }
            else
            {

                m_OverLayCount = 1;
                m_RealReboundPercent = bufflogic.RealReboundPercent;
            }
        }

        public override void DelOverLayCount(Obj_Character me)
        {
            base.DelOverLayCount(me);
            m_RealReboundPercent -= m_ReboundPercent;
        }

        public int GetReboundPercent(Obj_Character me, Obj_Character vAttacker)
        {
            if(vAttacker == null)
            {
                return 0;
            }
            // Only a ScanReturn_Nothing result lets the attacker through. Any other scan result,
            // or a null attacker, yields 0.
            EScanReturn iRet = ScanOperator_AESkill.CanAddObj(me,vAttacker,m_TargetMask);
            if(iRet != EScanReturn.ScanReturn_Nothing)
            {
                return 0;
            }
            return m_RealReboundPercent;
        }

    }
}
