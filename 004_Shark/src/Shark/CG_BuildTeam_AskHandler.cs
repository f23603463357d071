/*
 * Asks the sender's Obj_User to build a team for the message's TargetId.
 */
namespace Shark
{
	internal class CG_BuildTeam_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_BuildTeam_Ask message = msg as CG_BuildTeam_Ask;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			// -1 is passed when the client left TargetId unset; a message without
			// TargetIdSpecified becomes RequestBuildTeam(-1).
			int targetId = -1;
			if (message.TargetIdSpecified)
			{
				targetId = message.TargetId;
			}
			objUser.RequestBuildTeam(targetId);
		}
	}
}
