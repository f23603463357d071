/*
 * Calls Obj_User.XingHunLevelUp with the message's OptType and an experience amount.
 */
namespace Shark
{
	public class CG_XingHunLevelUpHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_XingHunLevelUp message = msg as CG_XingHunLevelUp;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser != null)
			{
				// An unset Exp is passed as 0, so a request without ExpSpecified becomes
				// XingHunLevelUp(OptType, 0).
				if (message.ExpSpecified)
				{
					objUser.XingHunLevelUp(message.OptType, message.Exp);
					return;
				}
				objUser.XingHunLevelUp(message.OptType, 0);
			}
		}
	}
}
