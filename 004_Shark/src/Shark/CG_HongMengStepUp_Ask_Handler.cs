/*
 * Execute ignores both arguments, so this message type has no effect.
 */
namespace Shark
{
	public class CG_HongMengStepUp_Ask_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
		}
	}
}
