namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        /// <summary>
        /// 切换场景/离开本服时删除的状态: impacts that are not kept in the database belong to the
        /// scene they were gained in and end when the player leaves it.
        /// </summary>
        public void OnChangeDeleteImpact()
        {
            foreach (ImpactLogic logic in m_Impacts)
            {
                if (!logic.FadeOut && logic.ImpactData != null && !logic.ImpactData.InDatabase)
                    logic.DestoryImpact(this);
            }
        }
    }
}
