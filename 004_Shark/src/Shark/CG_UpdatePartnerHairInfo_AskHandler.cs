/*
 * Replies with a new GC_UpdatePartnerHairInfo_Ret with no fields set, but only when the user's
 * partner guid is above zero; otherwise it sends nothing.
 */
namespace Shark
{
	public class CG_UpdatePartnerHairInfo_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_UpdatePartnerHairInfo_Ask message = msg as CG_UpdatePartnerHairInfo_Ask;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			if (objUser.GetPartnerGuid() > 0L)
			{
				GC_UpdatePartnerHairInfo_Ret msg2 = new GC_UpdatePartnerHairInfo_Ret();
				vPlayer.SendMessage(msg2);
			}
		}
	}
}
