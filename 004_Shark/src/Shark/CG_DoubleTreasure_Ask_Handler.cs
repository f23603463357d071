/*
 * Opens the user's double treasure reward when the message casts and function 161 is open.
 */
namespace Shark
{
	public class CG_DoubleTreasure_Ask_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_DoubleTreasure_Ask message = msg as CG_DoubleTreasure_Ask;
			if (message == null)
			{
				return;
			}
			if (!vPlayer.GetObjUser().IsOpenFunction(161, false))
			{
				return;
			}
			vPlayer.GetObjUser().OpenDoubleTreasureReward();
		}
	}
}
