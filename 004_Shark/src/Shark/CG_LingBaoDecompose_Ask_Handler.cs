/*
 * Casts the ask to CG_LingBaoDecompose_Ask and passes its DecomposeList to DecomposeLingBaoItem on
 * the player's user; a wrong type or missing user ends silently.
 */
namespace Shark
{
    class CG_LingBaoDecompose_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_LingBaoDecompose_Ask vMsg = msg as CG_LingBaoDecompose_Ask;
            if (vMsg == null)
            {
                return;
            }
            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            vUser.DecomposeLingBaoItem(vMsg.DecomposeList);
        }
    }
}
