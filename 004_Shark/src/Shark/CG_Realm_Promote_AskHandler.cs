/*
 * Forwards a realm promotion request to the user's Request_Promote once the message casts.
 */
namespace Shark
{
	public class CG_Realm_Promote_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_RealmPromote_Ask message = msg as CG_RealmPromote_Ask;
			if (message == null)
			{
				return;
			}
			vPlayer.GetObjUser().Request_Promote();
		}
	}
}
