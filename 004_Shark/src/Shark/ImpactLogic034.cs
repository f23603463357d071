/*
 * Keeps a stacking percent, exposed as RealAddPercent, and on activation removes the impact named
 * by MutexcollectionId from the bearer.
 */
namespace Shark
{
    // 百分比减速属性
    class ImpactLogic034 : ImpactLogic
    {
        public new static int ID = 34;

        // 增加移动速度
        int m_AddPercent;

        int m_RealAddPercent;

        public int RealAddPercent { get { return m_RealAddPercent; } }

        public override bool OnInit()
        {
            m_AddPercent = ImpactData.ParamValue_List[0];
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            Scene scene = me.GetScene();
            if (scene == null)
                return;

            Obj_Character other = scene.GetObjById(m_senderId) as Obj_Character;

            me.RemoveImpactById(ImpactData.MutexcollectionId);

            // The raw table value is used unconverted, and ResetCharacterAtta is not called
            // anywhere in this class.
            m_RealAddPercent = m_AddPercent;

            base.Activate(me);
        }

        public override void RefreshBuff(ImpactLogic logic, Obj_Character me)
        {
            base.RefreshBuff(logic, me);
            ImpactLogic034 newData = logic as ImpactLogic034;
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
                    m_RealAddPercent += newData.RealAddPercent;
                }
            }
            else
            {
                m_OverLayCount = 1;

                m_RealAddPercent = newData.RealAddPercent;
            }
        }

        public override void DelOverLayCount(Obj_Character me)
        {
            base.DelOverLayCount(me);

            // Removes this instance's own per-layer amount, so two layers of 300 drop from 600 to
            // 300.
            m_RealAddPercent -= m_AddPercent;
        }
    }
}
