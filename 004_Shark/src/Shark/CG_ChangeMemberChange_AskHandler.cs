/*
 * Casts the incoming message to CG_ChangeMemberPosition_Ask and forwards its UserGuid and Position
 * to Obj_User.RequestChangeMemberPos; any other type is dropped.
 */
namespace Shark
{
	internal class CG_ChangeMemberChange_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_ChangeMemberPosition_Ask message = msg as CG_ChangeMemberPosition_Ask;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			objUser.RequestChangeMemberPos(message.UserGuid, message.Position);
		}
	}
}
