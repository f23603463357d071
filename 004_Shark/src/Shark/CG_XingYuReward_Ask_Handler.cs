namespace Shark
{
	public class CG_XingYuReward_Ask_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_XingYuReward_Ask cG_XingYuReward_Ask = msg as CG_XingYuReward_Ask;
			if (cG_XingYuReward_Ask == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			// Returns silently when world server 1 is unavailable, before the cross-world check
			// and any reward claim.
			if (!WorldServerTool.IsWorldServerEnable(1))
			{
				return;
			}
			if (!objUser.CanTransformByOtherWorld())
			{
				// Only this refusal sends a tip back; the other early returns in this handler are
				// silent.
				objUser.SendServerTips("#{99244}", (ETipsType)(-1), -1);
				return;
			}
			// RewardType chooses the claim: 1 mission, 2 ticket, 3 occupy, 4 FanPai; any other
			// value is ignored.
			if (cG_XingYuReward_Ask.RewardType == 1)
			{
				objUser.ReqStarCraftMissionReward(cG_XingYuReward_Ask.Id);
				return;
			}
			if (cG_XingYuReward_Ask.RewardType == 2)
			{
				objUser.ReqStarCraftTicketReward(cG_XingYuReward_Ask.Id);
				return;
			}
			if (cG_XingYuReward_Ask.RewardType == 3)
			{
				objUser.ReqStarCraftOccupyReward(cG_XingYuReward_Ask.Id);
				return;
			}
			if (cG_XingYuReward_Ask.RewardType == 4)
			{
				objUser.ReqStarCraftFanPaiReward(cG_XingYuReward_Ask.Id);
			}
		}
	}
}
