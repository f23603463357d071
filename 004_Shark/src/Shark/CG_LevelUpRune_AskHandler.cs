namespace Shark
{
    public class CG_LevelUpRune_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_LevelUpRune_Ask vMsg = msg as CG_LevelUpRune_Ask;
            // Index goes on as received; other message types, or no Obj_User, are ignored.
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            vUser.LevelUpRuneUnit(vMsg.Index);
        }
    }
}
