

/*
 * Impact 31 adds to a monster's CSChargeValue. The amount is a calculation index evaluated against
 * the sender when the impact activates. Characters that are not monsters are activated but gain
 * nothing.
 */
namespace Shark
{
    /// <summary>
    /// 加沉睡充能值
    /// </summary>
    class ImpactLogicCSCharge : ImpactLogic
    {
        public static int ID = 31;
        int m_Value = 0;
        int m_RealValue = 0;
        public override bool OnInit()
        {
            m_Value = this.ImpactData.ParamValue_List[0];
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            Scene pScene = me.GetScene();
            if (null == pScene) return;
            Obj_Character pSenderOwner = pScene.GetObjById(m_senderId) as Obj_Character;
            // The value is computed before the type check, so the sender lookup runs even for
            // non-monster targets.
            m_RealValue = Impact_Core.Instance.CalcRealValueByIndex(m_Value, pSenderOwner);

            base.Activate(me);
            // Both the object type and the cast are checked; either failing leaves the charge
            // value untouched.
            if (me.GetObjType() != ObjType.Type_Monster)
            {
                return;
            }

            Obj_Monster pMonster = me as Obj_Monster;
            if (pMonster == null)
            {
                return;
            }

            // The amount is added, not assigned, so each activation accumulates onto the existing
            // charge.
            pMonster.CSChargeValue += m_RealValue;
        }
    }
}
