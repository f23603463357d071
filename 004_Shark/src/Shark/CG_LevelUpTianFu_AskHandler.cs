namespace Shark
{
    public class CG_LevelUpTianFu_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_LevelUpTianFu_Ask vMsg = msg as CG_LevelUpTianFu_Ask;
            // Id and LastTianFuAddPointPos pass on as received; a failed cast or no Obj_User drops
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

            vUser.LevelUpTianFu(vMsg.Id, vMsg.LastTianFuAddPointPos);
        }
    }
}
