/*
 * Breaks or compounds cards once function 15 is open, passing the card id and amount lists to the
 * user.
 */
using CoreLib;

namespace Shark
{
	public class CG_Card_Break_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_Card_Break_Ask message = msg as CG_Card_Break_Ask;
			if (message == null)
			{
				return;
			}
			if (!vPlayer.GetObjUser().IsOpenFunction(15, false))
			{
				return;
			}
			// A single zero or negative amount drops the whole request.
			for (int i = 0; i < message.cardsAmount.Count; i++)
			{
				if (message.cardsAmount[i] <= 0)
				{
					return;
				}
			}
			// Compounding happens only when isCardCompound is both specified and true; otherwise
			// the cards are broken.
			if (message.isCardCompoundSpecified)
			{
				if (message.isCardCompound)
				{
					vPlayer.GetObjUser().CG_CompoundCard(message.cardsId, message.cardsAmount);
				}
				else
				{
					vPlayer.GetObjUser().CG_BreakCard(message.cardsId, message.cardsAmount);
				}
			}
			else
			{
				vPlayer.GetObjUser().CG_BreakCard(message.cardsId, message.cardsAmount);
			}
		}
	}
}
