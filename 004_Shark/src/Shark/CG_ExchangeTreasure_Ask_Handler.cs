/*
 * Claims the eternal treasure reward at the client's ExchangeIndex once function 161 is open.
 */
namespace Shark
{
	public class CG_ExchangeTreasure_Ask_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_ExchangeTreasure_Ask message = msg as CG_ExchangeTreasure_Ask;
			if (message == null)
			{
				return;
			}
			if (!vPlayer.GetObjUser().IsOpenFunction(161, false))
			{
				return;
			}
			vPlayer.GetObjUser().EternalTreasureReward(message.ExchangeIndex);
		}
	}
}
