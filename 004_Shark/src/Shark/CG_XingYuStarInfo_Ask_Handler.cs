namespace Shark
{
	/// <summary>
	/// Asks for the details of one star, passing the client's StarID through with no function-open
	/// check.
	/// </summary>
	public class CG_XingYuStarInfo_Ask_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_XingYuStarInfo_Ask cG_XingYuStarInfo_Ask = msg as CG_XingYuStarInfo_Ask;
			if (cG_XingYuStarInfo_Ask == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			objUser.ReqStarCraftStarInfo(cG_XingYuStarInfo_Ask.StarID);
		}
	}
}
