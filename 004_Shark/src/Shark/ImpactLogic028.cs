/*
 * Holds a stacking percent bonus, exposed as RealAddPercent, and recomputes attributes whenever it
 * is activated, loses a layer or is removed.
 */
namespace Shark
{
    class ImpactLogic028 : ImpactLogic
    {
        public new static int ID = 28;

        int m_nAddPercent;

        int m_nRealAddPercent;

        public int RealAddPercent { get { return m_nRealAddPercent; } }

        public override bool OnInit()
        {
            m_nAddPercent = ImpactData.ParamValue_List[0];
            return true;
        }

        public override void Activate(Obj_Character me)
        {         
            Scene scene = me.GetScene();
            if (scene == null)
                return;

            Obj_Character other = scene.GetObjById(m_senderId) as Obj_Character;
            // Converted with the sender as context, then used as the one-layer total.
            m_nAddPercent = Impact_Core.Instance.CalcRealValueByIndex(m_nAddPercent, other, null);

            m_nRealAddPercent = m_nAddPercent;

            base.Activate(me);
            // 处理属性计算
            ResetCharacterAtta(me);
        }

        public override void RefreshBuff(ImpactLogic logic, Obj_Character me)
        {
            base.RefreshBuff(logic, me);
            ImpactLogic028 newData = logic as ImpactLogic028;
            if (newData == null)
                return;
            // 限制下最大叠居层数
            if (GetOverlayCount(me) != -1)
            {
                m_OverLayCount += 1;
                if (m_OverLayCount > GetOverlayCount(me))
                {
                    m_OverLayCount = GetOverlayCount(me);
                }
                else
                {
                    m_nRealAddPercent += newData.RealAddPercent;
                }
            }
            else
            {
                m_OverLayCount = 1;

                m_nRealAddPercent = newData.RealAddPercent;
            }
        }

        public override void DelOverLayCount(Obj_Character me)
        {
            base.DelOverLayCount(me);

            // Subtracts this instance's own per-layer amount: a total of 1000 from two layers of
            // 500 falls to 500.
            m_nRealAddPercent -= m_nAddPercent;

            // 处理属性计算
            ResetCharacterAtta(me);
        }

        public override void OnImpactRemove(Obj_Character me)
        {
            // 处理属性计算
            ResetCharacterAtta(me);
        }
    }
}
