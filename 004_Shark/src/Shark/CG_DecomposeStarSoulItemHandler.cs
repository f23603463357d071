namespace Shark
{
	/// <summary>
	/// Passes the client's whole list to ItemOperator for decomposition without checking it here.
	/// </summary>
	internal class CG_DecomposeStarSoulItemHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_DecomposeStarSoulItem cG_DecomposeStarSoulItem = msg as CG_DecomposeStarSoulItem;
			if (cG_DecomposeStarSoulItem == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			ItemOperator.DecomposeStarSoulItem(objUser, cG_DecomposeStarSoulItem.List);
		}
	}
}
