/*
 * Applies up to six follow-up impacts to the bearer, each gated by a target mask checked against
 * the original sender. Impact ids come from parameters 0..5 and masks from 6..11, paired by index.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    // 为组合技检查其他作用组合生效
    class ImpactLogic023 : ImpactLogic
    {
        public new static int ID = 23;

        private List<int> m_ImpactList = new List<int>();
        private List<int> m_TargetMask = new List<int>();

        public override bool OnInit()
        {
            m_ImpactList.Clear();
            for (int i = 0; i < 6; i++)
            {
                m_ImpactList.Add(ImpactData.ParamValue_List[i]);
                m_TargetMask.Add(ImpactData.ParamValue_List[i + 6]);
            }
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            base.Activate(me);
            
            Scene scene = me.GetScene();
            if (scene == null)
                return;

            // Without a sender that resolves to a character, nothing is applied.
            Obj_Character sender = scene.GetObjById(m_senderId) as Obj_Character;

            if (sender == null)
                return;

            for (int i = 0; i < 6; i++)
            {
                if (i >= m_ImpactList.Count)
                    break;

                if (i >= m_TargetMask.Count)
                    break;

                // A negative id marks an unused slot.
                if (m_ImpactList[i] < 0)
                    continue;

                // Only a ScanReturn_Nothing result lets the impact through; the bearer then
                // receives it with the sender as source.
                if (ScanOperator_AESkill.CanAddObj(sender, me, m_TargetMask[i]) != EScanReturn.ScanReturn_Nothing)
                    continue;

                Impact_Core.Instance.SendImpactToUnit(me, m_ImpactList[i], m_senderId, OriginSkillId, SkillOriginTargetId, StackCount);
            }
        }

    }
}
