namespace Shark
{
	/// <summary>
	/// Starts following the team; the message has no fields used here.
	/// </summary>
	internal class CG_TeamFollow_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_TeamFollow_Ask cG_TeamFollow_Ask = msg as CG_TeamFollow_Ask;
			if (cG_TeamFollow_Ask == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			objUser.RequestTeamFollow();
		}
	}
}
