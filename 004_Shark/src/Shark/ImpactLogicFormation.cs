
/*
 * Impact 35 stores a ratio from its first parameter and exposes it through Ratio. It calls
 * ResetCharacterAtta both when it activates and when it is removed.
 */
namespace Shark
{
    class ImpactLogicFormation : ImpactLogic
    {
        public static int ID = 35;
        private int m_Ratio;
        public int Ratio
        {
            get { return m_Ratio; }
        }
        public override bool OnInit()
        {
            this.m_Ratio = this.ImpactData.ParamValue_List[0];
            return true;
        }
        public override void Activate(Obj_Character me)
        {
            Scene pScene = me.GetScene();
            // Without a scene neither the base activation nor the reset happens.
            if (null == pScene) return;
            base.Activate(me);
            ResetCharacterAtta(me);
        }

        public override void OnImpactRemove(Obj_Character me)
        {
            ResetCharacterAtta(me);
        }
    }
}
