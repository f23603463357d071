
/*
 * Applies an experience-rate potion. UseParam packs two values: its last two digits divided by 10
 * give the rate, and the remaining digits divided by 100 give the buff id. Example: 123415 gives
 * rate 1.5 and buff 1234. GetConfirmType asks for confirmation only when a different rate above
 * 0.01 is already active.
 */
namespace Shark
{
    class ItemLogicExpRate : ItemLogic
    {
        public override GCConfirmType GetConfirmType(Obj_User vUser, Tab_CommonItem vItemInfo)
        {
            GCConfirmType type = GCConfirmType.ChongDie_Undefined;
            if (vUser.ExpRateByMed > 0.01)
            {
                // The same rate does not ask for confirmation; only a different one does.
                if (vUser.ExpRateByMed != vItemInfo.UseParam%100 / 10f)
                {
                    type = GCConfirmType.ChongDie_ExpRate;
                }
            }
            return type;
        }
        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
            float fExpRate = vItemInfo.UseParam%100/10f;
            int buffId = vItemInfo.UseParam / 100;

            //设置经验系数
            vUser.SetExpRateMedicine(fExpRate, 3600*nCount);

            //添加 buffer
            vUser.SendServerTips(ServerHelper.GetServerTipsStr("#{5010001}", vItemInfo.Name));
            Impact_Core.Instance.SendImpactToUnit(vUser, buffId);
            // 通知服务器经验系数发生变化
            vUser.OnExpAddImpactDurationChange();
            //同步情景模式的经验系数
            if (vUser.CurSceneClassId == 110)
            {
                GC_ExpPotion_Ret expPotion = new GC_ExpPotion_Ret();
                expPotion.Result = 0;
                expPotion.ExpPotion = (int)(vUser.ExpRateByMed * 100);
                vUser.GetPlayer().SendMessage(expPotion);
            }
        }
    }
}
