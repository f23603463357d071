namespace Shark
{
	internal class CG_InviteJoinTeam_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_InviteJoinTeam_Ask cG_InviteJoinTeam_Ask = msg as CG_InviteJoinTeam_Ask;
			if (cG_InviteJoinTeam_Ask == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			// A target of 0 or less is replaced with -1, the "no target" value.
			if (cG_InviteJoinTeam_Ask.InviteeTargetid > 0)
			{
				objUser.InviteJoinTeam(cG_InviteJoinTeam_Ask.InviteeGuid, cG_InviteJoinTeam_Ask.InviteeName, cG_InviteJoinTeam_Ask.InviteeTargetid);
				return;
			}
			objUser.InviteJoinTeam(cG_InviteJoinTeam_Ask.InviteeGuid, cG_InviteJoinTeam_Ask.InviteeName, -1);
		}
	}
}
