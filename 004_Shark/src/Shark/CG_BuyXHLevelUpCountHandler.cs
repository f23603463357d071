/*
 * Passes a CG_BuyXHLevelUpCount request to Obj_User.BuyXingHunLevelUpCount; only the message type
 * matters, since none of its fields are read.
 */
namespace Shark
{
	public class CG_BuyXHLevelUpCountHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_BuyXHLevelUpCount message = msg as CG_BuyXHLevelUpCount;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser != null)
			{
				objUser.BuyXingHunLevelUpCount();
			}
		}
	}
}
