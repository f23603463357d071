/*
 * Sets the HunJiang model to show by Id once the EFOK_HunJiang function is open; a wrong message
 * type, missing user or closed function returns silently.
 */
namespace Shark
{
    class CG_ShowHunJiangModel_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_ShowHunJiangModel_Ask vMsg = msg as CG_ShowHunJiangModel_Ask;
            if (vMsg == null)
            {
                return;
            }
            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            if (!vUser.IsOpenFunction((int)EFunctionOpenKey.EFOK_HunJiang))
            {
                return;
            }
            vUser.SetHunJiangShowModel(vMsg.Id);
        }
    }
}
