namespace Shark
{
	/// <summary>
	/// Sends the StarID on to RequestCSStarCraft with no world-server check, unlike the reward and
	/// JiJie handlers.
	/// </summary>
	public class CG_XingYuEnterCopy_Ask_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_XingYuEnterCopy_Ask cG_XingYuEnterCopy_Ask = msg as CG_XingYuEnterCopy_Ask;
			if (cG_XingYuEnterCopy_Ask == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			objUser.RequestCSStarCraft(cG_XingYuEnterCopy_Ask.StarID);
		}
	}
}
