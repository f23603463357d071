using CoreLib;

namespace Shark
{
	public class CG_Card_Break_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_Card_Break_Ask cg_Card_Break_Ask = msg as CG_Card_Break_Ask;
			if (cg_Card_Break_Ask == null)
			{
				return;
			}
			if (!vPlayer.GetObjUser().IsOpenFunction(15, false))
			{
				return;
			}
			for (int i = 0; i < cg_Card_Break_Ask.cardsAmount.Count; i++)
			{
				if (cg_Card_Break_Ask.cardsAmount[i] <= 0)
				{
					return;
				}
			}
			if (cg_Card_Break_Ask.isCardCompoundSpecified)
			{
				if (cg_Card_Break_Ask.isCardCompound)
				{
					vPlayer.GetObjUser().CG_CompoundCard(cg_Card_Break_Ask.cardsId, cg_Card_Break_Ask.cardsAmount);
				}
				else
				{
					vPlayer.GetObjUser().CG_BreakCard(cg_Card_Break_Ask.cardsId, cg_Card_Break_Ask.cardsAmount);
				}
			}
			else
			{
				vPlayer.GetObjUser().CG_BreakCard(cg_Card_Break_Ask.cardsId, cg_Card_Break_Ask.cardsAmount);
			}
		}
	}
}
