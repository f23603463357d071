/*
 * Removes buffs from the bearer by chance: either the impacts of one logic type chosen by m_nType,
 * or, when the type maps to none, whatever ClearLimitImpact clears.
 */
using System;

namespace Shark
{
    // 对清缓冲增加驱散概率
    class ImpactLogic024 : ImpactLogic
    {
        public new static int ID = 24;

        // 是否清除缓冲
        bool m_bClearLimitImpact = false;
        // 清除百分比
        int m_nPercent = 0;
        // 清除类型
        int m_nType = -1;

        public override bool OnInit()
        {
            m_bClearLimitImpact = ImpactData.ParamValue_List[0] > 0 ? true : false;
            // A percent of zero or below becomes 100.
            m_nPercent = ImpactData.ParamValue_List[1] > 0 ? ImpactData.ParamValue_List[1] : 100;
            m_nType = ImpactData.ParamValue_List[2];
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            base.Activate(me);

            // 获取清除缓冲类型
            int nImpactLogicId = GetImpactLoigcIdByType();

            // 清除标记
            if (m_bClearLimitImpact && CanTakeEffect(nImpactLogicId))
            {
                // 判断是否对应buff类型
                if (m_nType > 0 && nImpactLogicId > 0)
                {
                    me.RemoveImpactByLogicId(nImpactLogicId);
                }
                else
                {
                    me.ClearLimitImpact();
                }
            }
        }

        // 是否产生触发几率
        public bool CanTakeEffect(int impactLogicId)
        {
            int nImpactLogicId = GetImpactLoigcIdByType();
            if (nImpactLogicId >= 0 && nImpactLogicId != impactLogicId)
                return false;

            int nRandomValue = RandomHelper.Instance.Range(0, 100);
            if (nRandomValue < m_nPercent)
            {
                return true;
            }
            return false;
        }

        // 获取清除驱散类型逻辑id
        private int GetImpactLoigcIdByType()
        {
            int nImpactLogicId = -1;
            if (m_nType == 1)
            {
                nImpactLogicId = ImpactLogic013.ID;
            }
            else if (m_nType == 2)
            {
                nImpactLogicId = ImpactLogic011.ID;
            }
            else if (m_nType == 3)
            {
                nImpactLogicId = ImpactLogic012.ID;
            }
            else if (m_nType == 4)
            {
                nImpactLogicId = ImpactLogic009.ID;
            }
            else if (m_nType == 5)
            {
                nImpactLogicId = ImpactLogic070.ID;
            }
            else if (m_nType == 6)
            {
                nImpactLogicId = ImpactLogic063.ID;
            }
            else if (m_nType == 8)
            {
                nImpactLogicId = ImpactLogic065.ID;
            }
            else if (m_nType == 9)
            {
                nImpactLogicId = ImpactLogic075.ID;
            }

            return nImpactLogicId;
        }
    }
}
