namespace Shark
{
	public class CG_Realm_Promote_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_RealmPromote_Ask cg_RealmPromote_Ask = msg as CG_RealmPromote_Ask;
			if (cg_RealmPromote_Ask == null)
			{
				return;
			}
			vPlayer.GetObjUser().Request_Promote();
		}
	}
}
