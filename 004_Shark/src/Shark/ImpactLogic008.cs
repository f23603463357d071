namespace Shark
{
    /// <summary>
    /// Chance-based instant kill; m_Rate is out of 10000.
    /// </summary>
    class ImpactLogic008 : ImpactLogic
    {
        public static int ID = 8;

        private int m_TargetMask;
        private int m_Rate;

        public override bool OnInit()
        {
            this.m_TargetMask = this.ImpactData.ParamValue_List[0];
            this.m_Rate = this.ImpactData.ParamValue_List[1];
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
            if (pSender == null)
            {
                return;
            }
            // Example: m_Rate 2500 passes for rolls 0 to 2500.
            if (RandomHelper.Instance.Range(0, 9999) > m_Rate)
            {
                return;
            }
            EScanReturn eSR = ScanOperator_AESkill.CanAddObj(pSender, me, this.m_TargetMask);
            if (eSR != EScanReturn.ScanReturn_Nothing)
            {
                return;
            }
            m_EffectId = me.GetImpactEffect(this.ImpactData.ImpactID);
            if (m_EffectId > 0)
            {
                me.ShowBuffEffect(m_EffectId, me.ObjId);
            }
            // Deals damage equal to current HP, credited to the sender.
            me.HealthIncrement(-me.Hp, pSender);
        }
    }
}
