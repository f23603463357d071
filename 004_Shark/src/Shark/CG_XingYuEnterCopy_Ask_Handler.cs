/*
 * Passes the StarID of a CG_XingYuEnterCopy_Ask to Obj_User.RequestCSStarCraft on the sender's
 * user object.
 */
namespace Shark
{
	public class CG_XingYuEnterCopy_Ask_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_XingYuEnterCopy_Ask message = msg as CG_XingYuEnterCopy_Ask;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			objUser.RequestCSStarCraft(message.StarID);
		}
	}
}
