namespace Shark
{
	internal class CG_QuitTeam_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_QuitTeam_Ask cG_QuitTeam_Ask = msg as CG_QuitTeam_Ask;
			if (cG_QuitTeam_Ask == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			// Own guid means leave the team; any other guid is treated as a request to kick that
			// member.
			if (objUser.GetGuid().m_lGuid == cG_QuitTeam_Ask.UserGuid)
			{
				objUser.RequestQuitTeam(false);
				return;
			}
			objUser.RequestKickUser(cG_QuitTeam_Ask.UserGuid);
		}
	}
}
