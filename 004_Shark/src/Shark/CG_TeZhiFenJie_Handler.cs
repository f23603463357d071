/*
 * Passes the ItemGuids of a CG_TeZhiFenJie to Obj_User.DecomposeTeZhiItem for the sender.
 */
namespace Shark
{
	public class CG_TeZhiFenJie_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_TeZhiFenJie message = msg as CG_TeZhiFenJie;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			objUser.DecomposeTeZhiItem(message.ItemGuids);
		}
	}
}
