/*
 * Stores two extra amounts for one abnormal state, converted with the sender as context, and hands
 * them out by state and index.
 */
namespace Shark
{
    // 异常状态加伤害
    class ImpactLogic026 : ImpactLogic
    {
        public new static int ID = 26;
        int m_nState;

        int m_nAddValue1;

        int m_nAddValue2;

        public override bool OnInit()
        {
            m_nState = ImpactData.ParamValue_List[0];
            m_nAddValue1 = ImpactData.ParamValue_List[1];
            m_nAddValue2 = ImpactData.ParamValue_List[2];

            return true;
        }

        public override void Activate(Obj_Character me)
        {
            Scene scene = me.GetScene();
            if (scene == null)
                return;

            Obj_Character other = scene.GetObjById(m_senderId) as Obj_Character;

            // Converted once here; with no scene, neither conversion nor base activation happens.
            m_nAddValue1 = Impact_Core.Instance.CalcRealValueByIndex(m_nAddValue1, other, null);
            m_nAddValue2 = Impact_Core.Instance.CalcRealValueByIndex(m_nAddValue2, other, null);
            base.Activate(me);
        }

        /// <summary>
        /// Returns 0 for any other state; index 0 picks the first amount and any other index the
        /// second, so index 5 gets m_nAddValue2.
        /// </summary>
        public int GetAddValue( int nState, int nIndex)
        {
            if (nState == m_nState)
            {
                if (nIndex == 0)
                {
                    return m_nAddValue1;
                }
                else
                {
                    return m_nAddValue2;
                }
            }

            return 0;
        }
    }
}
