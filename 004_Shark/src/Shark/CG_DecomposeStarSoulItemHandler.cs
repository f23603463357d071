/*
 * Passes the List from a CG_DecomposeStarSoulItem, together with the sender's Obj_User, to the
 * static ItemOperator.DecomposeStarSoulItem.
 */
namespace Shark
{
	internal class CG_DecomposeStarSoulItemHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_DecomposeStarSoulItem message = msg as CG_DecomposeStarSoulItem;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			ItemOperator.DecomposeStarSoulItem(objUser, message.List);
		}
	}
}
