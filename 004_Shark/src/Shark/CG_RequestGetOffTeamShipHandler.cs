/*
 * Calls Obj_User.RequestGetOffTeamShip(true) for the sender whenever a CG_RequestGetOffTeamShip
 * arrives; no message fields are read.
 */
namespace Shark
{
	internal class CG_RequestGetOffTeamShipHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_RequestGetOffTeamShip message = msg as CG_RequestGetOffTeamShip;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			objUser.RequestGetOffTeamShip(true);
		}
	}
}
