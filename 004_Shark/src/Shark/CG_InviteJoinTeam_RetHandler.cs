/*
 * Applies the invitee's answer. A true InviteResult calls AcceptTeamInvite with TeamId; false
 * calls RefuseTeamInvite with TeamId and SenderGuid.
 */
namespace Shark
{
	internal class CG_InviteJoinTeam_RetHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_InviteJoinTeam_Ret message = msg as CG_InviteJoinTeam_Ret;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			if (message.InviteResult)
			{
				objUser.AcceptTeamInvite(message.TeamId);
				return;
			}
			objUser.RefuseTeamInvite(message.TeamId, message.SenderGuid);
		}
	}
}
