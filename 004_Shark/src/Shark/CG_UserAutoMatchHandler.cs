/*
 * Starts auto-matching for the sender by calling RequestUserAutoMatch with the message's TargetId
 * and true.
 */
namespace Shark
{
	internal class CG_UserAutoMatchHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_UserAutoMatch message = msg as CG_UserAutoMatch;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			objUser.RequestUserAutoMatch(message.TargetId, true);
		}
	}
}
