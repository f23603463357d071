/*
 * Casts the ask to CG_JieYuanCompound_Ask and passes TargetId and GuidList to JieYuanCompound on
 * the player's user; a wrong type or missing user ends silently.
 */
namespace Shark
{
    public class CG_JieYuanCompound_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_JieYuanCompound_Ask vMsg = msg as CG_JieYuanCompound_Ask;
            if (vMsg == null)
            {
                return;
            }
            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            vUser.JieYuanCompound(vMsg.TargetId, vMsg.GuidList);
        }
    }
}
