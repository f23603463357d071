/*
 * Passes HunJiangId and ItemId to HunJiangLearnSkill once EFOK_HunJiangActiveSkill is open; a
 * wrong message type, missing user or closed function returns without reply.
 */
namespace Shark
{
    public class CG_HunJiangLearnSkill_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_HunJiangLearnSkill_Ask vMsg = msg as CG_HunJiangLearnSkill_Ask;
            if (vMsg == null)
            {
                return;
            }
            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            if (!vUser.IsOpenFunction((int)EFunctionOpenKey.EFOK_HunJiangActiveSkill))
            {
                return;
            }
            vUser.HunJiangLearnSkill(vMsg.HunJiangId, vMsg.ItemId);
        }
    }
}
