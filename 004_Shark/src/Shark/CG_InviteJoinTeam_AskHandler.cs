/*
 * Sends a team invitation through Obj_User.InviteJoinTeam with the invitee's guid and name.
 */
namespace Shark
{
	internal class CG_InviteJoinTeam_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_InviteJoinTeam_Ask message = msg as CG_InviteJoinTeam_Ask;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			// A non-positive InviteeTargetid is replaced by -1, so 0 and -5 both become -1;
			// positive values pass through unchanged.
			if (message.InviteeTargetid > 0)
			{
				objUser.InviteJoinTeam(message.InviteeGuid, message.InviteeName, message.InviteeTargetid);
				return;
			}
			objUser.InviteJoinTeam(message.InviteeGuid, message.InviteeName, -1);
		}
	}
}
