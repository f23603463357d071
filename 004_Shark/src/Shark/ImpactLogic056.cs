/*
 * Applies a set of impacts to every character an area query selects around the holder. It skips
 * any target that carries a logic-57 impact with the same effect type that is not fading out.
 * OnInit reads the first seven table parameters into the area settings. Activate resolves the
 * sender, asks Impact_Core for targets centred on the holder's position and facing, and sends each
 * positive id found from parameter index 7 onward. IsExempt is the link to ImpactLogic057,
 * matching on its GetEffectType.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    class ImpactLogic056 : ImpactLogic
    {
        public static int ID = 56;
        private int m_effectType;
        private int m_targetMask;
        private int m_AOEType;
        private int m_param1;
        private int m_param2;
        private int m_param3;
        private int m_targetNumMax;

        public override bool OnInit()
        {
            // Parameter indexes 0 to 6 are fixed settings, so OnInit needs at least seven entries;
            // everything from index 7 is read later in Activate as impact ids.
            m_effectType = ImpactData.ParamValue_List[0];
            m_targetMask = ImpactData.ParamValue_List[1];
            m_AOEType = ImpactData.ParamValue_List[2];
            m_param1 = ImpactData.ParamValue_List[3];
            m_param2 = ImpactData.ParamValue_List[4];
            m_param3 = ImpactData.ParamValue_List[5];
            m_targetNumMax = ImpactData.ParamValue_List[6];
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
            // The sender is looked up by id on each activation; if it is no longer in the scene,
            // nothing is sent.
            Obj_Character sender = scene.GetObjById(m_senderId) as Obj_Character;
            if (sender == null)
            {
                return;
            }

            // The sender is the source of the query, but the shape is placed at the holder's
            // position and facing, and the holder is passed last.
            List<Obj_Character> lstTarget = Impact_Core.Instance.CalcAOETarget(sender, m_AOEType, m_param1, m_param2, m_param3, m_targetMask, m_targetNumMax
                , me.GetScenePos(), me.FaceDir, me);
            foreach (var target in lstTarget)
            {
                var impactList = target.GetImpactByLogicId(57);
                if (IsExempt(impactList))
                {
                    continue;
                }
                // The loop starts at 7 because lower indexes hold settings, and zero or negative
                // entries are skipped, so trailing entries 1201, 0, 1305 send 1201 and 1305.
                for (int i = 7; i < ImpactData.ParamValue_List.Count; i++)
                {
                    if (ImpactData.ParamValue_List[i] > 0)
                    {
                        Impact_Core.Instance.SendImpactToUnit(target, ImpactData.ParamValue_List[i], m_senderId, OriginSkillId, SkillOriginTargetId, StackCount);
                    }
                }
            }
        }

        private bool IsExempt(List<ImpactLogic> lstImpact)
        {
            if (lstImpact != null && lstImpact.Count > 0)
            {
                for (int i = 0; i < lstImpact.Count; i++)
                {
                    var tempLogic = lstImpact[i] as ImpactLogic057;
                    if (tempLogic == null)
                    {
                        continue;
                    }
                    // A fading logic-57 impact no longer exempts its holder, and a null or empty
                    // list never exempts.
                    if (tempLogic.GetEffectType() == m_effectType
                        && !tempLogic.FadeOut)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
