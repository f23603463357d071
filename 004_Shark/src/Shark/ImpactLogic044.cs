/*
 * Adds a stackable percentage bonus to damage of one type, or of every type. Activate resolves the
 * configured value through CalcRealValueByIndex using the sender. RefreshBuff adds the resolved
 * value of each newly applied copy up to the overlay cap, and DelOverLayCount takes one layer's
 * value back out. GetDamageIncPercent reports the current total to callers.
 */
namespace Shark
{
    class ImpactLogic044 : ImpactLogic
    {
        public static int ID = 44;

        private int m_DamageType;
        // 加成攻击数值
        private int m_DamageIncPercent;
        /// <summary>
        /// Holds the total over all stacked layers, while m_DamageIncPercent stays the single-layer
        /// value that DelOverLayCount subtracts.
        /// </summary>
        private int m_RealDamageIncPercent;
        
        public int DamageIncPercent { get => m_DamageIncPercent; }
        public int RealDamageIncPercent { get => m_RealDamageIncPercent; }

        public override bool OnInit()
        {
            m_DamageType = ImpactData.ParamValue_List[0];
            m_DamageIncPercent = ImpactData.ParamValue_List[1];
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

            // Overwrites the raw parameter with its resolved value, so later refreshes and
            // removals work with the resolved per-layer amount.
            m_DamageIncPercent = Impact_Core.Instance.CalcRealValueByIndex(m_DamageIncPercent, Sender, null);
            m_RealDamageIncPercent = m_DamageIncPercent;

            base.Activate(me);
            //每次进入活动状态的时候，需要重算加值。
        }

        public override void RefreshBuff(ImpactLogic logic, Obj_Character me)
        {
            base.RefreshBuff(logic, me);
            ImpactLogic044 bufflogic = logic as ImpactLogic044;
            if (null == bufflogic)
                return;

            int maxOverlayCount = GetOverlayCount(me);
            // When GetOverlayCount returns -1, the incoming copy replaces the total and the count
            // resets to 1. Otherwise values add up: with cap 3 and 10 per layer, totals go 10, 20,
            // 30, and a fourth refresh clamps the count at 3 and leaves the total at 30.
            if (-1 != maxOverlayCount)
            {
                m_OverLayCount++;
                if (m_OverLayCount > maxOverlayCount)
                {
                    m_OverLayCount = maxOverlayCount;
                }
                else
                {
                    m_RealDamageIncPercent += bufflogic.RealDamageIncPercent;
                }

            }
            else
            {

                m_OverLayCount = 1;
                m_RealDamageIncPercent = bufflogic.RealDamageIncPercent;
            }
        }

        public override void DelOverLayCount(Obj_Character me)
        {
            base.DelOverLayCount(me);
            m_RealDamageIncPercent -= m_DamageIncPercent;
        }

        public int GetDamageIncPercent(int nDamageType)
        {
            // A type of 0 or less applies to every damage type, while a positive type must match
            // exactly.
            if (0 < m_DamageType && m_DamageType != nDamageType)
                return 0;
            return m_RealDamageIncPercent;
        }
    }
}
