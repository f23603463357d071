/*
 * Raises the user's world boss extra-count mission value by the number of items used. The total is
 * capped by the Tab_VIPLimit row for ELCT_WorldBoss, indexed by VIP level.
 */
using System;

namespace Shark
{
	//物品名字：增加次数道具_世界BOSS
	class ItemLogicAddWorldCountCount : ItemLogic
	{
		public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
		{
			if (nCount <= 0)
				return false;

			bool bRet = base.CanUseItem(vUser, vItemInfo, nCount);
			if (bRet == true)
			{
				Tab_VIPLimit drb = DataInstance<Tab_VIPLimit>.Instance.GetDataById((int)ELimitClassType.ELCT_WorldBoss);
				// A missing row, or a VIPList with no entry at the user's VIP level, refuses use.
				if (drb == null || drb.VIPList.Count <= vUser.GetVipLvl())
				{
					return false;
				}
				// Example: stored 2, nCount 3, limit 4 gives 5 > 4, so use is refused.
				if (vUser.GetMissionMD(EMissionDataId.MDI_WorldBossAddCount_11) + nCount > drb.VIPList[vUser.GetVipLvl()])
				{
					return false;
				}
				return true;
			}
			return false;
		}
		public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
		{
			base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
			vUser.SetMissionMD(EMissionDataId.MDI_WorldBossAddCount_11, vUser.GetMissionMD(EMissionDataId.MDI_WorldBossAddCount_11) + nCount);
			return;
		}
	}
}
