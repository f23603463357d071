namespace Shark
{
	internal class CG_UserAutoMatchHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_UserAutoMatch cG_UserAutoMatch = msg as CG_UserAutoMatch;
			if (cG_UserAutoMatch == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			// Always passes true as the second argument for client-started matching.
			objUser.RequestUserAutoMatch(cG_UserAutoMatch.TargetId, true);
		}
	}
}
