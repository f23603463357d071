/*
 * Passes a GM command, with the player's Obj_User, to GMManager for processing.
 */
namespace Shark
{
	public class CGGMCommandHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_GMCommand message = msg as CG_GMCommand;
			if (message == null)
			{
				return;
			}
			GMManager.Instance.ProcessGMCommand(message, vPlayer.GetObjUser());
		}
	}
}
