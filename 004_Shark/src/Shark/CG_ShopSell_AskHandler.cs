namespace Shark
{
    public class CG_ShopSell_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_ShopSell_Ask vMsg = msg as CG_ShopSell_Ask;
            // Type, ItemGuids and ItemNums go on as received; a failed cast or no Obj_User drops
            // it.
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            vUser.CommonSale(vMsg.Type, vMsg.ItemGuids, vMsg.ItemNums);
        }
    }
}
