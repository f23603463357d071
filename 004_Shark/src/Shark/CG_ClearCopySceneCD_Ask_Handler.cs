namespace Shark
{
    public class CG_ClearCopySceneCD_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            // Nothing happens for other message types or a player with no Obj_User.
            CG_ClearCopySceneCD_Ask vMsg = msg as CG_ClearCopySceneCD_Ask;
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            vUser.ClearCopySceneCD(vMsg.CopySceneId);
        }
    }
}
