/*
 * Stacks a buff onto the holder, then grants an extra impact chosen by the resulting stack count.
 * OnInit reads the buff id, how many times to send it, and up to five stage impact ids from
 * parameters 2 to 6. Activate sends the buff m_BuffCount times, then finds the holder's
 * overlay-controlled impacts with that id and sends the stage impact matching their OverLayCount.
 * RefreshBuff raises this impact's own overlay count up to the cap that GetOverlayCount reports.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    class ImpactLogic058 : ImpactLogic
    {
        public static int ID = 58;
        private int m_BuffID;
        private int[] m_Buff = new int[5];
        private int m_BuffCount;

        public int GetBuffID()
        {
            return m_BuffID;
        }

        public override bool OnInit()
        {
            m_BuffID = ImpactData.ParamValue_List[0];
            m_BuffCount = ImpactData.ParamValue_List[1];
            for (var i = 2; i < 7; i++)
            {
                if (ImpactData.ParamValue_List[i] > 0)
                {
                    // A non-positive entry leaves its slot at 0, so slot n always corresponds to
                    // parameter n + 2.
                    m_Buff[i - 2] = ImpactData.ParamValue_List[i];
                }
            }
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            Scene scene = me.GetScene();
            if (scene == null)
            {
                DestoryImpact(me);
                return;
            }

            for (int i = 0; i < m_BuffCount; i++)
            {
                Impact_Core.Instance.SendImpactToUnit(me, m_BuffID, me.ObjId);
            }

            List<ImpactLogic> lstBuff = me.GetImpactByLogicId((int)ImpactLogicTpye.OverlayControlled);
            foreach (var logic in lstBuff)
            {
                if (logic.ImpactData.ImpactID == m_BuffID)
                {
                    if (logic.OverLayCount > 0)
                    {
                        // A stack count of n picks slot n - 1; for example, 3 stacks send
                        // m_Buff[2], the id from parameter 4.
                        Impact_Core.Instance.SendImpactToUnit(me, m_Buff[logic.OverLayCount - 1], me.ObjId);
                    }
                }
            }

            base.Activate(me);
        }

        public override void RefreshBuff(ImpactLogic logic, Obj_Character me)
        {
            base.RefreshBuff(logic, me);
            var targetLogic = logic as ImpactLogic058;
            if (targetLogic == null)
            {
                return;
            }

            // When GetOverlayCount returns -1, the count is reset to 1. Otherwise it grows by one
            // and is clamped, so with a cap of 3 a count of 3 stays at 3.
            if (GetOverlayCount(me) != -1)
            {
                m_OverLayCount += 1;
                if (m_OverLayCount > GetOverlayCount(me))
                {
                    m_OverLayCount = GetOverlayCount(me);
                }
            }
            else
            {
                m_OverLayCount = 1;
            }
        }
    }
}
