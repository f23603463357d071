/*
 * Forwards the Guid from a CG_HongMengStepUpChaiJie_Ask to Obj_User.HongMengStepUpChaiJie, but
 * only after IsOpenFunction(258, false) reports the function open. Otherwise the request is
 * dropped without any reply.
 */
using System;
namespace Shark
{
	public class CG_HongMengStepUpChaiJie_Ask_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_HongMengStepUpChaiJie_Ask message = msg as CG_HongMengStepUpChaiJie_Ask;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			if (!objUser.IsOpenFunction(258, false))
			{
				return;
			}
			objUser.HongMengStepUpChaiJie(message.Guid);
		}
	}
}
