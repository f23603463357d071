/*
 * Passes the message's RepleaceGuideEventId to Obj_User.ExtraXingYun for the sender; nothing else
 * in the message is read.
 */
namespace Shark
{
	public class CG_XingYunExtra_Ask_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_XingYunExtra_Ask message = msg as CG_XingYunExtra_Ask;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			objUser.ExtraXingYun(message.RepleaceGuideEventId);
		}
	}
}
