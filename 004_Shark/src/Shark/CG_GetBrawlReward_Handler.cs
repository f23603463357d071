
namespace Shark
{
	public class CG_GetBrawlReward_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_GetBrawlReward message = msg as CG_GetBrawlReward;
			if (null == message)
			{
				return;
			}

            // One free bag slot is required before the reward item is created.
            if (vPlayer.GetObjUser().AvailableBagSize < 1)
            {
                vPlayer.GetObjUser().SendServerTips("#{11325}", (ETipsType)GlobalConst.INVALID, GlobalConst.INVALID);
                return;
            }

			//天道声望活动BOSS击杀奖励
			GC_GetBrawlReward_Ret netMessage = new GC_GetBrawlReward_Ret();
			// The value is sent before any change. A value of 1 means the reward can be claimed;
			// it is set to 2 before the item is created, so a repeated request finds the reward
			// already claimed.
			int nResult = vPlayer.GetObjUser().GetMissionMD(EMissionDataId.EMD_TIANDAOSHENGYUAN_GETREWARD);
			netMessage.Result = nResult;
			vPlayer.SendMessage(netMessage);
			if (1 == nResult)
			{
				//设置已经领取了
				vPlayer.GetObjUser().SetMissionMD(EMissionDataId.EMD_TIANDAOSHENGYUAN_GETREWARD, 2);
				ItemOperator.CreateItemToBag(vPlayer.GetObjUser(), 107000074, 1, true, EItemSource.EIS_TianDaoShengYuanReward, false);
			}
		}
	}
}
