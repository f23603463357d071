namespace Shark
{
	public class CG_ExchangeTreasure_Ask_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_ExchangeTreasure_Ask cg_ExchangeTreasure_Ask = msg as CG_ExchangeTreasure_Ask;
			if (cg_ExchangeTreasure_Ask == null)
			{
				return;
			}
			if (!vPlayer.GetObjUser().IsOpenFunction(161, false))
			{
				return;
			}
			vPlayer.GetObjUser().EternalTreasureReward(cg_ExchangeTreasure_Ask.ExchangeIndex);
		}
	}
}
