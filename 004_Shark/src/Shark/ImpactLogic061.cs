/*
 * Restores the holder's LingGang once on activation, using a flat value and a percentage from
 * parameters 0 and 1. Both table values are passed through CalcRealValueByIndex with the sender
 * and the holder before they are applied.
 */
using UnityEngine;

namespace Shark
{
    class ImpactLogic061 : ImpactLogic
    {
        public static int ID = 61;
        private int m_nRecoverValue;
        private int m_nRecoverPercent;

        public override bool OnInit()
        {
            m_nRecoverValue = ImpactData.ParamValue_List[0];
            m_nRecoverPercent = ImpactData.ParamValue_List[1];
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            Scene scene = me.GetScene();
            if (scene == null)
            {
                return;
            }
            // The sender may be null if it has left the scene; it is passed on to the calculation
            // as it is.
            Obj_Character sender = scene.GetObjById(m_senderId) as Obj_Character;

            m_nRecoverValue = Impact_Core.Instance.CalcRealValueByIndex(m_nRecoverValue, sender, me);
            m_nRecoverPercent = Impact_Core.Instance.CalcRealValueByIndex(m_nRecoverPercent, sender, me);

            me.RecoverLingGang(m_nRecoverValue, m_nRecoverPercent);

            base.Activate(me);
        }
    }
}
