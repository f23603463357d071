namespace Shark
{
    public class CG_GetGongChengBossInfo_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_GetGongChengBossInfo_Ask vMsg = msg as CG_GetGongChengBossInfo_Ask;
            // No field of the message is read, so it only has to be of this type.
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            vUser.GetGongChengBossInfo();
        }
    }
}
