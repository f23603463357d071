namespace Shark
{
    public class CG_ShopRefresh_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_ShopRefresh_Ask vMsg = msg as CG_ShopRefresh_Ask;
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            // An unknown ShopTypeId ends the request with no reply, unlike a refresh that fails,
            // whose Result is still sent.
            Tab_ShopType vShop = DataInstance<Tab_ShopType>.Instance.GetDataById(vMsg.ShopTypeId);
            if (vShop == null)
            {
                return;
            }
            GC_ShopRefresh_Ret ret = new GC_ShopRefresh_Ret();
            ret.Result = ShopOperator.RefreshShopByHand(vUser, vShop);
            vPlayer.SendMessage(ret);
        }
    }
}
