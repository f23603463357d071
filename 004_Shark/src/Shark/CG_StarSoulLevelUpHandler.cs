/*
 * Levels up the star soul unit with the message's Id, but only after IsOpenFunction(3, false)
 * succeeds; otherwise nothing happens.
 */
namespace Shark
{
	internal class CG_StarSoulLevelUpHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_StarSoulLevelUp message = msg as CG_StarSoulLevelUp;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			if (!objUser.IsOpenFunction(3, false))
			{
				return;
			}
			objUser.StarSoulUnitLevelUp(message.Id);
		}
	}
}
