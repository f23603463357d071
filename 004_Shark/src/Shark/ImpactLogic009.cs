/*
 * Slows movement by a configured percent, scaled through CalcRealValueByIndex with the sender. The
 * buff is destroyed if a BeSlow passive on the wearer returns an error-level code, and nothing is
 * applied if IsOnAddDebuff reports true. Layers stack the same way as the attribute buffs:
 * RefreshBuff adds a copy's total up to the overlay cap or replaces it when the cap is -1, and
 * DelOverLayCount subtracts one layer.
 */
namespace Shark
{
    class ImpactLogic009 : ImpactLogic
    {
        public static int ID = 9;

        private int m_MoveSpeedPercent;
        private int m_RealMoveSpeedPercent;

        public int RealMoveSpeedPercent
        {
            get { return m_RealMoveSpeedPercent; }
        }
        
        public override bool OnInit()
        {
            this.m_MoveSpeedPercent = this.ImpactData.ParamValue_List[0];
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            Scene pScene = me.GetScene();
            if (pScene == null)
            {
                return;
            }
            Obj_Character pSender = pScene.GetObjById(this.m_senderId, true) as Obj_Character;

            // Passes the sender's object type, or Type_None when the sender is not found.
            int nCode = me.TriggerPassiveSkill(EPassiveSkillTriggerType.BeSlow, -1, -1, pSender != null ? pSender.GetObjType() : ObjType.Type_None);
            if (nCode >= (int)Code.ErrorCode)
            {
                DestoryImpact(me);
                return;
            }

            // Returns before base.Activate and before the percent is converted, so the stored
            // value stays raw.
            if (IsOnAddDebuff(me, pSender))
            {
                return;
            }

            this.m_MoveSpeedPercent = Impact_Core.Instance.CalcRealValueByIndex(this.m_MoveSpeedPercent, pSender, null);
            this.m_RealMoveSpeedPercent = this.m_MoveSpeedPercent;

            base.Activate(me);
            ResetCharacterAtta(me);
        }

        public override void RefreshBuff(ImpactLogic logic, Obj_Character me)
        {
            base.RefreshBuff(logic, me);
            ImpactLogic009 pLogic = logic as ImpactLogic009;
            if (pLogic == null)
            {
                return;
            }
            if (GetOverlayCount(me) != -1)
            {
                m_OverLayCount++;
                if (m_OverLayCount > GetOverlayCount(me))
                {
                    m_OverLayCount = GetOverlayCount(me);
                }
                else
                {
                    // e.g. 2000 per layer with a cap of 2 gives 2000, then 4000, and further
                    // refreshes stay at 4000.
                    m_RealMoveSpeedPercent += pLogic.RealMoveSpeedPercent;
                }
            }
            else
            {
                m_OverLayCount = 1;
                m_RealMoveSpeedPercent = pLogic.RealMoveSpeedPercent;
            }
        }

        public override void DelOverLayCount(Obj_Character me)
        {
            base.DelOverLayCount(me);
            // Takes off one layer's converted value, e.g. 4000 drops to 2000.
            m_RealMoveSpeedPercent -= m_MoveSpeedPercent;
            ResetCharacterAtta(me);
        }

        public override void OnImpactRemove(Obj_Character me)
        {
            ResetCharacterAtta(me);
        }
    }
}
