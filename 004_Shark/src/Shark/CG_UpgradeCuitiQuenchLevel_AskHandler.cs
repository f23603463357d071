/*
 * Execute ignores both arguments, so this message type has no effect.
 */
namespace Shark
{
	public class CG_UpgradeCuitiQuenchLevel_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
		}
	}
}
