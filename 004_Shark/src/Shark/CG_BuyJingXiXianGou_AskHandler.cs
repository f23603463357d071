namespace Shark
{
    public class CG_BuyJingXiXianGou_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            // Nothing happens for other message types or a player with no Obj_User.
            CG_BuyJingXiXianGou_Ask vMsg = msg as CG_BuyJingXiXianGou_Ask;
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            vUser.BuyJingXiXianGou(vMsg.Id);
        }
    }
}
