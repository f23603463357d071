/*
 * Grants the first-login reward through the user's OnFirstLoginReward when the message casts.
 */
namespace Shark
{
	public class CG_GetFirstLoginRewardHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_GetFirstLoginReward message = msg as CG_GetFirstLoginReward;
			if (message == null)
			{
				return;
			}
			vPlayer.GetObjUser().OnFirstLoginReward();
		}
	}
}
