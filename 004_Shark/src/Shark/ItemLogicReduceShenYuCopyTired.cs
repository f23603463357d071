
/*
 * Uses up one daily regain charge, stored in EMDID_LastRegainStrengthTime as day stamp × 100 +
 * charges left. Both methods first check the stamp against the current day. CanUseItem resets the
 * value to stamp × 100 on a new day, which leaves zero charges, then refuses with a tip when none
 * are left. OnUseItem consumes the item, and on a new day only writes the reset; otherwise it
 * subtracts one charge. For example, 1950203 becomes 1950202.
 */
namespace Shark
{
    public class ItemLogicReduceShenYuCopyTired : ItemLogic
    {
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            if (!base.CanUseItem(vUser, vItemInfo, nCount))
                return false;

            var mdValue = vUser.GetMissionMD(EMissionDataId.EMDID_LastRegainStrengthTime);
            int nFreshTime = mdValue / 100;
            int nResult = TimeCheck.CheckRefreshTime(nFreshTime, ERefreshType.ERT_Day);
            if (nFreshTime != nResult)
            {
                vUser.SetMissionMD(EMissionDataId.EMDID_LastRegainStrengthTime, nResult * 100);
            }

            // The value is read again because the reset above may have changed it.
            mdValue = vUser.GetMissionMD(EMissionDataId.EMDID_LastRegainStrengthTime);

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
            var mdValue = vUser.GetMissionMD(EMissionDataId.EMDID_LastRegainStrengthTime);
            int nFreshTime = mdValue / 100;
            int nResult = TimeCheck.CheckRefreshTime(nFreshTime, ERefreshType.ERT_Day);
            if (nFreshTime != nResult)
            {
                vUser.SetMissionMD(EMissionDataId.EMDID_LastRegainStrengthTime, nResult * 100);
                return;
            }

            // Only one charge is taken per call, whatever nCount is.
            var times = mdValue % 100;
            if (times > 0)
            {
                vUser.SetMissionMD((EMissionDataId.EMDID_LastRegainStrengthTime), mdValue - 1);
            }
        }
    }
}
