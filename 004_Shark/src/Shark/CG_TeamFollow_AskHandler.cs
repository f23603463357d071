/*
 * Relays a CG_TeamFollow_Ask to Obj_User.RequestTeamFollow; the handler reads no fields of the
 * message.
 */
namespace Shark
{
	internal class CG_TeamFollow_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_TeamFollow_Ask message = msg as CG_TeamFollow_Ask;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			objUser.RequestTeamFollow();
		}
	}
}
