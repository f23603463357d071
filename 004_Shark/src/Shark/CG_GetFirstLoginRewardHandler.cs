namespace Shark
{
	public class CG_GetFirstLoginRewardHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_GetFirstLoginReward cg_GetFirstLoginReward = msg as CG_GetFirstLoginReward;
			if (cg_GetFirstLoginReward == null)
			{
				return;
			}
			vPlayer.GetObjUser().OnFirstLoginReward();
		}
	}
}
