/*
 * Forwards the Result flag of a CG_BoardTeamShip_Ask to Obj_User.RequestBoardTeamShip; mistyped
 * messages and players without a user object are ignored.
 */
namespace Shark
{
	internal class CG_BoardTeamShip_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_BoardTeamShip_Ask message = msg as CG_BoardTeamShip_Ask;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			objUser.RequestBoardTeamShip(message.Result);
		}
	}
}
