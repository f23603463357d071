/*
 * Passes the message's Guid to Obj_User.HongMengStepUpChaiJie only when IsOpenFunction(259, false)
 * reports the function open. Otherwise the request is dropped without a reply.
 */
using System;
namespace Shark
{
	public class CG_ShenZhuangRingChaiJie_Ask_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_ShenZhuangRingChaiJie_Ask message = msg as CG_ShenZhuangRingChaiJie_Ask;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			if (!objUser.IsOpenFunction(259, false))
			{
				return;
			}
			objUser.HongMengStepUpChaiJie(message.Guid);
		}
	}
}
