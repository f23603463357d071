/*
 * Adds a flat and a percentage bonus to heal amounts for a chosen impact and type, with stacking
 * and an optional use limit. Activate resolves both bonuses through CalcRealValueByIndex using the
 * sender. RefreshBuff adds each new copy's resolved values up to the overlay cap, and
 * DelOverLayCount subtracts one layer's worth. GetIncValue returns the extra heal for a given base
 * amount and counts each successful use.
 */
namespace Shark
{
    class ImpactLogic051 : ImpactLogic
    {
        public static int ID = 51;

        private int m_ImpactId;//impact id
        private int m_AddHp;//治疗的时候追加
        private int m_AddHpPercent;
        private int m_Type;
        private int m_RealAddHp;
        private int m_RealAddHpPercent;
        /// <summary>
        /// Use limit taken from parameter [4]; a value of 0 or less means unlimited. m_TakeCount
        /// counts successful GetIncValue calls and is not reset by Activate.
        /// </summary>
        private int m_MaxCount;
        private int m_TakeCount = 0;

        public int RealAddHp { get => m_RealAddHp;}
        public int RealAddHpPercent { get => m_RealAddHpPercent;}

        public override bool OnInit()
        {
            m_ImpactId = ImpactData.ParamValue_List[0];
            m_AddHp = ImpactData.ParamValue_List[1];
            m_AddHpPercent = ImpactData.ParamValue_List[2];
            m_Type = ImpactData.ParamValue_List[3];
            m_MaxCount = ImpactData.ParamValue_List[4];
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            Scene scene = me.GetScene();
            if (null == scene)
            {
                return;
            }
            Obj_Character Sender = scene.GetObjById(m_senderId) as Obj_Character;
            m_AddHp = Impact_Core.Instance.CalcRealValueByIndex(m_AddHp, Sender, null);
            m_AddHpPercent = Impact_Core.Instance.CalcRealValueByIndex(m_AddHpPercent, Sender, null);

            m_RealAddHp = m_AddHp;
            m_RealAddHpPercent = m_AddHpPercent;
            base.Activate(me);
        }

        public override void RefreshBuff(ImpactLogic logic, Obj_Character me)
        {
            base.RefreshBuff(logic, me);
            ImpactLogic051 bufflogic = logic as ImpactLogic051;
            if (null == bufflogic)
                return;

            int maxOverlayCount = GetOverlayCount(me);
            // A -1 cap makes the new copy replace both totals and resets the count to 1. Otherwise
            // both totals grow until the count reaches the cap.
            if (-1 != maxOverlayCount)
            {
                m_OverLayCount++;
                if (m_OverLayCount > maxOverlayCount)
                {
                    m_OverLayCount = maxOverlayCount;
                }
                else
                {
                    m_RealAddHp += bufflogic.RealAddHp;
                    m_RealAddHpPercent += bufflogic.RealAddHpPercent;
                }

            }
            else
            {

                m_OverLayCount = 1;
                m_RealAddHp = bufflogic.RealAddHp;
                m_RealAddHpPercent = bufflogic.RealAddHpPercent;
            }
        }

        public override void DelOverLayCount(Obj_Character me)
        {
            base.DelOverLayCount(me);
            m_RealAddHp -= m_AddHp;
            m_RealAddHpPercent -= m_AddHpPercent;
        }

        public int GetIncValue(Obj_Character me,int nImptactId,int nAddHp,int nType)
        {
            int vValue = 0;
            // An impact id of 0 or less matches any impact, but the type must always match.
            if(m_ImpactId > 0 && m_ImpactId != nImptactId)
            {
                return vValue;
            }
            if(m_Type != nType)
            {
                return vValue;
            }
            // Once the limit is reached, each further matching call drops one layer through
            // DelOverLayCount and returns no bonus.
            if(m_MaxCount > 0 && m_TakeCount >= m_MaxCount)
            {
                DelOverLayCount(me);
                return vValue;
            }
            // The percentage is applied to the base heal before the flat bonus is added. For
            // example, base 1000 with 20 percent and flat 50 gives 200 + 50 = 250, and the int
            // cast truncates any fraction.
            vValue = (int)(nAddHp * (m_RealAddHpPercent/100.0f)) + m_RealAddHp;
            m_TakeCount++;
            return vValue;
        }


    }
}
