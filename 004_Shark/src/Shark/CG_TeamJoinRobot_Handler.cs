namespace Shark
{
	/// <summary>
	/// Adds the robot members in TeamMemDataList to the team, unchecked here.
	/// </summary>
	internal class CG_TeamJoinRobot_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_TeamJoinRobot cG_TeamJoinRobot = msg as CG_TeamJoinRobot;
			if (cG_TeamJoinRobot == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			objUser.TeamJoinRobot(cG_TeamJoinRobot.TeamMemDataList);
		}
	}
}
