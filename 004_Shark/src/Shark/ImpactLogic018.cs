/*
 * Summons up to three groups of monsters around the character when activated. Each group has a
 * role id, a count and a lifetime taken from the configuration. Every monster in a group is
 * created from that role id's Tab_RoleBaseAttr row, at a random offset within a square around the
 * character, facing the same way. Each monster also gets a LifeEndTime from its group's lifetime.
 */
using System;
using UnityEngine;

namespace Shark
{
    public class ImpactLogic018 : ImpactLogic
    {
        public static int ID = 18;
        private int m_CallMonster1RoleId;
        private int m_CallMonster1Count;
        private int m_CallMonster1Time;

        private int m_CallMonster2RoleId;
        private int m_CallMonster2Count;
        private int m_CallMonster2Time;

        private int m_CallMonster3RoleId;
        private int m_CallMonster3Count;
        private int m_CallMonster3Time;
        /// <summary>
        /// Half-width of the square spawn area, taken from a parameter in hundredths: 250 gives
        /// 2.5.
        /// </summary>
        private float m_Destance;

        public override bool OnInit()
        {
            m_CallMonster1RoleId = ImpactData.ParamValue_List[0];
            m_CallMonster1Count = ImpactData.ParamValue_List[1];
            m_CallMonster1Time = ImpactData.ParamValue_List[2];

            m_CallMonster2RoleId = ImpactData.ParamValue_List[3];
            m_CallMonster2Count = ImpactData.ParamValue_List[4];
            m_CallMonster2Time = ImpactData.ParamValue_List[5];

            m_CallMonster3RoleId = ImpactData.ParamValue_List[6];
            m_CallMonster3Count = ImpactData.ParamValue_List[7];
            m_CallMonster3Time = ImpactData.ParamValue_List[8];
            m_Destance = ImpactData.ParamValue_List[9] / 100.0f;
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            // base.Activate runs first, so the impact activates even when there is no scene and
            // nothing is summoned.
            base.Activate(me);
            var scene = me.GetScene();
            if (scene != null)
            {
               // A count of zero or less summons nothing from this group.
               for (int i = 0; i < m_CallMonster1Count; i++)
                {
                    Tab_RoleBaseAttr attr = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(m_CallMonster1RoleId);
                    // A missing table row skips that monster, but the loop still runs up to the
                    // count.
                    if (attr == null) continue;
                   // Offsets are drawn as integers in thousandths and scaled back: m_Destance 2.5
                   // gives val 2500, and each axis offset is Range(-2500, 2500) / 1000.
                   int val = (int) (m_Destance * 1000);
                   float difX = (float) RandomHelper.Instance.Range(-val, val) / 1000;
                   float difZ = (float) RandomHelper.Instance.Range(-val, val) / 1000;
                    Obj_Monster monster = scene.CreateMonster(attr, me.FaceDir, me.GetScenePos().x + difX, me.GetScenePos().z + difZ,0,null, -1, -1,-1,-1,false);
                    // A positive lifetime ends the monster that long after me.NowTime; otherwise
                    // LifeEndTime is set to -1.
                    if (m_CallMonster1Time > 0) monster.LifeEndTime = m_CallMonster1Time + me.NowTime;
                    else monster.LifeEndTime = -1;
                }

                // Same steps as the first group, using the second group's settings.
                for (int i = 0; i < m_CallMonster2Count; i++)
                {
                    Tab_RoleBaseAttr attr = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(m_CallMonster2RoleId);
                    if (attr == null) continue;
                    int val = (int)(m_Destance * 1000);
                    float difX = (float)RandomHelper.Instance.Range(-val, val) / 1000;
                    float difZ = (float)RandomHelper.Instance.Range(-val, val) / 1000;
                    Obj_Monster monster = scene.CreateMonster(attr, me.FaceDir, me.GetScenePos().x + difX, me.GetScenePos().z + difZ, 0,null, -1, -1, -1, -1, false);
                    if (m_CallMonster2Time > 0) monster.LifeEndTime = m_CallMonster2Time + me.NowTime;
                    else monster.LifeEndTime = -1;
                }

                // Same steps as the first group, using the third group's settings.
                for (int i = 0; i < m_CallMonster3Count; i++)
                {
                    Tab_RoleBaseAttr attr = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(m_CallMonster3RoleId);
                    if (attr == null) continue;
                    int val = (int)(m_Destance * 1000);
                    float difX = (float)RandomHelper.Instance.Range(-val, val) / 1000;
                    float difZ = (float)RandomHelper.Instance.Range(-val, val) / 1000;
                    Obj_Monster monster = scene.CreateMonster(attr, me.FaceDir, me.GetScenePos().x + difX, me.GetScenePos().z + difZ,0,null, -1, -1, -1, -1, false);
                    if (m_CallMonster3Time > 0) monster.LifeEndTime = m_CallMonster3Time + me.NowTime;
                    else monster.LifeEndTime = -1;
                }
            }
        }
    }
}
