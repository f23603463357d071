/*
 * Calls Obj_User.UnLockFavEquipPos with the message's Index, gated on IsOpenFunction(245, false).
 * If that check fails, the request is dropped.
 */
using System;
namespace Shark
{
	public class CG_UnLockFavEquipPos_Ask_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_UnLockFavEquipPos_Ask message = msg as CG_UnLockFavEquipPos_Ask;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			if (!objUser.IsOpenFunction(245, false))
			{
				return;
			}
			objUser.UnLockFavEquipPos(message.Index);
		}
	}
}
