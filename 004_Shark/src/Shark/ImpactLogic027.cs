/*
 * Reduces the cooldown of one skill, matched by type and id, by a flat or proportional amount.
 */
namespace Shark
{
    // 减cd
    class ImpactLogic027 : ImpactLogic
    {
        public new static int ID = 27;
        int m_nSkillType;

        int m_nSkillId;

        // 1  -> 加法处理  其他  -> 乘法
        int m_nDecType;

        int m_nDecValue;

        public override bool OnInit()
        {
            m_nSkillType = ImpactData.ParamValue_List[0];
            m_nSkillId = ImpactData.ParamValue_List[1];
            m_nDecType = ImpactData.ParamValue_List[2];
            m_nDecValue = ImpactData.ParamValue_List[3];
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            Scene scene = me.GetScene();
            if (scene == null)
                return;

            Obj_Character other = scene.GetObjById(m_senderId) as Obj_Character;
            // Converted with the sender as context before base activation; with no scene neither
            // step runs.
            m_nDecValue = Impact_Core.Instance.CalcRealValueByIndex(m_nDecValue, other, null);
            base.Activate(me);
        }

        /// <summary>
        /// Returns the amount to subtract, not the new cooldown: with dec type 2, a cooldown of
        /// 8000 and a value of 2500 on a 10000 basis give 2000; with dec type 1 the result is 2500
        /// whatever the cooldown.
        /// </summary>
        public int GetDelCDTime(int nSkillType, int nSkillId, int nCDTime, Obj_Character me)
        {
            int nValue = 0;

            if (nSkillType != m_nSkillType)
                return nValue;

            if (nSkillId != m_nSkillId)
                return nValue;

            if (m_nDecType == 1)
            {
                return m_nDecValue;
            }

            return (int)(nCDTime * (m_nDecValue / 10000f));
        }

        public override void DestoryImpact(Obj_Character me)
        {
            base.DestoryImpact(me);

            // 重置状态
            me.ResetAbnormalState();
        }
    }
}
