/*
 * Item handler that adds UseParam times nCount to one of two integral pools, then sends the
 * current and practice integrals to the client.
 */
namespace Shark
{
    internal class ItemLogicZhanJiaCurrency : ItemLogic
    {
        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
            int integral = vItemInfo.UseParam;
            // UseParamSec 1 selects the ShenWang pool, and any other value selects the practice
            // pool.
            if (vItemInfo.UseParamSec == 1)
            {
                vUser.AddShenWangIntegral(integral * nCount);
            }
            else
            {
                vUser.AddPracticeIntegral(integral * nCount);
            }
            var msg = new GC_ZhanJiaSysIntegral();
            msg.CurrIntegral = vUser.GetCurrIntegral();
            msg.PracticeIntegral = vUser.GetPracticeIntegral();
            vUser.GetPlayer().SendMessage(msg);
        }
    }
}
