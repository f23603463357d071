
/*
 * Impact 79 rolls a chance when it activates and, on success, applies a configured buff to the
 * same character. The chance comes from a skill calculation index evaluated against the sender.
 */
namespace Shark
{
	/*
     BuffAttrModeInfo Param
     P1 Buff ID
	*/
	class ImpactLogic079 : ImpactLogic
    {
        public static int ID = 79;

        int m_BuffId = 0;
        int m_skillCalId = 0;
		public override bool OnInit()
        {
            // Parameter slot 0 is the buff id to apply, and slot 1 is the calculation index for
            // the trigger chance.
            m_BuffId = this.ImpactData.ParamValue_List[0];
            m_skillCalId = this.ImpactData.ParamValue_List[1];
            return true;
		}

		public override void Activate(Obj_Character me)
        {
            base.Activate(me);
            Scene pScene = me.GetScene();
            if (null == pScene) return;

            int nRate = Impact_Core.Instance.CalcRealValueByIndex(this.m_skillCalId, pScene.GetObjById(this.m_senderId) as Obj_Character);
            // A rate of zero or less can never trigger, so the roll is skipped.
            if (nRate <= 0)
            {
                return;
            }

            //概率
            if (Combat_Core.Instance.IsTrigger(nRate))
            {
                // The buff goes onto me with me as its sender, and it carries this impact's origin
                // skill, origin target and stack count.
                Impact_Core.Instance.SendImpactToUnit(me, this.m_BuffId, me.ObjId, this.OriginSkillId, this.SkillOriginTargetId, this.StackCount);
            }
		}
    }
}
