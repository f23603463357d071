namespace Shark
{
    public class CG_SellShenShouItemHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_SellShenShouItem vMsg = msg as CG_SellShenShouItem;
            // ItemGuid passes on as received; other message types, or no Obj_User, get no reply.
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            vUser.SellShenShouItem(vMsg.ItemGuid);
        }
    }
}
