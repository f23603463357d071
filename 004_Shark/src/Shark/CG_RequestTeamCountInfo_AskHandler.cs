namespace Shark
{
	/// <summary>
	/// Asks for auto-match team information for the client's TargetId.
	/// </summary>
	internal class CG_RequestTeamCountInfo_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_RequestTeamCountInfo_Ask cG_RequestTeamCountInfo_Ask = msg as CG_RequestTeamCountInfo_Ask;
			if (cG_RequestTeamCountInfo_Ask == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			objUser.RequestAutoMatchTeamInfo(cG_RequestTeamCountInfo_Ask.TargetId);
		}
	}
}
