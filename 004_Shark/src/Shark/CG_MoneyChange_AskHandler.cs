/*
 * Receives a money change request; Execute takes no action.
 */
namespace Shark
{
	public class CG_MoneyChange_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
		}
	}
}
