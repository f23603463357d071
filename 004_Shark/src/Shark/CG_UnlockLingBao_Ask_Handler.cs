/*
 * Unlocks a LingBao by Id once the EFOK_LingBaoUnLock bit is set in the user's function-open
 * flags; unlike the other gated handlers, a closed function sends a tip ending in that key's
 * number.
 */
namespace Shark
{
    class CG_UnlockLingBao_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_UnlockLingBao_Ask vMsg = msg as CG_UnlockLingBao_Ask;
            if (vMsg == null)
            {
                return;
            }
            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            if (!BitOperator.GetBitFlag(vUser.GetFunctionOpen(), (int)EFunctionOpenKey.EFOK_LingBaoUnLock))
            {
                vUser.SendServerTips("功能未开启" + (int)EFunctionOpenKey.EFOK_LingBaoUnLock);
                return;
            }
            vUser.UnlockLingBao(vMsg.Id);
        }
    }
}
