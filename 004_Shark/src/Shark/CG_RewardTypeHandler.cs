using System;
using CoreLib;

namespace Shark
{
	public class CG_RewardTypeHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_RewardType cg_RewardType = msg as CG_RewardType;
			if (cg_RewardType == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			switch (cg_RewardType.Type)
			{
			case 1:
				if (cg_RewardType.nParam1 == 1)
				{
					objUser.Signin();
				}
				else if (cg_RewardType.nParam1 == 0)
				{
					objUser.Retroactive();
				}
				break;
			case 2:
				objUser.OnlineReward(cg_RewardType.nParam1);
				break;
			case 3:
				objUser.GradeReward(cg_RewardType.nParam1);
				break;
			case 5:
				objUser.SevenGifts(cg_RewardType.nParam1);
				break;
			case 6:
				objUser.FirstPunch(cg_RewardType.nParam1);
				break;
			case 9:
				objUser.ConsumeReward(cg_RewardType.nParam1);
				break;
			case 10:
				objUser.CheckTodayIsClickFirstPay();
				break;
			case 11:
				objUser.FindOperationReward(cg_RewardType.nParam1, cg_RewardType.nParam2, cg_RewardType.nParam3, false);
				break;
			case 12:
				break;
			case 13:
			{
				Tab_RMB rmbGift = DataInstance<Tab_RMB>.Instance.GetDataById(0);
				if (rmbGift != null)
				{
					bool sendSuccessful;
					objUser.BuyRMBGift(rmbGift, out sendSuccessful);
				}
				break;
			}
			case 14:
				objUser.FirstPunch2();
				break;
			case 15:
				objUser.RewardDirectBuyFreeGift(cg_RewardType.nParam1);
				break;
			case 16:
				objUser.FirstRechargeNew(cg_RewardType.nParam1);
				break;
			}
		}
	}
}
