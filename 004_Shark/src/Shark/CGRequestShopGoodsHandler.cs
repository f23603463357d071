namespace Shark
{
    public class CGRequestShopGoodsHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            // Wrong message types and players without an Obj_User are ignored silently.
            CG_RequestShopGoods vMsg = msg as CG_RequestShopGoods;
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            ShopOperator.RequestShopGoods(vUser, vMsg.ShopId);
        }
    }
}
