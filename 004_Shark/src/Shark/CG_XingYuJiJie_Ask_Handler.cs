/*
 * Forwards StarID to ReqStarCraftJiJie only while WorldServerTool.IsWorldServerEnable(1) returns
 * true; otherwise the request is dropped without feedback.
 */
namespace Shark
{
	public class CG_XingYuJiJie_Ask_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_XingYuJiJie_Ask message = msg as CG_XingYuJiJie_Ask;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			if (!WorldServerTool.IsWorldServerEnable(1))
			{
				return;
			}
			objUser.ReqStarCraftJiJie(message.StarID);
		}
	}
}
