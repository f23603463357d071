/*
 * Passes the StarID of a CG_XingYuStarInfo_Ask to Obj_User.ReqStarCraftStarInfo on the sender's
 * user object.
 */
namespace Shark
{
	public class CG_XingYuStarInfo_Ask_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_XingYuStarInfo_Ask message = msg as CG_XingYuStarInfo_Ask;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			objUser.ReqStarCraftStarInfo(message.StarID);
		}
	}
}
