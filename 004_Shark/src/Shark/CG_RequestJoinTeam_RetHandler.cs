namespace Shark
{
	internal class CG_RequestJoinTeam_RetHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_RequestJoinTeam_Ret cG_RequestJoinTeam_Ret = msg as CG_RequestJoinTeam_Ret;
			if (cG_RequestJoinTeam_Ret == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			// An unset IsRefuse counts as accepting the applicant.
			objUser.TeamApplicantReturn(cG_RequestJoinTeam_Ret.UserGuid, cG_RequestJoinTeam_Ret.IsRefuseSpecified && cG_RequestJoinTeam_Ret.IsRefuse);
		}
	}
}
