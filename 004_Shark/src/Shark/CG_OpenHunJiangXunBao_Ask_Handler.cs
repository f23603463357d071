/*
 * Opens the HunJiang XunBao panel for PageId behind the EFOK_HunJiangSearchTreasure gate that the
 * XunBao action also uses; failed checks return with no reply.
 */
namespace Shark
{
    public class CG_OpenHunJiangXunBao_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_OpenHunJiangXunBao_Ask vMsg = msg as CG_OpenHunJiangXunBao_Ask;
            if (vMsg == null)
            {
                return;
            }
            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            if (!vUser.IsOpenFunction((int)EFunctionOpenKey.EFOK_HunJiangSearchTreasure))
            {
                return;
            }
            vUser.OpenHunJiangXunBaoPanel(vMsg.PageId);
        }
    }
}
