/*
 * Dispatches a CG_TeZhiOpt_Ask on its Type, acting on the item named by ItemGuid.
 */
using System;
namespace Shark
{
	public class CG_TeZhiOpt_Ask_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_TeZhiOpt_Ask message = msg as CG_TeZhiOpt_Ask;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			// Type 0 equips, 1 unequips and 2 strengthens the item. Any other Type matches no case
			// and does nothing.
			switch (message.Type)
			{
			case 0:
				objUser.EquipTeZhiItem(message.ItemGuid);
				break;
			case 1:
				objUser.UnEquipTeZhiItem(message.ItemGuid);
				break;
			case 2:
				objUser.StrengthenTeZhiItem(message.ItemGuid);
				break;
			}
		}
	}
}
