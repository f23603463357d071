/*
 * Passes the Id from a CG_UnLockStarSoulUnit to Obj_User.UnLockStarSoulUnit; no IsOpenFunction
 * check is made before the call.
 */
namespace Shark
{
	public class CG_UnLockStarSoulUnitHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_UnLockStarSoulUnit message = msg as CG_UnLockStarSoulUnit;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			objUser.UnLockStarSoulUnit(message.Id);
		}
	}
}
