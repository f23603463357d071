/*
 * Forwards a CG_RequestTeamerPosits to Obj_User.RequestTeamerPosits for the sender; the message
 * only selects this handler.
 */
namespace Shark
{
	internal class CG_RequestTeamerPosits_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_RequestTeamerPosits message = msg as CG_RequestTeamerPosits;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			objUser.RequestTeamerPosits();
		}
	}
}
