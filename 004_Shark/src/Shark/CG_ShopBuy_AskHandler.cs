namespace Shark
{
    public class CG_ShopBuy_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_ShopBuy_Ask vMsg = msg as CG_ShopBuy_Ask;
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            int nResult;
            GC_ShopBuy_Ret ret = new GC_ShopBuy_Ret();
            ret.Succ = ShopOperator.BuyItemFromShop(vUser, vMsg.shopItemId, out nResult, vMsg.shopItemNum);
            ret.shopItemid = vMsg.shopItemId;
            // This is read after the buy, so the reply shows the limit count as this purchase left
            // it; the reply is sent on success and failure alike.
            ret.shopItemLimitNum = ShopOperator.GetLimitItemNum(vUser, vMsg.shopItemId);
            ret.shopBuyResult = nResult;
            vPlayer.SendMessage(ret);
        }
    }
}
