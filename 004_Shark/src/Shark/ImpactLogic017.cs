/*
 * Adds a configurable list of attribute bonuses, given as id and value pairs, to a character, and
 * supports stacking. OnInit splits the pairs, and Activate resolves each value against sender and
 * target and copies it into the running list. RefreshBuff and DelOverLayCount add or remove a
 * layer index by index. Activate, DelOverLayCount and OnImpactRemove call RefreshProperty for
 * battle attributes.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using System.Collections.Concurrent;

namespace Shark
{
    class ImpactLogic017 : ImpactLogic
    {
        public static int ID = 17;
        /// <summary>
        /// Parallel lists: index i in each refers to the same attribute id.
        /// </summary>
        private List<int> m_AttrIdList = new List<int>();
        private List<int> m_AttrValueList = new List<int>();
        private List<int> m_RealAttrValueList = new List<int>();

        public List<int> AttrIdList
        {
            get { return m_AttrIdList; }
        }

        public List<int> RealAttrValueList
        {
            get { return m_RealAttrValueList; }
        }

        public override bool OnInit()
        {
            // Reads (id, value) pairs; a negative id skips its pair, and an odd trailing entry is
            // ignored. For example, [3,100,-1,50,7,200] gives ids [3,7] and values [100,200].
            for (int i = 0; i + 1 < ImpactData.ParamValue_List.Count; i+=2)
            {
                if (ImpactData.ParamValue_List[i] < 0) continue;
                m_AttrIdList.Add(ImpactData.ParamValue_List[i]);
                m_AttrValueList.Add(ImpactData.ParamValue_List[i + 1]);
            }
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            var scene = me.GetScene();
            if (scene == null) return;
            var sender = scene.GetObjById(m_senderId) as Obj_Character;

            for (int i = 0; i < m_AttrValueList.Count; i++)
            {
                // Resolved values replace the configured ones and also seed the running totals as
                // one layer.
                m_AttrValueList[i] = Impact_Core.Instance.CalcRealValueByIndex(m_AttrValueList[i], sender, me);
                m_RealAttrValueList.Add(m_AttrValueList[i]);

            }
            base.Activate(me);
            me.RefreshProperty(ERefeshAttrType.BattleAttr);
        }

        public override void OnImpactRemove(Obj_Character me)
        {
            me.RefreshProperty(ERefeshAttrType.BattleAttr);
        }

        public override void RefreshBuff(ImpactLogic logic, Obj_Character me)
        {
            base.RefreshBuff(logic, me);
            var impact = logic as ImpactLogic017;
            if (impact == null) return;
            var stateType = GetOverlayCount(me);
            if (stateType != -1)    //堆叠策略 - 上限刷新 
            {
                m_OverLayCount++;
                if (m_OverLayCount > stateType)
                {
                    m_OverLayCount = stateType;
                }
                else
                {
                    // The lists are matched by index, and the loop stops at the end of the shorter
                    // one.
                    for (int i = 0; i < m_RealAttrValueList.Count; i++)
                    {
                        if (i >= impact.RealAttrValueList.Count) break;
                        m_RealAttrValueList[i] += impact.RealAttrValueList[i];
                    }
                }
            }
            else
            {
                m_OverLayCount = 1;
                for (int i = 0; i < m_RealAttrValueList.Count; i++)
                {
                    if (i >= impact.RealAttrValueList.Count) break;
                    m_RealAttrValueList[i] = impact.RealAttrValueList[i];
                }
            }
        }

        public override void DelOverLayCount(Obj_Character me)
        {
            base.DelOverLayCount(me);
            for (int i = 0; i < m_RealAttrValueList.Count; i++)
            {
                if (i >= m_AttrValueList.Count) break;
                // Removes one layer using this instance's resolved per-layer values.
                m_RealAttrValueList[i] -= m_AttrValueList[i];
            }
            me.RefreshProperty(ERefeshAttrType.BattleAttr);
        }
    }
}
