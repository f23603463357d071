/*
 * On each activation, picks one buff at random by weight and sends it to the owner. OnInit reads
 * (impact id, weight) pairs until it meets a negative id, summing the weights, and Activate rolls
 * against the running sum.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    class ImpactLogic054 : ImpactLogic
    {
        public static int ID = 54;
        private List<int> m_lstBuff = new List<int>();
        private List<int> m_lstWeight = new List<int>();
        private int m_nTotleWeight = 0;
        public override bool OnInit()
        {
            m_nTotleWeight = 0;
            m_lstBuff.Clear();
            m_lstWeight.Clear();
            // Pairs occupy consecutive even and odd positions, and an unpaired final parameter is
            // ignored.
            for (int i = 1; i < ImpactData.ParamValue_List.Count; i += 2)
            {
                if (ImpactData.ParamValue_List[i - 1] < 0)
                    break;
                m_lstBuff.Add(ImpactData.ParamValue_List[i - 1]);
                m_lstWeight.Add(ImpactData.ParamValue_List[i]);
                m_nTotleWeight += ImpactData.ParamValue_List[i];
            }
            // Keeps the roll range non-empty when there are no pairs or all weights are zero.
            m_nTotleWeight = Math.Max(1, m_nTotleWeight); //至少为1
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            base.Activate(me);
            int nWeight = RandomHelper.Instance.Range(0, m_nTotleWeight);
            int nTotleWeight = 0;
            for (int i = 0; i < m_lstWeight.Count; ++i)
            {
                nTotleWeight += m_lstWeight[i];
                // The first entry whose cumulative weight exceeds the roll wins. With weights 30
                // and 70 and a roll of 45, the first entry's 30 fails, the sum reaches 100, and
                // the second buff is sent.
                if (nWeight < nTotleWeight)
                {
                    // Sent with skill id -1, with the owner as sender.
                    Impact_Core.Instance.SendImpactToUnit(me, m_lstBuff[i], me.ObjId, -1, SkillOriginTargetId, StackCount);
                    return;
                }
            }
        }
    }
}
