/*
 * Replies to a CG_XingYunUserData_Ask by calling Obj_User.SendUserXingYunUserData for the sender;
 * no message fields are read.
 */
namespace Shark
{
	public class CG_XingYunUserData_Ask_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_XingYunUserData_Ask message = msg as CG_XingYunUserData_Ask;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			objUser.SendUserXingYunUserData();
		}
	}
}
