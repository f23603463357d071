/*
 * Dispatches a CG_ZhuanJingOpt_Ask on its Type.
 */
using System;
namespace Shark
{
	public class CG_ZhuanJingOpt_Ask_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_ZhuanJingOpt_Ask message = msg as CG_ZhuanJingOpt_Ask;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			// Type 0 levels up ZhuanJingId through XingHunZhuanJingLevelUp, and Type 1 calls
			// RequestResetXingHunZhuanJing without using ZhuanJingId. Other values do nothing.
			switch (message.Type)
			{
			case 0:
				objUser.XingHunZhuanJingLevelUp(message.ZhuanJingId);
				break;
			case 1:
				objUser.RequestResetXingHunZhuanJing();
				break;
			}
		}
	}
}
