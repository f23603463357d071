namespace Shark
{
	/// <summary>
	/// The team leader summons the members to the leader's place (Obj_User.GatherTeamMem).
	/// </summary>
	internal class CG_GatherTeamMemHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_GatherTeamMem message = msg as CG_GatherTeamMem;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			objUser.GatherTeamMem();
		}
	}
}
