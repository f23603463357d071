/*
 * Dispatches a reward request by Type to one of the user's reward methods, passing nParam1, and
 * for type 11 also nParam2 and nParam3. Types 10 and 14 take no parameters, and type 12 and any
 * unlisted type do nothing.
 */
using System;
using CoreLib;

namespace Shark
{
	public class CG_RewardTypeHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_RewardType message = msg as CG_RewardType;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			switch (message.Type)
			{
			case 1:
				// For type 1, an nParam1 of 1 calls Signin, 0 calls Retroactive, and any other
				// value does nothing.
				if (message.nParam1 == 1)
				{
					objUser.Signin();
				}
				else if (message.nParam1 == 0)
				{
					objUser.Retroactive();
				}
				break;
			case 2:
				objUser.OnlineReward(message.nParam1);
				break;
			case 3:
				objUser.GradeReward(message.nParam1);
				break;
			case 5:
				objUser.SevenGifts(message.nParam1);
				break;
			case 6:
				objUser.FirstPunch(message.nParam1);
				break;
			case 9:
				objUser.ConsumeReward(message.nParam1);
				break;
			case 10:
				objUser.CheckTodayIsClickFirstPay();
				break;
			case 11:
				objUser.FindOperationReward(message.nParam1, message.nParam2, message.nParam3, false);
				break;
			case 12:
				break;
			case 13:
			{
				// Type 13 always uses the Tab_RMB row with id 0 and ignores the sendSuccessful
				// result.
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
				objUser.RewardDirectBuyFreeGift(message.nParam1);
				break;
			case 16:
				objUser.FirstRechargeNew(message.nParam1);
				break;
			}
		}
	}
}
