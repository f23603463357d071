/*
 * Calls Obj_User.GetXingYunBlessEventReward when a CG_XingYunGetBlessEventReward_Ask arrives; the
 * handler reads no fields of the message.
 */
namespace Shark
{
	public class CG_XingYunGetBlessEventReward_Ask_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_XingYunGetBlessEventReward_Ask message = msg as CG_XingYunGetBlessEventReward_Ask;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			objUser.GetXingYunBlessEventReward();
		}
	}
}
