namespace Shark
{
    public class CG_ShenShiLevelUp_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_ShenShiLevelUp_Ask vMsg = msg as CG_ShenShiLevelUp_Ask;
            // Id goes to LearnShenShi as received; a failed cast or no Obj_User drops it.
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            vUser.LearnShenShi(vMsg.Id);
        }
    }
}
