/*
 * Passes the ItemGuids of a CG_ZhuanJingFenJie to Obj_User.DecomposeZhuanJingItem on the sender's
 * user object.
 */
namespace Shark
{
	public class CG_ZhuanJingFenJie_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_ZhuanJingFenJie message = msg as CG_ZhuanJingFenJie;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			objUser.DecomposeZhuanJingItem(message.ItemGuids);
		}
	}
}
