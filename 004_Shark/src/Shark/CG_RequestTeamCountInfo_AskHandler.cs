/*
 * Passes the TargetId of a CG_RequestTeamCountInfo_Ask to Obj_User.RequestAutoMatchTeamInfo on the
 * sender's user object.
 */
namespace Shark
{
	internal class CG_RequestTeamCountInfo_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_RequestTeamCountInfo_Ask message = msg as CG_RequestTeamCountInfo_Ask;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			objUser.RequestAutoMatchTeamInfo(message.TargetId);
		}
	}
}
