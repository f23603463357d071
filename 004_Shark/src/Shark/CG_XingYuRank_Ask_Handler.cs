/*
 * Passes XingYuRankType from a CG_XingYuRank_Ask to Obj_User.ReqStarCraftRank for the sender.
 */
namespace Shark
{
	public class CG_XingYuRank_Ask_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_XingYuRank_Ask message = msg as CG_XingYuRank_Ask;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			objUser.ReqStarCraftRank(message.XingYuRankType);
		}
	}
}
