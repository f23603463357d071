/*
 * Routes a CG_ChangeXingHunUnit by OptType. 1 calls UnLockXingHunByItem and 2 calls
 * ChangeSelectXingHunUnit, both with nId; any other OptType is ignored.
 */
namespace Shark
{
	public class CG_ChangeXingHunUnitHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_ChangeXingHunUnit message = msg as CG_ChangeXingHunUnit;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser != null)
			{
				if (message.OptType == 1)
				{
					objUser.UnLockXingHunByItem(message.nId);
					return;
				}
				if (message.OptType == 2)
				{
					objUser.ChangeSelectXingHunUnit(message.nId);
				}
			}
		}
	}
}
