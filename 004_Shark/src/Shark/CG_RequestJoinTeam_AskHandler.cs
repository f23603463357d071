/*
 * Calls RequestJoinTeam with true and false as its last two arguments, targeting either a user
 * guid or a team id.
 */
namespace Shark
{
	internal class CG_RequestJoinTeam_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_RequestJoinTeam_Ask message = msg as CG_RequestJoinTeam_Ask;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			// UserGuid takes priority. If both fields are specified, TeamId is ignored; if neither
			// is, nothing happens.
			if (message.UserGuidSpecified)
			{
				objUser.RequestJoinTeam(message.UserGuid, true, false);
				return;
			}
			if (message.TeamIdSpecified)
			{
				objUser.RequestJoinTeam(message.TeamId, true, false);
			}
		}
	}
}
