/*
 * Answers a CG_XingYuData_Ask by calling Obj_User.StarCraftOnLogin for the sender; no message
 * fields are read.
 */
namespace Shark
{
	public class CG_XingYuData_Ask_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_XingYuData_Ask message = msg as CG_XingYuData_Ask;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			objUser.StarCraftOnLogin();
		}
	}
}
