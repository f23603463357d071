
/*
 * Two item handlers that change a user's VIP state. VIP expiry is kept in seconds and is compared
 * with the server time divided by 1000. ItemLogicAddVip extends or restarts the expiry. It raises
 * the VIP level to the item's UseParam when that is higher, then rebuilds VIP experience from the
 * real VIP experience. ItemLogicAddVipTime only adds time and refuses users below level 2 on both
 * level readings. For an active VIP above level 4 it grants YINPIAO money instead.
 */
namespace Shark
{
	//增加vip
	class ItemLogicAddVip : ItemLogic
	{
		/// <summary>
		/// Each use adds UseParamSec * nCount seconds. An active VIP is extended from its current
		/// expiry and an expired one restarts from now. Example: expiry T, UseParamSec 100, nCount
		/// 2 gives T + 200.
		/// </summary>
		public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
		{
			base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
            vUser.SetMissionMF(EMissionFlagId.EMFlagId_HasBuyVipCard, false);
			// Active branch: the stored expiry is not earlier than the current server time in
			// seconds.
			if (vUser.GetVipTime() >= ServerHelper.GetServerTime() / 1000)
			{
				vUser.SetVipTime(vUser.GetVipTime() + vItemInfo.UseParamSec * nCount);
				// Real experience is read before the level changes so it can be re-added once the
				// new level is set.
				int nRealVipExp = vUser.GetRealVipExp();
				if (vUser.GetVipLvl() < vItemInfo.UseParam)
				{
                    // The three free-use flags are set only when the level being granted is above
                    // 3.
                    if (vItemInfo.UseParam > 3)
                    {
                        vUser.SetMissionMF(EMissionFlagId.EMFlagId_FreeOpenChest, true);
                        vUser.SetMissionMF(EMissionFlagId.EMFlagId_FreeJingDuChouJiang, true);
                        vUser.SetMissionMF(EMissionFlagId.EMFlagId_FreeTiliBackFromeOutside, true);
                    }
                    vUser.SetVipLvl(vItemInfo.UseParam);
				}
				else
				{
					// When the current level already reaches UseParam, the level is recalculated
					// instead of being lowered to UseParam.
					vUser.CalculateVipLvl();
				}
                // Experience is reset and re-added so it counts against the level just set; a
                // negative result is clamped to 0.
                vUser.SetVipExp(0);
                vUser.AddVipExp(nRealVipExp);
                if (vUser.GetVipExp() < 0)
                    vUser.SetVipExp(0);
			}
			else
			{
				// The expired branch compares the real VIP level, not the current one, with
				// UseParam.
				int nRealVipExp = vUser.GetRealVipExp();
				vUser.SetVipTime(ServerHelper.GetServerTime() / 1000 + vItemInfo.UseParamSec * nCount);
				if (vUser.GetRealVipLvl() < vItemInfo.UseParam)
				{
                    if (vItemInfo.UseParam > 3)
                    {
                        vUser.SetMissionMF(EMissionFlagId.EMFlagId_FreeOpenChest, true);
                        vUser.SetMissionMF(EMissionFlagId.EMFlagId_FreeJingDuChouJiang, true);
                        vUser.SetMissionMF(EMissionFlagId.EMFlagId_FreeTiliBackFromeOutside, true);
                    }
                    vUser.SetVipLvl(vItemInfo.UseParam);
				}
				else
				{
					vUser.CalculateVipLvl();
                    // Only the expired branch calls GetVipSignReward, passing the real level and
                    // the recalculated level.
                    vUser.GetVipSignReward(vUser.GetRealVipLvl(), vUser.GetVipLvl());
				}
                vUser.SetVipExp(0);
				vUser.AddVipExp(nRealVipExp);
                if (vUser.GetVipExp() < 0)
                    vUser.SetVipExp(0);
			}
			vUser.SetMissionMF(EMissionFlagId.EMFlagId_UpdateVipInfo, true);
            vUser.RefreshHunJiangShangZhenState();
            // The item's Quality picks an extra card flag: Blake sets the black card flag and
            // White sets HasBaiJinMonthCard.
            if (vItemInfo.Quality == (int)BuyVipCardType.Blake)
            {
                vUser.SetBlackCardVipFlag();
            }
            if (vItemInfo.Quality == (int)BuyVipCardType.White)//白金月卡
            {
                vUser.SetMissionMF(EMissionFlagId.EMFlagId_HasBaiJinMonthCard, true);

            }
		}
	}

	// 时间vip
	public class ItemLogicAddVipTime : ItemLogic
	{
		/// <summary>
		/// Passes when either the VIP level or the real VIP level is 2 or more; for example, levels
		/// 1 and 3 pass.
		/// </summary>
		public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
		{
			if (!base.CanUseItem(vUser, vItemInfo, nCount))
				return false;

			if (vUser.GetVipLvl() < 2 && vUser.GetRealVipLvl() < 2)
			{
				vUser.SendServerTips("#{11191}");
				return false;
			}

			return true;
		}
		public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
		{
			base.OnUseItem(vUser, vItemInfo, nCount, IsBind);

            // vip时间变长
            if (vUser.GetVipTime() >= ServerHelper.GetServerTime() / 1000)
			{
				// An active VIP above level 4 gets UseParam * nCount YINPIAO. The return skips the
				// time change, the tip, the flags and the GC_VipLevel message.
				if (vUser.GetVipLvl() > 4)
				{
					vUser.AddMoney(MONEYTYPE.MONEY_YINPIAO, vItemInfo.UseParam*nCount, EMoneySource.EMoneySource_UseItemAddMoney);
					return;
				}
                vUser.SetVipTime(vUser.GetVipTime() + vItemInfo.UseParamSec * nCount);
			}
            else
            {
				//没有未过期的vip
				vUser.SetVipTime(ServerHelper.GetServerTime() / 1000 + vItemInfo.UseParamSec * nCount);
				// The expired path resets the level to the real level and rebuilds experience;
				// real experience is added only when positive.
				vUser.SetVipLvl(vUser.GetRealVipLvl());
				vUser.SetVipExp(0);
				var drVip = vUser.GetRealVipExp();
				if (drVip > 0)
				{
					vUser.AddVipExp(drVip);
				}
			}
            // UseParamSec is divided by 86400 before multiplying by nCount, so 129600 seconds with
            // nCount 2 shows 2, not 3.
            vUser.SendServerTips(ServerHelper.GetServerTipsStr("#{11194}", (vItemInfo.UseParamSec / 86400 * nCount).ToString()));
			vUser.SetMissionMF(EMissionFlagId.EMFlagId_UpdateVipInfo, true);
			// Free-use flags follow the level after the change, and are set only above 3.
			if (vUser.GetVipLvl() > 3)
			{
                vUser.SetMissionMF(EMissionFlagId.EMFlagId_FreeOpenChest, true);
                vUser.SetMissionMF(EMissionFlagId.EMFlagId_FreeJingDuChouJiang, true);
                vUser.SetMissionMF(EMissionFlagId.EMFlagId_FreeTiliBackFromeOutside, true);
			}
			// The client gets the resulting experience, level and expiry in one message.
			GC_VipLevel vipLvl = new GC_VipLevel();
			vipLvl.VipInfo = new SMDVIPInfo();
			vipLvl.VipInfo.VIPExp = vUser.GetVipExp();
			vipLvl.VipInfo.VIPLvl = vUser.GetVipLvl();
			vipLvl.VipInfo.VIPTime = vUser.GetVipTime();
			vUser.GetPlayer().SendMessage(vipLvl);
		}
	}
}
