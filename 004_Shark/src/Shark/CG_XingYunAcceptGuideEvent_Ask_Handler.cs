/*
 * Forwards GuideEventId from a CG_XingYunAcceptGuideEvent_Ask to Obj_User.AcceptXingYunGuideEvent;
 * mistyped messages and players without a user object are ignored.
 */
namespace Shark
{
	public class CG_XingYunAcceptGuideEvent_Ask_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_XingYunAcceptGuideEvent_Ask message = msg as CG_XingYunAcceptGuideEvent_Ask;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			objUser.AcceptXingYunGuideEvent(message.GuideEventId);
		}
	}
}
