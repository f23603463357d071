/*
 * Summons monsters around the holder on activation. OnInit reads the role id, the count, the
 * lifetime, a camp switch, and a scatter distance given in hundredths. Activate creates each
 * monster at a random offset from the holder, optionally moves it to a camp, and sets when its
 * life ends.
 */
using System;
using UnityEngine;

namespace Shark
{
    public class ImpactLogic073 : ImpactLogic
    {
        public static int ID = 73;
        private int m_CallMonster1RoleId;
        private int m_CallMonster1Count;
        private int m_CallMonster1Time;
        private int m_CampType;
        private float m_Destance;

        public override bool OnInit()
        {
            m_CallMonster1RoleId = ImpactData.ParamValue_List[0];
            m_CallMonster1Count = ImpactData.ParamValue_List[1];
            m_CallMonster1Time = ImpactData.ParamValue_List[2];
            m_CampType = ImpactData.ParamValue_List[3];
            // For example, 250 gives a distance of 2.5.
            m_Destance = (float)ImpactData.ParamValue_List[4] / 100f;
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
            for (int i = 0; i < m_CallMonster1Count; i++)
            {
                // The role is looked up inside the loop; if it is missing, every iteration is
                // skipped and nothing is summoned.
                Tab_RoleBaseAttr monsterAttr = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(m_CallMonster1RoleId);
                if (monsterAttr == null)
                {
                    continue;
                }
                // Offsets are drawn as integers in thousandths, then scaled back: 2.5 gives a
                // range of 2500 and an offset of about -2.5 to 2.5 on each axis. Because the axes
                // are independent, the spread is a square.
                int range = (int)(m_Destance*1000);
                float picoWaitX = RandomHelper.Instance.Range(-range, range) / 1000f;
                float picoWaitZ = RandomHelper.Instance.Range(-range, range) / 1000f;
                Obj_Monster callMonster = scene.CreateMonster(monsterAttr, me.FaceDir, me.GetScenePos().x + picoWaitX, me.GetScenePos().z + picoWaitZ);
                // The values 1 and 2 pick a camp; any other value leaves the camp CreateMonster
                // assigned.
                if (m_CampType == 1)
                {
                    callMonster.OnCampChange(CampIdEnum.PlayerCamp);
                } 
                else if (m_CampType == 2)
                {
                    callMonster.OnCampChange(CampIdEnum.MineCamp);
                }

                // A positive lifetime ends at the holder's NowTime plus that lifetime; otherwise
                // -1 is stored.
                if (m_CallMonster1Time > 0)
                {
                    callMonster.LifeEndTime = m_CallMonster1Time + me.NowTime;
                }
                else
                {
                    callMonster.LifeEndTime = -1;
                }
            }
        }
    }
}
