/*
 * Claims a StarCraft reward selected by RewardType and Id. It first requires that
 * IsWorldServerEnable(1) and CanTransformByOtherWorld both pass.
 */
namespace Shark
{
	public class CG_XingYuReward_Ask_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_XingYuReward_Ask message = msg as CG_XingYuReward_Ask;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			if (!WorldServerTool.IsWorldServerEnable(1))
			{
				return;
			}
			// This is the only check that sends feedback: a failing user gets a server tip. A
			// disabled world server drops the request silently.
			if (!objUser.CanTransformByOtherWorld())
			{
				objUser.SendServerTips("#{99244}", (ETipsType)(-1), -1);
				return;
			}
			// RewardType 1 claims the mission reward, 2 the ticket, 3 the occupy and 4 the FanPai
			// reward; any other value does nothing.
			if (message.RewardType == 1)
			{
				objUser.ReqStarCraftMissionReward(message.Id);
				return;
			}
			if (message.RewardType == 2)
			{
				objUser.ReqStarCraftTicketReward(message.Id);
				return;
			}
			if (message.RewardType == 3)
			{
				objUser.ReqStarCraftOccupyReward(message.Id);
				return;
			}
			if (message.RewardType == 4)
			{
				objUser.ReqStarCraftFanPaiReward(message.Id);
			}
		}
	}
}
