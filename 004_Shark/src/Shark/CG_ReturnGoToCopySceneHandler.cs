/*
 * Passes the Result of a CG_ReturnGoToCopyScene to Obj_User.ReturnGoToCopyScene on the sender's
 * user object.
 */
namespace Shark
{
	internal class CG_ReturnGoToCopySceneHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_ReturnGoToCopyScene message = msg as CG_ReturnGoToCopyScene;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			objUser.ReturnGoToCopyScene(message.Result);
		}
	}
}
