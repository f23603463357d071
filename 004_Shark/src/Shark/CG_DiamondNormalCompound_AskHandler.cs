/*
 * Receives a diamond normal compound request; Execute takes no action.
 */
namespace Shark
{
	public class CG_DiamondNormalCompound_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
		}
	}
}
