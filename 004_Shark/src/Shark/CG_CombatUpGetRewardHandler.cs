namespace Shark
{
	public class CG_CombatUpGetRewardHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_CombatUpGetReward_Ask cg_CombatUpGetReward_Ask = msg as CG_CombatUpGetReward_Ask;
			if (cg_CombatUpGetReward_Ask == null)
			{
				return;
			}
			if (cg_CombatUpGetReward_Ask.typeSpecified && cg_CombatUpGetReward_Ask.type == 1)
			{
				vPlayer.GetObjUser().LevelUpGetReward(cg_CombatUpGetReward_Ask.CurSectionID);
			}
			else
			{
				vPlayer.GetObjUser().CombatUpGetReward(cg_CombatUpGetReward_Ask.CurSectionID);
			}
		}
	}
}
