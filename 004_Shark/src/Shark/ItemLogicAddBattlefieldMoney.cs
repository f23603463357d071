/*
 * Adds battlefield currency, UseParam * nCount (for example 50 * 4 = 200), once the base checks
 * pass and the battlefield function is open for the player.
 */
namespace Shark
{
    //使用道具触发的逻辑
    class ItemLogicAddBattlefieldMoney : ItemLogic
    {
        //是否能使用
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            bool bRev = base.CanUseItem(vUser, vItemInfo, nCount);
            if (bRev)
            {
                if (!vUser.IsOpenFunction((int)EFunctionType.EFT_BattleField, false))
                {
                    vUser.SendServerTips("#{8521}");
                    return false;
                }
            }

            return bRev;
        }

        //使用道具
        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
        {
            // The base usage bookkeeping runs before the currency is added.
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
            vUser.AddBattlefieldMoneyTask(vItemInfo.UseParam * nCount);
        }
    }
}
