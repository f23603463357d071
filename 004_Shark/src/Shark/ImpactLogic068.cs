/*
 * Supplies an HP value tied to one skill id. Activate resolves parameter 1 through
 * CalcRealValueByIndex using only the sender, and GetHpValue returns that value for the matching
 * skill id and 0 for any other.
 */
using UnityEngine;

namespace Shark
{
    class ImpactLogic068 : ImpactLogic
    {
        public static int ID = 68;

        private int m_nSkillId;
        private int m_nHpValue;

        public override bool OnInit()
        {
            m_nSkillId = ImpactData.ParamValue_List[0];
            m_nHpValue = ImpactData.ParamValue_List[1];
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            Scene scene = me.GetScene();
            if (scene == null)
            {
                return;
            }
            Obj_Character attacker = scene.GetObjById(m_senderId) as Obj_Character;

            // The value is resolved on activation and stored over the table value, so from then on
            // the field holds the computed result.
            m_nHpValue = Impact_Core.Instance.CalcRealValueByIndex(m_nHpValue, attacker, null);

            base.Activate(me);
        }

        public int GetHpValue(int nSkillId)
        {
            if(nSkillId != m_nSkillId)
            {
                return 0;
            }
            return m_nHpValue;
        }
    }
}
