/*
 * Ends the user's BianShen form on request, but only if the user exists, has a BianShen id other
 * than -1, and that id's Tab_Vehicle row exists with CanQuit set.
 */
namespace Shark
{
	public class CGCancleBianShenHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_AskCancleBianShen message = msg as CG_AskCancleBianShen;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			int bianShenId = objUser.GetBianShenId();
			if (bianShenId == -1)
			{
				return;
			}
			Tab_Vehicle vehicle = DataInstance<Tab_Vehicle>.Instance.GetDataById(bianShenId);
			if (vehicle == null || !vehicle.CanQuit)
			{
				return;
			}
			objUser.OnBianShenEnd();
		}
	}
}
