/*
 * Consumes the item, then starts the user's VIP investment trial.
 */
namespace Shark
{
    class ItemLogicVIPInvest7Days : ItemLogic
    {
        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind = false)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
            vUser.VIPInvestTiYan();
        }
    }
}
