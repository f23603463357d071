/*
 * Adds fortune points to XingYunTotalFortune, capped at MaxTotalFortune from the user's extract
 * base data. OnUseItem skips the base use logic and deletes items itself one at a time. It stops
 * at the cap, so unused items stay in the bag. The user gets a tip with the amount added, a cap
 * tip when reached, and a message with the new total.
 */
namespace Shark
{
    public class ItemLogicAddYunShi : ItemLogic
    {
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            if (!base.CanUseItem(vUser, vItemInfo, nCount))
                return false;

            if (!vUser.IsOpenFunction((int)EOpenFunctionID.EOFI_YunShi))
                return false;

            return true;
        }
        /// <summary>
        /// Item removal happens inside the loop below rather than through the base class.
        /// </summary>
        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
        {
            if (vItemInfo == null)
                return;

            Tab_XingYunExtractBase drable = vUser.GetExtractBaseData();
            if (drable == null)
            {
                return;
            }
                
            int nTempTotalFortune = vUser.XingYunTotalFortune;
            // Already at the cap: the cap tip is sent and no item is removed.
            if (nTempTotalFortune >= drable.MaxTotalFortune)
            {
                vUser.SendServerTips("#{30020040}");
                return;
            }

            bool bMaxTotal = false;

            // 每次限制只用1个
            int nAddFortune = 0;
            for (int i = 0; i < nCount; i ++)
            {
                // If a single delete fails, that iteration adds no fortune and the loop moves on.
                if (!ItemOperator.DeleteItemById(vUser, vItemInfo.Id, EItemDel.EID_XingYun_AutoUse, 1))
                {
                    continue;
                }

                int nCurFortune = vItemInfo.UseParam;
                nAddFortune += nCurFortune;
                nTempTotalFortune += nCurFortune;
                // Overshoot is trimmed. Example: total 90, max 100, UseParam 15 adds 15, then
                // trims 5, so 10 is added, the total is 100 and the loop stops.
                if (nTempTotalFortune >= drable.MaxTotalFortune)
                {
                    nAddFortune -= (nTempTotalFortune - drable.MaxTotalFortune);
                    nTempTotalFortune = drable.MaxTotalFortune;
                    bMaxTotal = true;
                    break;
                }
            }

            // The total and the tip are written even if no delete succeeded, in which case 0 is
            // shown.
            vUser.XingYunTotalFortune = nTempTotalFortune;
            vUser.SendServerTips(ServerHelper.GetServerTipsStr("#{30020041}", nAddFortune.ToString()));
            if (bMaxTotal)
            {
                vUser.SendServerTips("#{30020040}");
            }

            GC_UseItemAddXingYunFortuneValue_Ret retMsg = new GC_UseItemAddXingYunFortuneValue_Ret();
            retMsg.XingYunCurFortuneValue = nTempTotalFortune;
            vUser.GetPlayer().SendMessage(retMsg);
        }
    }
}
