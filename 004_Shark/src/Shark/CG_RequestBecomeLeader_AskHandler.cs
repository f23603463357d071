/*
 * Passes a CG_RequestBecomeLeader_Ask to Obj_User.RequestBecomeLeader for the sender; the
 * message's fields are not read here.
 */
namespace Shark
{
	internal class CG_RequestBecomeLeader_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_RequestBecomeLeader_Ask message = msg as CG_RequestBecomeLeader_Ask;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			objUser.RequestBecomeLeader();
		}
	}
}
