
/*
 * Same daily charge logic as the plain variant, but kept in EMDID_Last13RegainStrengthTime as day
 * stamp × 100 + charges left. CanUseItem turns a stale stamp into today's stamp with zero charges
 * and refuses with a tip when the charge count is zero. OnUseItem consumes the item, then either
 * writes that reset or lowers the stored value by one. For example, with 2 charges left, 1950302
 * becomes 1950301.
 */
namespace Shark
{
    public class ItemLogicReduceShenYuCopyTired13 : ItemLogic
    {
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            if (!base.CanUseItem(vUser, vItemInfo, nCount))
                return false;

            var mdValue = vUser.GetMissionMD(EMissionDataId.EMDID_Last13RegainStrengthTime);
            int nFreshTime = mdValue / 100;
            int nResult = TimeCheck.CheckRefreshTime(nFreshTime, ERefreshType.ERT_Day);
            if (nFreshTime != nResult)
            {
                vUser.SetMissionMD(EMissionDataId.EMDID_Last13RegainStrengthTime, nResult * 100);
            }

            // The value is read again after the possible reset so the check sees today's state.
            mdValue = vUser.GetMissionMD(EMissionDataId.EMDID_Last13RegainStrengthTime);

            var times = mdValue % 100;
            if (times == 0)
            {
                vUser.SendServerTips("#{99548}");
                return false;
            }

            return true;
        }

        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind = false)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
            var mdValue = vUser.GetMissionMD(EMissionDataId.EMDID_Last13RegainStrengthTime);
            int nFreshTime = mdValue / 100;
            int nResult = TimeCheck.CheckRefreshTime(nFreshTime, ERefreshType.ERT_Day);
            if (nFreshTime != nResult)
            {
                vUser.SetMissionMD(EMissionDataId.EMDID_Last13RegainStrengthTime, nResult * 100);
                return;
            }

            // The decrement ignores nCount; one charge goes per use.
            var times = mdValue % 100;
            if (times > 0)
            {
                vUser.SetMissionMD(EMissionDataId.EMDID_Last13RegainStrengthTime, mdValue - 1);
            }
        }
    }
}
