namespace Shark
{
	internal class CG_RequestJoinTeam_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_RequestJoinTeam_Ask cG_RequestJoinTeam_Ask = msg as CG_RequestJoinTeam_Ask;
			if (cG_RequestJoinTeam_Ask == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			// UserGuid takes precedence over TeamId; if neither is set the request is dropped.
			if (cG_RequestJoinTeam_Ask.UserGuidSpecified)
			{
				objUser.RequestJoinTeam(cG_RequestJoinTeam_Ask.UserGuid, true, false);
				return;
			}
			if (cG_RequestJoinTeam_Ask.TeamIdSpecified)
			{
				objUser.RequestJoinTeam(cG_RequestJoinTeam_Ask.TeamId, true, false);
			}
		}
	}
}
