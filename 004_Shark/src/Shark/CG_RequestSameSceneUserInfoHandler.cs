/*
 * Relays a CG_RequestSameSceneUserInfo to Obj_User.RequestSameSceneUserInfo for the sender; the
 * message is only used to check its type.
 */
namespace Shark
{
	internal class CG_RequestSameSceneUserInfoHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_RequestSameSceneUserInfo message = msg as CG_RequestSameSceneUserInfo;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			objUser.RequestSameSceneUserInfo();
		}
	}
}
