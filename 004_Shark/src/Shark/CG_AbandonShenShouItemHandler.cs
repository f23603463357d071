namespace Shark
{
    public class CG_AbandonShenShouItemHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            // Wrong message types and players without an Obj_User are ignored silently.
            CG_AbandonShenShouItem vMsg = msg as CG_AbandonShenShouItem;
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            vUser.AbandonShenShouItem(vMsg.ItemGuid);
        }
    }
}
