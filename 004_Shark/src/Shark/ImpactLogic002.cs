/*
 * Spreads a sub-effect to characters picked by an AOE search. OnInit reads the parameters and
 * decides once which sub-effect id to use. After base timing, Activate centers the search on the
 * owner or on the sender's selected target and may keep only a random subset. It sends the chosen
 * id to each target with the current StackCount, so chained effects hit the depth limit in Init.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// 挂载buff
    /// </summary>
    class ImpactLogic002 : ImpactLogic
    {
        public static Int32 ID = 2;

        int m_subImpactId;
        int m_targetMask;
        int m_AOEType;//null or target or sender
        int m_param1;//0
        int m_param2;//2
        int m_param3;//1
        int m_targetNumMax;
        int m_RandomCount;      //随机生效数
        int m_ratio;            //触发作用2的概率
        int m_subImpactId2;     //作用2
        int m_buffId;           //实际生效的impactId

        public override bool OnInit()
        {
            //pos1 impactId   pos2 目标    pos3 AOE类型
            //pos4 AOE参数    pos5 AOE参数 pos6 AOE参数 pos7 最大施加数量
            //pos8 随机生效数 pos9触发百分比 pos10 可能生效的状态2
            //目标参数
            //0敌对 1己方 2自身 3选择 4点地 5对象友好 6己方船长 7己方client AI
            // 8敌方 9己方 10自己 11选择 12点地 13敌方船长 14敌方client，15自己client
            m_subImpactId = ImpactData.ParamValue_List[0];
            m_targetMask = ImpactData.ParamValue_List[1];
            m_AOEType = ImpactData.ParamValue_List[2];
            m_param1 = ImpactData.ParamValue_List[3];
            m_param2 = ImpactData.ParamValue_List[4];
            m_param3 = ImpactData.ParamValue_List[5];
            m_targetNumMax = ImpactData.ParamValue_List[6];
            m_RandomCount = ImpactData.ParamValue_List[7];
            m_ratio = ImpactData.ParamValue_List[8];
            m_subImpactId2 = ImpactData.ParamValue_List[9];

            //随机挂载
            int v = RandomHelper.Instance.Range(0, 10000);
            // The choice is made once per instance, in ten-thousandths: with m_ratio 2500, a roll
            // below 2500 picks the second id and any other roll picks the first.
            m_buffId = (v < m_ratio) ? m_subImpactId2 : m_subImpactId;
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            base.Activate(me);

            Scene scene = me.GetScene();
            if (scene == null)
                return;

            Obj_Character sender = scene.GetObjById(m_senderId, true) as Obj_Character;
            if (sender == null)
                return;

            // Masks above 15 center the search on the sender's selected target instead of the
            // owner.
            Obj_Character target = me;
            // 目标掩码主要用于选择
            if (m_targetMask > 15)
            {
                // 只取船长
                target = scene.GetObjById(sender.SelTargetId, true) as Obj_Character;
            }

            //获得目标
            int extraTargetNum = me.GetTargetNum(ImpactData.ImpactID, OriginSkillId);
            // The target limit is the table maximum plus the owner's extra count for this impact
            // and skill.
            List<Obj_Character> targets = Impact_Core.Instance.CalcAOETarget(sender, m_AOEType,
                m_param1, m_param2, m_param3, m_targetMask,
                m_targetNumMax + extraTargetNum, me.GetScenePos(), me.FaceDir, target);

            // Keeps up to m_RandomCount distinct targets by removing each pick from the pool: 5
            // found with a count of 2 keeps 2, and 1 found keeps 1. A count of zero or less keeps
            // all targets.
            if (m_RandomCount > 0)
            {
                List<Obj_Character> tempList = new List<Obj_Character>();
                for (int i = 0; i < m_RandomCount; i++)
                {
                    if (targets.Count <= 0)
                        break;

                    int index = RandomHelper.Instance.Range(0, targets.Count);
                    if (index >= 0 && index < targets.Count)
                    {
                        tempList.Add(targets[index]);
                        targets.RemoveAt(index);
                    }
                }
                targets.Clear();
                targets.AddRange(tempList);
            }

            foreach (Obj_Character target1 in targets)
            {
                Impact_Core.Instance.SendImpactToUnit(target1, m_buffId, m_senderId, OriginSkillId, SkillOriginTargetId, StackCount);
            }
        }

    }
}
