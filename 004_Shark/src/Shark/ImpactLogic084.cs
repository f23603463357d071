
/*
 * Impact 84 keeps a rate from its first parameter; GetStarCraftScoreRate returns that rate, or 100
 * once the impact is fading out.
 */
namespace Shark
{
	class ImpactLogic084 : ImpactLogic
	{
		public static int ID = 84;
        int m_Rate = 0;

		public override bool OnInit()
        {
            m_Rate = this.ImpactData.ParamValue_List[0];
			return true;
		}

        public int GetStarCraftScoreRate(Obj_Character me)
        {
            if (FadeOut)
            {
                return 100;
            }
            return m_Rate;
        }
	}
}
