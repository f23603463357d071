/*
 * Forwards the UserGuid and Result of a CG_RequestBecomeLeader_Ret to Obj_User.ReturnBecomeUser on
 * the sender's user object.
 */
namespace Shark
{
	internal class CG_RequestBecomeLeader_RetHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_RequestBecomeLeader_Ret message = msg as CG_RequestBecomeLeader_Ret;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			objUser.ReturnBecomeUser(message.UserGuid, message.Result);
		}
	}
}
