namespace Shark
{
    public class CG_BuyCardPacket_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            // The request is dropped for other message types or when no Obj_User exists.
            CG_BuyCardPacket_Ask vMsg = msg as CG_BuyCardPacket_Ask;
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            ShopOperator.BuyCardPacketFromShop(vUser, vMsg.CardPacketId);
        }
    }
}
