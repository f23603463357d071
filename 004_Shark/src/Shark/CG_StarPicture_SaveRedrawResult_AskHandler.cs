/*
 * Receives a save redraw result request; Execute takes no action.
 */
namespace Shark
{
	public class CG_StarPicture_SaveRedrawResult_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
		}
	}
}
