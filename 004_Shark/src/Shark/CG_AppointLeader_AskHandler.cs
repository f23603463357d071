/*
 * Forwards NewLeaderGuid from a CG_AppointLeader_Ask to the sender's
 * Obj_User.RequestAppointLeader; a mistyped message or a player without a user object is silently
 * dropped.
 */
namespace Shark
{
	internal class CG_AppointLeader_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_AppointLeader_Ask message = msg as CG_AppointLeader_Ask;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			objUser.RequestAppointLeader(message.NewLeaderGuid);
		}
	}
}
