/*
 * Turns a CG_DismissTeam_Ask into Obj_User.RequestDismissTeam for the sender; no message fields
 * are read, and a missing user is skipped.
 */
namespace Shark
{
	internal class CG_DismissTeam_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_DismissTeam_Ask message = msg as CG_DismissTeam_Ask;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			objUser.RequestDismissTeam();
		}
	}
}
