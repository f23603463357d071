using System;
namespace Shark
{
	public class CG_TeZhiOpt_Ask_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_TeZhiOpt_Ask cG_TeZhiOpt_Ask = msg as CG_TeZhiOpt_Ask;
			if (cG_TeZhiOpt_Ask == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			// Type 0 equips, 1 unequips, 2 strengthens the given item; any other Type is ignored.
			switch (cG_TeZhiOpt_Ask.Type)
			{
			case 0:
				objUser.EquipTeZhiItem(cG_TeZhiOpt_Ask.ItemGuid);
				break;
			case 1:
				objUser.UnEquipTeZhiItem(cG_TeZhiOpt_Ask.ItemGuid);
				break;
			case 2:
				objUser.StrengthenTeZhiItem(cG_TeZhiOpt_Ask.ItemGuid);
				break;
			}
		}
	}
}
