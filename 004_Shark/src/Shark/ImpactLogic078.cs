/*
 * Stores a critical percentage and an attack percentage for other code to read through its
 * properties, along with a repeat-trigger flag. OnInit keeps the two table values as inputs to
 * CalcRealValueByIndex. Activate resolves them with the sender and no target, and divides the
 * attack value by 10000 to get a fraction.
 */
using UnityEngine;

namespace Shark
{
    class ImpactLogic078 : ImpactLogic
    {
        public static int ID = 78;
        private int m_criticalPercentCalId;
        private int m_m_attackCalId;

        private int m_criticalPercent;
        private float m_attackPercent;
        private bool m_repeatTrigger;

        public int CriticalPercent
        {
            get { return m_criticalPercent; }
        }

        public float AttackPercent
        {
            get { return m_attackPercent; }
        }
        public bool RepeatTrigger
        {
            get { return m_repeatTrigger; }
        }
        public override bool OnInit()
        {
            m_criticalPercentCalId = ImpactData.ParamValue_List[0];
            m_m_attackCalId = ImpactData.ParamValue_List[1];
            // The flag is true only when parameter 2 is 0; any other value turns it off.
            m_repeatTrigger = ImpactData.ParamValue_List[2] == 0;
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            base.Activate(me);
            Scene scene = me.GetScene();
            if (scene == null)
            {
                return;
            }
            Obj_Character sender = scene.GetObjById(m_senderId) as Obj_Character;
            // Until Activate resolves them, both properties return their default of 0.
            m_criticalPercent = Impact_Core.Instance.CalcRealValueByIndex(m_criticalPercentCalId, sender, null);
            m_attackPercent = Impact_Core.Instance.CalcRealValueByIndex(m_m_attackCalId, sender, null) / 10000f;
        }
    }
}
