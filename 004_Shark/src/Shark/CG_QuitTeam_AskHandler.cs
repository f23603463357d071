/*
 * Serves both leaving a team and kicking a member from it.
 */
namespace Shark
{
	internal class CG_QuitTeam_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_QuitTeam_Ask message = msg as CG_QuitTeam_Ask;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			// If UserGuid equals the sender's own guid, the sender leaves through
			// RequestQuitTeam(false); any other guid becomes a RequestKickUser call.
			if (objUser.GetGuid().m_lGuid == message.UserGuid)
			{
				objUser.RequestQuitTeam(false);
				return;
			}
			objUser.RequestKickUser(message.UserGuid);
		}
	}
}
