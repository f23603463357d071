namespace Shark
{
	internal class CG_InviteJoinTeam_RetHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_InviteJoinTeam_Ret cG_InviteJoinTeam_Ret = msg as CG_InviteJoinTeam_Ret;
			if (cG_InviteJoinTeam_Ret == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			// A refusal also passes SenderGuid so the inviter can be told; an acceptance needs
			// only TeamId.
			if (cG_InviteJoinTeam_Ret.InviteResult)
			{
				objUser.AcceptTeamInvite(cG_InviteJoinTeam_Ret.TeamId);
				return;
			}
			objUser.RefuseTeamInvite(cG_InviteJoinTeam_Ret.TeamId, cG_InviteJoinTeam_Ret.SenderGuid);
		}
	}
}
