/*
 * Claims a section reward: type 1, when specified, calls LevelUpGetReward, and any other or
 * unspecified type calls CombatUpGetReward.
 */
namespace Shark
{
	public class CG_CombatUpGetRewardHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_CombatUpGetReward_Ask message = msg as CG_CombatUpGetReward_Ask;
			if (message == null)
			{
				return;
			}
			if (message.typeSpecified && message.type == 1)
			{
				vPlayer.GetObjUser().LevelUpGetReward(message.CurSectionID);
			}
			else
			{
				vPlayer.GetObjUser().CombatUpGetReward(message.CurSectionID);
			}
		}
	}
}
