namespace Shark
{
	internal class CG_BuildTeam_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_BuildTeam_Ask cG_BuildTeam_Ask = msg as CG_BuildTeam_Ask;
			if (cG_BuildTeam_Ask == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			// -1 stands for "no target" when the client leaves TargetId unset.
			int targetId = -1;
			if (cG_BuildTeam_Ask.TargetIdSpecified)
			{
				targetId = cG_BuildTeam_Ask.TargetId;
			}
			objUser.RequestBuildTeam(targetId);
		}
	}
}
