/*
 * Relays a CG_UrgeTeamLeader to Obj_User.UrgeTeamLeader for the sender; no fields of the message
 * are read.
 */
namespace Shark
{
	internal class CG_UrgeTeamLeaderHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_UrgeTeamLeader message = msg as CG_UrgeTeamLeader;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			objUser.UrgeTeamLeader();
		}
	}
}
