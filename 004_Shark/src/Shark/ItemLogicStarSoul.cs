
/*
 * Unlocks the star soul named by the item's UseParamSec. CanUseItem needs the base checks and a
 * Tab_StarSoulUnitBase row of the ITEM unlock type. OnUseItem consumes the item, grants the star
 * soul, updates the suit progress and sets the star-soul function open data when that function is
 * not yet open.
 */
namespace Shark
{
    class ItemLogicStarSoul : ItemLogic
    {
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            if (!base.CanUseItem(vUser, vItemInfo, nCount))
                return false;

            // The id comes from UseParamSec, not UseParam as in most handlers.
            int nStarSoulId = vItemInfo.UseParamSec;
            Tab_StarSoulUnitBase vStarSoul = DataInstance<Tab_StarSoulUnitBase>.Instance.GetDataById(nStarSoulId);
            if (vStarSoul == null)
                return false;
            if (vStarSoul.UnLockType != (int)EStarSoulUnLockType.ITEM)
                return false;
            return true;
        }
        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind = false)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
            int nStarSoulId = vItemInfo.UseParamSec;
            Tab_StarSoulUnitBase vStarSoul = DataInstance<Tab_StarSoulUnitBase>.Instance.GetDataById(nStarSoulId);
            if (vStarSoul == null)
                return;
            vUser.GetNewStarSoul(nStarSoulId);
            vUser.UpdateRongYaoSuit(vItemInfo.Id, nCount);
            // The first unlock records this star soul's id as the function's open data.
            if (!vUser.IsOpenFunction((int)EFunctionOpenID.FUNC_STARSOUL))
            {
                vUser.SetFunctionOpenData((int)EFunctionOpenID.FUNC_STARSOUL, nStarSoulId);
            }
        }
    }
}
