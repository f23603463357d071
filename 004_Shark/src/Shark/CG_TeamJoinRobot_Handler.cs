/*
 * Passes the TeamMemDataList of a CG_TeamJoinRobot to Obj_User.TeamJoinRobot on the sender's user
 * object.
 */
namespace Shark
{
	internal class CG_TeamJoinRobot_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_TeamJoinRobot message = msg as CG_TeamJoinRobot;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			objUser.TeamJoinRobot(message.TeamMemDataList);
		}
	}
}
