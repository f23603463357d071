/*
 * Forwards a transport-point request to the user's Transmit with its TransPointId.
 */
namespace Shark
{
	public class CGTransPointHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_TransPoint message = msg as CG_TransPoint;
			if (message == null)
			{
				return;
			}
			vPlayer.GetObjUser().Transmit(message.TransPointId);
		}
	}
}
