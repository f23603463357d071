namespace Shark
{
	/// <summary>
	/// Passes the client's guid list for decomposition straight to the user object.
	/// </summary>
	public class CG_ZhuanJingFenJie_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_ZhuanJingFenJie cG_ZhuanJingFenJie = msg as CG_ZhuanJingFenJie;
			if (cG_ZhuanJingFenJie == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			objUser.DecomposeZhuanJingItem(cG_ZhuanJingFenJie.ItemGuids);
		}
	}
}
